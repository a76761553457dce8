namespace BellaLix.UI.Controls
{
    partial class ucRMPurchase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRMPurchase));
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpSupplier = new Telerik.WinControls.UI.RadGroupBox();
            this.txtSupplierDetails = new Telerik.WinControls.UI.RadTextBox();
            this.lblRMPurchaseID = new Telerik.WinControls.UI.RadLabel();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.grpBillDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.label7 = new Telerik.WinControls.UI.RadLabel();
            this.txtCreditDays = new Telerik.WinControls.UI.RadSpinEditor();
            this.dtpBillDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.txtBillNumber = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.grpTotals = new Telerik.WinControls.UI.RadGroupBox();
            this.txtDiscountPercent = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtTaxableAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtDiscountAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.txtNetAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtDamage = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.txtBillAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtRoundOff = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtIGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtSGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtCGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.label12 = new Telerik.WinControls.UI.RadLabel();
            this.txtGrossAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.grpNotes = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNotes = new Telerik.WinControls.UI.RadTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabOtherInfo = new System.Windows.Forms.TabControl();
            this.tabInvoiceDetails = new System.Windows.Forms.TabPage();
            this.rgRMPurchaseDetail = new Telerik.WinControls.UI.RadGridView();
            this.tabPaymentHistory = new System.Windows.Forms.TabPage();
            this.rgPaymentHistory = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).BeginInit();
            this.grpSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRMPurchaseID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBillDetails)).BeginInit();
            this.grpBillDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).BeginInit();
            this.grpTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxableAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDamage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabOtherInfo.SuspendLayout();
            this.tabInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseDetail.MasterTemplate)).BeginInit();
            this.tabPaymentHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSupplier
            // 
            this.grpSupplier.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSupplier.Controls.Add(this.txtSupplierDetails);
            this.grpSupplier.Controls.Add(this.lblRMPurchaseID);
            this.grpSupplier.Controls.Add(this.cmbSupplier);
            this.grpSupplier.Controls.Add(this.label1);
            this.grpSupplier.Enabled = false;
            this.grpSupplier.HeaderText = "Supplier Details";
            this.grpSupplier.Location = new System.Drawing.Point(3, 47);
            this.grpSupplier.Name = "grpSupplier";
            this.grpSupplier.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpSupplier.Size = new System.Drawing.Size(365, 135);
            this.grpSupplier.TabIndex = 0;
            this.grpSupplier.TabStop = false;
            this.grpSupplier.Text = "Supplier Details";
            // 
            // txtSupplierDetails
            // 
            this.txtSupplierDetails.AutoSize = false;
            this.txtSupplierDetails.BackColor = System.Drawing.Color.White;
            this.txtSupplierDetails.Location = new System.Drawing.Point(58, 51);
            this.txtSupplierDetails.Multiline = true;
            this.txtSupplierDetails.Name = "txtSupplierDetails";
            this.txtSupplierDetails.ReadOnly = true;
            this.txtSupplierDetails.Size = new System.Drawing.Size(300, 75);
            this.txtSupplierDetails.TabIndex = 2;
            this.txtSupplierDetails.TabStop = false;
            // 
            // lblRMPurchaseID
            // 
            this.lblRMPurchaseID.Location = new System.Drawing.Point(7, 51);
            this.lblRMPurchaseID.Name = "lblRMPurchaseID";
            this.lblRMPurchaseID.Size = new System.Drawing.Size(12, 18);
            this.lblRMPurchaseID.TabIndex = 3;
            this.lblRMPurchaseID.Text = "0";
            this.lblRMPurchaseID.Visible = false;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbSupplier.DropDownHeight = 200;
            this.cmbSupplier.Location = new System.Drawing.Point(58, 25);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(300, 20);
            this.cmbSupplier.TabIndex = 1;
            this.cmbSupplier.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // grpBillDetails
            // 
            this.grpBillDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpBillDetails.Controls.Add(this.label7);
            this.grpBillDetails.Controls.Add(this.txtCreditDays);
            this.grpBillDetails.Controls.Add(this.dtpBillDate);
            this.grpBillDetails.Controls.Add(this.label3);
            this.grpBillDetails.Controls.Add(this.txtBillNumber);
            this.grpBillDetails.Controls.Add(this.label2);
            this.grpBillDetails.Enabled = false;
            this.grpBillDetails.HeaderText = "Bill Details";
            this.grpBillDetails.Location = new System.Drawing.Point(374, 47);
            this.grpBillDetails.Name = "grpBillDetails";
            this.grpBillDetails.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpBillDetails.Size = new System.Drawing.Size(230, 135);
            this.grpBillDetails.TabIndex = 1;
            this.grpBillDetails.TabStop = false;
            this.grpBillDetails.Text = "Bill Details";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 18);
            this.label7.TabIndex = 4;
            this.label7.Text = "Credit Days";
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.Location = new System.Drawing.Point(117, 77);
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.Size = new System.Drawing.Size(105, 20);
            this.txtCreditDays.TabIndex = 5;
            this.txtCreditDays.TabStop = false;
            this.txtCreditDays.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBillDate.Location = new System.Drawing.Point(117, 51);
            this.dtpBillDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(105, 20);
            this.dtpBillDate.TabIndex = 3;
            this.dtpBillDate.TabStop = false;
            this.dtpBillDate.Text = "01/07/2017";
            this.dtpBillDate.Value = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.BackColor = System.Drawing.Color.White;
            this.txtBillNumber.Location = new System.Drawing.Point(81, 25);
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Size = new System.Drawing.Size(141, 20);
            this.txtBillNumber.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "Invoice No.";
            // 
            // grpTotals
            // 
            this.grpTotals.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTotals.Controls.Add(this.txtDiscountPercent);
            this.grpTotals.Controls.Add(this.radLabel9);
            this.grpTotals.Controls.Add(this.txtTaxableAmount);
            this.grpTotals.Controls.Add(this.radLabel8);
            this.grpTotals.Controls.Add(this.txtDiscountAmount);
            this.grpTotals.Controls.Add(this.radLabel7);
            this.grpTotals.Controls.Add(this.txtNetAmount);
            this.grpTotals.Controls.Add(this.radLabel6);
            this.grpTotals.Controls.Add(this.txtDamage);
            this.grpTotals.Controls.Add(this.radLabel5);
            this.grpTotals.Controls.Add(this.txtBillAmount);
            this.grpTotals.Controls.Add(this.radLabel4);
            this.grpTotals.Controls.Add(this.txtRoundOff);
            this.grpTotals.Controls.Add(this.radLabel3);
            this.grpTotals.Controls.Add(this.txtIGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel2);
            this.grpTotals.Controls.Add(this.txtSGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel1);
            this.grpTotals.Controls.Add(this.txtCGSTAmount);
            this.grpTotals.Controls.Add(this.label12);
            this.grpTotals.Controls.Add(this.txtGrossAmount);
            this.grpTotals.Enabled = false;
            this.grpTotals.HeaderText = "Totals";
            this.grpTotals.Location = new System.Drawing.Point(610, 47);
            this.grpTotals.Name = "grpTotals";
            this.grpTotals.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpTotals.Size = new System.Drawing.Size(230, 250);
            this.grpTotals.TabIndex = 3;
            this.grpTotals.TabStop = false;
            this.grpTotals.Text = "Totals";
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.Location = new System.Drawing.Point(66, 40);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.Size = new System.Drawing.Size(43, 20);
            this.txtDiscountPercent.TabIndex = 3;
            this.txtDiscountPercent.TabStop = false;
            this.txtDiscountPercent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPercent.ValueChanged += new System.EventHandler(this.txtDiscountPercent_ValueChanged);
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(10, 64);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(69, 18);
            this.radLabel9.TabIndex = 5;
            this.radLabel9.Text = "Tax. Amount";
            // 
            // txtTaxableAmount
            // 
            this.txtTaxableAmount.AutoSize = false;
            this.txtTaxableAmount.BackColor = System.Drawing.Color.White;
            this.txtTaxableAmount.DecimalPlaces = 2;
            this.txtTaxableAmount.Location = new System.Drawing.Point(115, 63);
            this.txtTaxableAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtTaxableAmount.Name = "txtTaxableAmount";
            this.txtTaxableAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtTaxableAmount.ShowUpDownButtons = false;
            this.txtTaxableAmount.Size = new System.Drawing.Size(105, 20);
            this.txtTaxableAmount.TabIndex = 6;
            this.txtTaxableAmount.TabStop = false;
            this.txtTaxableAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxableAmount.ThousandsSeparator = true;
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(10, 41);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(50, 18);
            this.radLabel8.TabIndex = 2;
            this.radLabel8.Text = "Discount";
            // 
            // txtDiscountAmount
            // 
            this.txtDiscountAmount.AutoSize = false;
            this.txtDiscountAmount.BackColor = System.Drawing.Color.White;
            this.txtDiscountAmount.DecimalPlaces = 2;
            this.txtDiscountAmount.Location = new System.Drawing.Point(115, 40);
            this.txtDiscountAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtDiscountAmount.Name = "txtDiscountAmount";
            this.txtDiscountAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtDiscountAmount.ShowUpDownButtons = false;
            this.txtDiscountAmount.Size = new System.Drawing.Size(105, 20);
            this.txtDiscountAmount.TabIndex = 4;
            this.txtDiscountAmount.TabStop = false;
            this.txtDiscountAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountAmount.ThousandsSeparator = true;
            this.txtDiscountAmount.ValueChanged += new System.EventHandler(this.txtDiscountAmount_ValueChanged);
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(10, 225);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(68, 18);
            this.radLabel7.TabIndex = 19;
            this.radLabel7.Text = "Net Amount";
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AutoSize = false;
            this.txtNetAmount.BackColor = System.Drawing.Color.White;
            this.txtNetAmount.DecimalPlaces = 2;
            this.txtNetAmount.Location = new System.Drawing.Point(115, 224);
            this.txtNetAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtNetAmount.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtNetAmount.ShowUpDownButtons = false;
            this.txtNetAmount.Size = new System.Drawing.Size(105, 20);
            this.txtNetAmount.TabIndex = 20;
            this.txtNetAmount.TabStop = false;
            this.txtNetAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmount.ThousandsSeparator = true;
            this.txtNetAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(10, 202);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(48, 18);
            this.radLabel6.TabIndex = 17;
            this.radLabel6.Text = "Damage";
            // 
            // txtDamage
            // 
            this.txtDamage.AutoSize = false;
            this.txtDamage.BackColor = System.Drawing.Color.White;
            this.txtDamage.DecimalPlaces = 2;
            this.txtDamage.Location = new System.Drawing.Point(115, 201);
            this.txtDamage.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtDamage.Name = "txtDamage";
            this.txtDamage.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtDamage.ShowUpDownButtons = false;
            this.txtDamage.Size = new System.Drawing.Size(105, 20);
            this.txtDamage.TabIndex = 18;
            this.txtDamage.TabStop = false;
            this.txtDamage.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDamage.ThousandsSeparator = true;
            this.txtDamage.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(10, 179);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(64, 18);
            this.radLabel5.TabIndex = 15;
            this.radLabel5.Text = "Bill Amount";
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.AutoSize = false;
            this.txtBillAmount.BackColor = System.Drawing.Color.White;
            this.txtBillAmount.DecimalPlaces = 2;
            this.txtBillAmount.Location = new System.Drawing.Point(115, 178);
            this.txtBillAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtBillAmount.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtBillAmount.ShowUpDownButtons = false;
            this.txtBillAmount.Size = new System.Drawing.Size(105, 20);
            this.txtBillAmount.TabIndex = 16;
            this.txtBillAmount.TabStop = false;
            this.txtBillAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillAmount.ThousandsSeparator = true;
            this.txtBillAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(10, 156);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(59, 18);
            this.radLabel4.TabIndex = 13;
            this.radLabel4.Text = "Round-Off";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.AutoSize = false;
            this.txtRoundOff.BackColor = System.Drawing.Color.White;
            this.txtRoundOff.DecimalPlaces = 2;
            this.txtRoundOff.Location = new System.Drawing.Point(115, 155);
            this.txtRoundOff.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtRoundOff.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtRoundOff.ShowUpDownButtons = false;
            this.txtRoundOff.Size = new System.Drawing.Size(105, 20);
            this.txtRoundOff.TabIndex = 14;
            this.txtRoundOff.TabStop = false;
            this.txtRoundOff.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRoundOff.ThousandsSeparator = true;
            this.txtRoundOff.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(10, 133);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(29, 18);
            this.radLabel3.TabIndex = 11;
            this.radLabel3.Text = "IGST";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.AutoSize = false;
            this.txtIGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtIGSTAmount.DecimalPlaces = 2;
            this.txtIGSTAmount.Location = new System.Drawing.Point(115, 132);
            this.txtIGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtIGSTAmount.ShowUpDownButtons = false;
            this.txtIGSTAmount.Size = new System.Drawing.Size(105, 20);
            this.txtIGSTAmount.TabIndex = 12;
            this.txtIGSTAmount.TabStop = false;
            this.txtIGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIGSTAmount.ThousandsSeparator = true;
            this.txtIGSTAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 110);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(32, 18);
            this.radLabel2.TabIndex = 9;
            this.radLabel2.Text = "SGST";
            // 
            // txtSGSTAmount
            // 
            this.txtSGSTAmount.AutoSize = false;
            this.txtSGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtSGSTAmount.DecimalPlaces = 2;
            this.txtSGSTAmount.Location = new System.Drawing.Point(115, 109);
            this.txtSGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtSGSTAmount.Name = "txtSGSTAmount";
            this.txtSGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtSGSTAmount.ShowUpDownButtons = false;
            this.txtSGSTAmount.Size = new System.Drawing.Size(105, 20);
            this.txtSGSTAmount.TabIndex = 10;
            this.txtSGSTAmount.TabStop = false;
            this.txtSGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSGSTAmount.ThousandsSeparator = true;
            this.txtSGSTAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 87);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(33, 18);
            this.radLabel1.TabIndex = 7;
            this.radLabel1.Text = "CGST";
            // 
            // txtCGSTAmount
            // 
            this.txtCGSTAmount.AutoSize = false;
            this.txtCGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtCGSTAmount.DecimalPlaces = 2;
            this.txtCGSTAmount.Location = new System.Drawing.Point(115, 86);
            this.txtCGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtCGSTAmount.Name = "txtCGSTAmount";
            this.txtCGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtCGSTAmount.ShowUpDownButtons = false;
            this.txtCGSTAmount.Size = new System.Drawing.Size(105, 20);
            this.txtCGSTAmount.TabIndex = 8;
            this.txtCGSTAmount.TabStop = false;
            this.txtCGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCGSTAmount.ThousandsSeparator = true;
            this.txtCGSTAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 18);
            this.label12.TabIndex = 0;
            this.label12.Text = "Gross Amount";
            // 
            // txtGrossAmount
            // 
            this.txtGrossAmount.AutoSize = false;
            this.txtGrossAmount.BackColor = System.Drawing.Color.White;
            this.txtGrossAmount.DecimalPlaces = 2;
            this.txtGrossAmount.Location = new System.Drawing.Point(115, 17);
            this.txtGrossAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtGrossAmount.Name = "txtGrossAmount";
            this.txtGrossAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtGrossAmount.ShowUpDownButtons = false;
            this.txtGrossAmount.Size = new System.Drawing.Size(105, 20);
            this.txtGrossAmount.TabIndex = 1;
            this.txtGrossAmount.TabStop = false;
            this.txtGrossAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossAmount.ThousandsSeparator = true;
            this.txtGrossAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // grpNotes
            // 
            this.grpNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Enabled = false;
            this.grpNotes.HeaderText = "Notes";
            this.grpNotes.Location = new System.Drawing.Point(1002, 47);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(205, 250);
            this.grpNotes.TabIndex = 4;
            this.grpNotes.TabStop = false;
            this.grpNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.AutoSize = false;
            this.txtNotes.BackColor = System.Drawing.Color.White;
            this.txtNotes.Location = new System.Drawing.Point(5, 19);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(195, 225);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(846, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 197);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // tabOtherInfo
            // 
            this.tabOtherInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabOtherInfo.Controls.Add(this.tabInvoiceDetails);
            this.tabOtherInfo.Controls.Add(this.tabPaymentHistory);
            this.tabOtherInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabOtherInfo.Location = new System.Drawing.Point(3, 303);
            this.tabOtherInfo.Name = "tabOtherInfo";
            this.tabOtherInfo.SelectedIndex = 0;
            this.tabOtherInfo.Size = new System.Drawing.Size(1204, 294);
            this.tabOtherInfo.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabOtherInfo.TabIndex = 7;
            // 
            // tabInvoiceDetails
            // 
            this.tabInvoiceDetails.BackColor = System.Drawing.SystemColors.Control;
            this.tabInvoiceDetails.Controls.Add(this.rgRMPurchaseDetail);
            this.tabInvoiceDetails.Location = new System.Drawing.Point(4, 22);
            this.tabInvoiceDetails.Name = "tabInvoiceDetails";
            this.tabInvoiceDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabInvoiceDetails.Size = new System.Drawing.Size(1196, 268);
            this.tabInvoiceDetails.TabIndex = 2;
            this.tabInvoiceDetails.Text = "Details";
            // 
            // rgRMPurchaseDetail
            // 
            this.rgRMPurchaseDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgRMPurchaseDetail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgRMPurchaseDetail.Enabled = false;
            this.rgRMPurchaseDetail.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgRMPurchaseDetail.Location = new System.Drawing.Point(6, 6);
            // 
            // 
            // 
            this.rgRMPurchaseDetail.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgRMPurchaseDetail.MasterTemplate.AllowCellContextMenu = false;
            this.rgRMPurchaseDetail.MasterTemplate.AllowColumnChooser = false;
            this.rgRMPurchaseDetail.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgRMPurchaseDetail.MasterTemplate.AllowColumnReorder = false;
            this.rgRMPurchaseDetail.MasterTemplate.AllowColumnResize = false;
            this.rgRMPurchaseDetail.MasterTemplate.AllowDragToGroup = false;
            this.rgRMPurchaseDetail.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgRMPurchaseDetail.MasterTemplate.AllowRowResize = false;
            this.rgRMPurchaseDetail.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "RMPurchaseDetailRawMaterialID";
            gridViewTextBoxColumn1.HeaderText = "RawMaterialID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "RMPurchaseDetailRawMaterialID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 70;
            gridViewCommandColumn1.HeaderText = "";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn1.Name = "BrowseImage";
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn2.HeaderText = "";
            gridViewCommandColumn2.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn2.Image")));
            gridViewCommandColumn2.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn2.Name = "RemoveImage";
            gridViewCommandColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn1.FieldName = "RMPurchaseDetailRawMaterialID";
            gridViewComboBoxColumn1.HeaderText = "DesignNo/Name";
            gridViewComboBoxColumn1.Name = "RMPurchaseDetailDNo";
            gridViewComboBoxColumn1.Width = 150;
            gridViewComboBoxColumn2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn2.FieldName = "RMPurchaseDetailRawMaterialID";
            gridViewComboBoxColumn2.HeaderText = "Description";
            gridViewComboBoxColumn2.Name = "RMPurchaseDetailDescription";
            gridViewComboBoxColumn2.Width = 250;
            gridViewComboBoxColumn3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn3.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn3.FieldName = "RMPurchaseDetailGroup";
            gridViewComboBoxColumn3.HeaderText = "Group";
            gridViewComboBoxColumn3.Name = "RMPurchaseDetailGroup";
            gridViewComboBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn3.Width = 100;
            gridViewComboBoxColumn4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn4.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn4.FieldName = "RMPurchaseDetailType";
            gridViewComboBoxColumn4.HeaderText = "Type";
            gridViewComboBoxColumn4.Name = "RMPurchaseDetailType";
            gridViewComboBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn4.Width = 100;
            gridViewTextBoxColumn2.FieldName = "RMPurchaseDetailHSN";
            gridViewTextBoxColumn2.HeaderText = "HSN";
            gridViewTextBoxColumn2.MaxLength = 10;
            gridViewTextBoxColumn2.Name = "RMPurchaseDetailHSN";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "RMPurchaseDetailWidth";
            gridViewTextBoxColumn3.HeaderText = "Width";
            gridViewTextBoxColumn3.Name = "RMPurchaseDetailWidth";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "RMPurchaseDetailMeasurementUnit";
            gridViewTextBoxColumn4.HeaderText = "Measurement Unit";
            gridViewTextBoxColumn4.Name = "MeasurementUnit";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 125;
            gridViewComboBoxColumn5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn5.FieldName = "RMPurchaseDetailCalc";
            gridViewComboBoxColumn5.HeaderText = "Calc. On";
            gridViewComboBoxColumn5.Name = "RMPurchaseDetailCalc";
            gridViewComboBoxColumn5.Width = 100;
            gridViewTextBoxColumn5.DataType = typeof(double);
            gridViewTextBoxColumn5.FieldName = "RMPurchaseDetailQtyPerUnit";
            gridViewTextBoxColumn5.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn5.HeaderText = "Qty Per Unit";
            gridViewTextBoxColumn5.Name = "RMPurchaseDetailQtyPerUnit";
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.DataType = typeof(double);
            gridViewTextBoxColumn6.FieldName = "RMPurchaseDetailTotalUnits";
            gridViewTextBoxColumn6.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Units";
            gridViewTextBoxColumn6.Name = "RMPurchaseDetailTotalUnits";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 75;
            gridViewTextBoxColumn7.DataType = typeof(double);
            gridViewTextBoxColumn7.FieldName = "RMPurchaseDetailTotalQty";
            gridViewTextBoxColumn7.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "Total Qty";
            gridViewTextBoxColumn7.Name = "RMPurchaseDetailTotalQty";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 75;
            gridViewTextBoxColumn8.DataType = typeof(double);
            gridViewTextBoxColumn8.FieldName = "RMPurchaseDetailRatePer";
            gridViewTextBoxColumn8.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn8.HeaderText = "Rate Per Unit";
            gridViewTextBoxColumn8.Name = "RMPurchaseDetailRatePer";
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.Width = 90;
            gridViewTextBoxColumn9.FieldName = "RMPurchaseDetailDiscountPercent";
            gridViewTextBoxColumn9.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn9.HeaderText = "Disc (%)";
            gridViewTextBoxColumn9.Name = "RMPurchaseDetailDiscountPercent";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 90;
            gridViewTextBoxColumn10.FieldName = "RMPurchaseDetailDiscountAmount";
            gridViewTextBoxColumn10.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn10.HeaderText = "Disc.  Amt.";
            gridViewTextBoxColumn10.Name = "RMPurchaseDetailDiscountAmount";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn10.Width = 90;
            gridViewTextBoxColumn11.FieldName = "RMPurchaseDetailTaxableAmount";
            gridViewTextBoxColumn11.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn11.HeaderText = "Tax. Amt.";
            gridViewTextBoxColumn11.Name = "RMPurchaseDetailTaxableAmount";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn11.Width = 90;
            gridViewTextBoxColumn12.DataType = typeof(double);
            gridViewTextBoxColumn12.FieldName = "RMPurchaseDetailPrice";
            gridViewTextBoxColumn12.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn12.HeaderText = "Price";
            gridViewTextBoxColumn12.Name = "RMPurchaseDetailPrice";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn12.Width = 90;
            gridViewTextBoxColumn13.DataType = typeof(double);
            gridViewTextBoxColumn13.FieldName = "RMPurchaseDetailCGSTPercent";
            gridViewTextBoxColumn13.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn13.HeaderText = "CGST (%)";
            gridViewTextBoxColumn13.Name = "RMPurchaseDetailCGSTPercent";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn13.Width = 90;
            gridViewTextBoxColumn14.DataType = typeof(double);
            gridViewTextBoxColumn14.FieldName = "RMPurchaseDetailCGSTAmount";
            gridViewTextBoxColumn14.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn14.HeaderText = "CGST (Amt)";
            gridViewTextBoxColumn14.Name = "RMPurchaseDetailCGSTAmount";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn14.Width = 90;
            gridViewTextBoxColumn15.DataType = typeof(double);
            gridViewTextBoxColumn15.FieldName = "RMPurchaseDetailSGSTPercent";
            gridViewTextBoxColumn15.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn15.HeaderText = "SGST (%)";
            gridViewTextBoxColumn15.Name = "RMPurchaseDetailSGSTPercent";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn15.Width = 90;
            gridViewTextBoxColumn16.DataType = typeof(double);
            gridViewTextBoxColumn16.FieldName = "RMPurchaseDetailSGSTAmount";
            gridViewTextBoxColumn16.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn16.HeaderText = "SGST (Amt)";
            gridViewTextBoxColumn16.Name = "RMPurchaseDetailSGSTAmount";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn16.Width = 90;
            gridViewTextBoxColumn17.DataType = typeof(double);
            gridViewTextBoxColumn17.FieldName = "RMPurchaseDetailIGSTPercent";
            gridViewTextBoxColumn17.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn17.HeaderText = "IGST (%)";
            gridViewTextBoxColumn17.Name = "RMPurchaseDetailIGSTPercent";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn17.Width = 90;
            gridViewTextBoxColumn18.DataType = typeof(double);
            gridViewTextBoxColumn18.FieldName = "RMPurchaseDetailIGSTAmount";
            gridViewTextBoxColumn18.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn18.HeaderText = "IGST (Amt)";
            gridViewTextBoxColumn18.Name = "RMPurchaseDetailIGSTAmount";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn18.Width = 90;
            gridViewTextBoxColumn19.DataType = typeof(double);
            gridViewTextBoxColumn19.FieldName = "RMPurchaseDetailTotal";
            gridViewTextBoxColumn19.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn19.HeaderText = "Total";
            gridViewTextBoxColumn19.Name = "RMPurchaseDetailTotal";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn19.Width = 90;
            gridViewTextBoxColumn20.FieldName = "RMPurchaseDetailImage";
            gridViewTextBoxColumn20.HeaderText = "Image";
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "RMPurchaseDetailImage";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn20.Width = 150;
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewComboBoxColumn2);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewComboBoxColumn3);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewComboBoxColumn4);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewComboBoxColumn5);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn15);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn16);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn17);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn18);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn19);
            this.rgRMPurchaseDetail.MasterTemplate.Columns.Add(gridViewTextBoxColumn20);
            this.rgRMPurchaseDetail.MasterTemplate.EnableGrouping = false;
            this.rgRMPurchaseDetail.MasterTemplate.MultiSelect = true;
            this.rgRMPurchaseDetail.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgRMPurchaseDetail.Name = "rgRMPurchaseDetail";
            // 
            // 
            // 
            this.rgRMPurchaseDetail.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 6, 240, 150);
            this.rgRMPurchaseDetail.ShowGroupPanel = false;
            this.rgRMPurchaseDetail.ShowGroupPanelScrollbars = false;
            this.rgRMPurchaseDetail.Size = new System.Drawing.Size(1184, 256);
            this.rgRMPurchaseDetail.TabIndex = 3;
            this.rgRMPurchaseDetail.EditorRequired += new Telerik.WinControls.UI.EditorRequiredEventHandler(this.rgRMPurchaseDetail_EditorRequired);
            this.rgRMPurchaseDetail.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgRMPurchaseDetail_CellBeginEdit);
            this.rgRMPurchaseDetail.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgRMPurchaseDetail_CellEndEdit);
            this.rgRMPurchaseDetail.SelectionChanged += new System.EventHandler(this.rgRMPurchaseDetail_SelectionChanged);
            this.rgRMPurchaseDetail.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgRMPurchaseDetail_UserAddedRow);
            this.rgRMPurchaseDetail.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgRMPurchaseDetail_UserDeletedRow);
            this.rgRMPurchaseDetail.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgRMPurchaseDetail_DefaultValuesNeeded);
            this.rgRMPurchaseDetail.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.rgRMPurchaseDetail_CommandCellClick);
            // 
            // tabPaymentHistory
            // 
            this.tabPaymentHistory.BackColor = System.Drawing.SystemColors.Control;
            this.tabPaymentHistory.Controls.Add(this.rgPaymentHistory);
            this.tabPaymentHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPaymentHistory.Name = "tabPaymentHistory";
            this.tabPaymentHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPaymentHistory.Size = new System.Drawing.Size(1196, 268);
            this.tabPaymentHistory.TabIndex = 1;
            this.tabPaymentHistory.Text = "Payment";
            // 
            // rgPaymentHistory
            // 
            this.rgPaymentHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgPaymentHistory.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgPaymentHistory.Enabled = false;
            this.rgPaymentHistory.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgPaymentHistory.Location = new System.Drawing.Point(6, 6);
            // 
            // 
            // 
            this.rgPaymentHistory.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgPaymentHistory.MasterTemplate.AllowAddNewRow = false;
            this.rgPaymentHistory.MasterTemplate.AllowCellContextMenu = false;
            this.rgPaymentHistory.MasterTemplate.AllowColumnChooser = false;
            this.rgPaymentHistory.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgPaymentHistory.MasterTemplate.AllowColumnReorder = false;
            this.rgPaymentHistory.MasterTemplate.AllowColumnResize = false;
            this.rgPaymentHistory.MasterTemplate.AllowDragToGroup = false;
            this.rgPaymentHistory.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgPaymentHistory.MasterTemplate.AllowRowResize = false;
            this.rgPaymentHistory.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn21.FieldName = "PaymentDetailID";
            gridViewTextBoxColumn21.HeaderText = "PaymentDetailID";
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "PaymentDetailID";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn22.FieldName = "PaymentNo";
            gridViewTextBoxColumn22.HeaderText = "Payment No.";
            gridViewTextBoxColumn22.Name = "PaymentNo";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn22.Width = 120;
            gridViewTextBoxColumn23.FieldName = "PaymentDate";
            gridViewTextBoxColumn23.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn23.HeaderText = "Date";
            gridViewTextBoxColumn23.Name = "PaymentDate";
            gridViewTextBoxColumn23.ReadOnly = true;
            gridViewTextBoxColumn23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn23.Width = 120;
            gridViewTextBoxColumn24.FieldName = "PaymentAmount";
            gridViewTextBoxColumn24.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn24.HeaderText = "Amount";
            gridViewTextBoxColumn24.Name = "PaymentAmount";
            gridViewTextBoxColumn24.ReadOnly = true;
            gridViewTextBoxColumn24.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn24.Width = 120;
            gridViewTextBoxColumn25.FieldName = "PaymentDiscount";
            gridViewTextBoxColumn25.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn25.HeaderText = "Discount";
            gridViewTextBoxColumn25.Name = "PaymentDiscount";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn25.Width = 120;
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn22);
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn23);
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn24);
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn25);
            this.rgPaymentHistory.MasterTemplate.EnableGrouping = false;
            this.rgPaymentHistory.MasterTemplate.MultiSelect = true;
            this.rgPaymentHistory.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgPaymentHistory.Name = "rgPaymentHistory";
            // 
            // 
            // 
            this.rgPaymentHistory.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 6, 240, 150);
            this.rgPaymentHistory.ShowGroupPanel = false;
            this.rgPaymentHistory.ShowGroupPanelScrollbars = false;
            this.rgPaymentHistory.Size = new System.Drawing.Size(1184, 256);
            this.rgPaymentHistory.TabIndex = 7;
            // 
            // toolStripControl1
            // 
            this.toolStripControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripControl1.Location = new System.Drawing.Point(0, 0);
            this.toolStripControl1.Name = "toolStripControl1";
            this.toolStripControl1.ShowAddButton = true;
            this.toolStripControl1.ShowBarcodeButton = false;
            this.toolStripControl1.ShowCancelButton = true;
            this.toolStripControl1.ShowChallanButton = false;
            this.toolStripControl1.ShowClearButton = false;
            this.toolStripControl1.ShowDeleteButton = true;
            this.toolStripControl1.ShowDuplicateButton = false;
            this.toolStripControl1.ShowEditButton = true;
            this.toolStripControl1.ShowEmailButton = false;
            this.toolStripControl1.ShowExcelButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowImportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowJobWorkButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowPurchaseOrderButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = true;
            this.toolStripControl1.Size = new System.Drawing.Size(1210, 40);
            this.toolStripControl1.TabIndex = 5;
            this.toolStripControl1.ActionAddClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionTallyImportClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionTallyImportClick);
            this.toolStripControl1.ActionJobWorkClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionJobWorkClick);
            // 
            // ucRMPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabOtherInfo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.grpTotals);
            this.Controls.Add(this.grpBillDetails);
            this.Controls.Add(this.grpSupplier);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucRMPurchase";
            this.Size = new System.Drawing.Size(1210, 600);
            this.Load += new System.EventHandler(this.ucRMPurchase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).EndInit();
            this.grpSupplier.ResumeLayout(false);
            this.grpSupplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRMPurchaseID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBillDetails)).EndInit();
            this.grpBillDetails.ResumeLayout(false);
            this.grpBillDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).EndInit();
            this.grpTotals.ResumeLayout(false);
            this.grpTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxableAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDamage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabOtherInfo.ResumeLayout(false);
            this.tabInvoiceDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseDetail.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseDetail)).EndInit();
            this.tabPaymentHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BellaLix.UI.Controls.ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpSupplier;
        private Telerik.WinControls.UI.RadTextBox txtSupplierDetails;
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadGroupBox grpBillDetails;
        private Telerik.WinControls.UI.RadDateTimePicker dtpBillDate;
        private Telerik.WinControls.UI.RadLabel label3;
        private Telerik.WinControls.UI.RadTextBox txtBillNumber;
        private Telerik.WinControls.UI.RadLabel label2;
        private Telerik.WinControls.UI.RadLabel label7;
        private Telerik.WinControls.UI.RadSpinEditor txtCreditDays;
        private Telerik.WinControls.UI.RadLabel lblRMPurchaseID;
        private Telerik.WinControls.UI.RadGroupBox grpTotals;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadSpinEditor txtRoundOff;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadSpinEditor txtIGSTAmount;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadSpinEditor txtSGSTAmount;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadSpinEditor txtCGSTAmount;
        private Telerik.WinControls.UI.RadLabel label12;
        private Telerik.WinControls.UI.RadSpinEditor txtGrossAmount;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadSpinEditor txtNetAmount;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadSpinEditor txtDamage;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadSpinEditor txtBillAmount;
        private Telerik.WinControls.UI.RadGroupBox grpNotes;
        private Telerik.WinControls.UI.RadTextBox txtNotes;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadSpinEditor txtDiscountPercent;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadSpinEditor txtTaxableAmount;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadSpinEditor txtDiscountAmount;
        private System.Windows.Forms.TabControl tabOtherInfo;
        private System.Windows.Forms.TabPage tabInvoiceDetails;
        private Telerik.WinControls.UI.RadGridView rgRMPurchaseDetail;
        private System.Windows.Forms.TabPage tabPaymentHistory;
        private Telerik.WinControls.UI.RadGridView rgPaymentHistory;


    }
}
