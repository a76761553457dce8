using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    partial class ucRMPayment
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpMainDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.lblPaymentID = new System.Windows.Forms.Label();
            this.txtGrossTotal = new Telerik.WinControls.UI.RadSpinEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpPaymentDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSlipNo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpPaymentDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.txtGoodsReturn = new Telerik.WinControls.UI.RadSpinEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBalance = new Telerik.WinControls.UI.RadSpinEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDiscount = new Telerik.WinControls.UI.RadSpinEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCheque = new Telerik.WinControls.UI.RadSpinEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCash = new Telerik.WinControls.UI.RadSpinEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.grpChequeDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.dtpChequeDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBankBranch = new Telerik.WinControls.UI.RadTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbBankName = new Telerik.WinControls.UI.RadDropDownList();
            this.label11 = new System.Windows.Forms.Label();
            this.txtChequeNo = new Telerik.WinControls.UI.RadTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rgPurchaseList = new Telerik.WinControls.UI.RadGridView();
            this.grpPurchaseDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.rgPurchaseReturnList = new Telerik.WinControls.UI.RadGridView();
            this.grpPurchaseReturnDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.grpNotes = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNotes = new Telerik.WinControls.UI.RadTextBox();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpMainDetails)).BeginInit();
            this.grpMainDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPaymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaymentDetails)).BeginInit();
            this.grpPaymentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChequeDetails)).BeginInit();
            this.grpChequeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChequeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChequeNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchaseDetails)).BeginInit();
            this.grpPurchaseDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseReturnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseReturnList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchaseReturnDetails)).BeginInit();
            this.grpPurchaseReturnDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMainDetails
            // 
            this.grpMainDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpMainDetails.Controls.Add(this.lblPaymentID);
            this.grpMainDetails.Controls.Add(this.txtGrossTotal);
            this.grpMainDetails.Controls.Add(this.label2);
            this.grpMainDetails.Controls.Add(this.cmbSupplier);
            this.grpMainDetails.Controls.Add(this.label4);
            this.grpMainDetails.Controls.Add(this.dtpPaymentDate);
            this.grpMainDetails.Controls.Add(this.label3);
            this.grpMainDetails.Controls.Add(this.txtSlipNo);
            this.grpMainDetails.Controls.Add(this.label1);
            this.grpMainDetails.Enabled = false;
            this.grpMainDetails.HeaderText = "";
            this.grpMainDetails.Location = new System.Drawing.Point(3, 41);
            this.grpMainDetails.Name = "grpMainDetails";
            this.grpMainDetails.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpMainDetails.Size = new System.Drawing.Size(360, 131);
            this.grpMainDetails.TabIndex = 3;
            this.grpMainDetails.TabStop = false;
            // 
            // lblPaymentID
            // 
            this.lblPaymentID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPaymentID.Location = new System.Drawing.Point(8, 104);
            this.lblPaymentID.Name = "lblPaymentID";
            this.lblPaymentID.Size = new System.Drawing.Size(35, 23);
            this.lblPaymentID.TabIndex = 16;
            this.lblPaymentID.Visible = false;
            // 
            // txtGrossTotal
            // 
            this.txtGrossTotal.DecimalPlaces = 2;
            this.txtGrossTotal.Enabled = false;
            this.txtGrossTotal.InterceptArrowKeys = false;
            this.txtGrossTotal.Location = new System.Drawing.Point(251, 105);
            this.txtGrossTotal.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtGrossTotal.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.txtGrossTotal.Name = "txtGrossTotal";
            this.txtGrossTotal.Size = new System.Drawing.Size(100, 20);
            this.txtGrossTotal.TabIndex = 15;
            this.txtGrossTotal.TabStop = false;
            this.txtGrossTotal.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossTotal.ThousandsSeparator = true;
            this.txtGrossTotal.ValueChanged += new System.EventHandler(this.txtGrossTotal_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(183, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Gross Total";
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmbSupplier.DropDownHeight = 200;
            this.cmbSupplier.Location = new System.Drawing.Point(76, 42);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(275, 20);
            this.cmbSupplier.TabIndex = 5;
            this.cmbSupplier.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Name";
            // 
            // dtpPaymentDate
            // 
            this.dtpPaymentDate.CustomFormat = "dd / MM / yyyy";
            this.dtpPaymentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPaymentDate.Location = new System.Drawing.Point(251, 21);
            this.dtpPaymentDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpPaymentDate.Name = "dtpPaymentDate";
            this.dtpPaymentDate.Size = new System.Drawing.Size(100, 20);
            this.dtpPaymentDate.TabIndex = 3;
            this.dtpPaymentDate.TabStop = false;
            this.dtpPaymentDate.Value = new System.DateTime(0L);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(214, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // txtSlipNo
            // 
            this.txtSlipNo.BackColor = System.Drawing.Color.White;
            this.txtSlipNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSlipNo.Location = new System.Drawing.Point(76, 21);
            this.txtSlipNo.Name = "txtSlipNo";
            this.txtSlipNo.Size = new System.Drawing.Size(100, 20);
            this.txtSlipNo.TabIndex = 1;
            this.txtSlipNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Slip No.";
            // 
            // grpPaymentDetails
            // 
            this.grpPaymentDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPaymentDetails.Controls.Add(this.txtGoodsReturn);
            this.grpPaymentDetails.Controls.Add(this.label14);
            this.grpPaymentDetails.Controls.Add(this.txtBalance);
            this.grpPaymentDetails.Controls.Add(this.label9);
            this.grpPaymentDetails.Controls.Add(this.txtDiscount);
            this.grpPaymentDetails.Controls.Add(this.label8);
            this.grpPaymentDetails.Controls.Add(this.txtCheque);
            this.grpPaymentDetails.Controls.Add(this.label7);
            this.grpPaymentDetails.Controls.Add(this.txtCash);
            this.grpPaymentDetails.Controls.Add(this.label6);
            this.grpPaymentDetails.Enabled = false;
            this.grpPaymentDetails.HeaderText = "Payment Details";
            this.grpPaymentDetails.Location = new System.Drawing.Point(369, 41);
            this.grpPaymentDetails.Name = "grpPaymentDetails";
            this.grpPaymentDetails.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpPaymentDetails.Size = new System.Drawing.Size(226, 130);
            this.grpPaymentDetails.TabIndex = 4;
            this.grpPaymentDetails.TabStop = false;
            this.grpPaymentDetails.Text = "Payment Details";
            // 
            // txtGoodsReturn
            // 
            this.txtGoodsReturn.DecimalPlaces = 2;
            this.txtGoodsReturn.InterceptArrowKeys = false;
            this.txtGoodsReturn.Location = new System.Drawing.Point(98, 63);
            this.txtGoodsReturn.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtGoodsReturn.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.txtGoodsReturn.Name = "txtGoodsReturn";
            this.txtGoodsReturn.Size = new System.Drawing.Size(120, 20);
            this.txtGoodsReturn.TabIndex = 11;
            this.txtGoodsReturn.TabStop = false;
            this.txtGoodsReturn.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGoodsReturn.ThousandsSeparator = true;
            this.txtGoodsReturn.ValueChanged += new System.EventHandler(this.txtGoodsReturn_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Goods Return";
            // 
            // txtBalance
            // 
            this.txtBalance.DecimalPlaces = 2;
            this.txtBalance.Enabled = false;
            this.txtBalance.InterceptArrowKeys = false;
            this.txtBalance.Location = new System.Drawing.Point(98, 105);
            this.txtBalance.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtBalance.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(120, 20);
            this.txtBalance.TabIndex = 15;
            this.txtBalance.TabStop = false;
            this.txtBalance.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalance.ThousandsSeparator = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Balance";
            // 
            // txtDiscount
            // 
            this.txtDiscount.DecimalPlaces = 2;
            this.txtDiscount.InterceptArrowKeys = false;
            this.txtDiscount.Location = new System.Drawing.Point(98, 84);
            this.txtDiscount.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtDiscount.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(120, 20);
            this.txtDiscount.TabIndex = 13;
            this.txtDiscount.TabStop = false;
            this.txtDiscount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.ThousandsSeparator = true;
            this.txtDiscount.ValueChanged += new System.EventHandler(this.txtDiscount_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Discount";
            // 
            // txtCheque
            // 
            this.txtCheque.DecimalPlaces = 2;
            this.txtCheque.InterceptArrowKeys = false;
            this.txtCheque.Location = new System.Drawing.Point(98, 42);
            this.txtCheque.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtCheque.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Size = new System.Drawing.Size(120, 20);
            this.txtCheque.TabIndex = 9;
            this.txtCheque.TabStop = false;
            this.txtCheque.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCheque.ThousandsSeparator = true;
            this.txtCheque.ValueChanged += new System.EventHandler(this.txtCheque_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Cheque";
            // 
            // txtCash
            // 
            this.txtCash.DecimalPlaces = 2;
            this.txtCash.InterceptArrowKeys = false;
            this.txtCash.Location = new System.Drawing.Point(98, 21);
            this.txtCash.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.txtCash.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(120, 20);
            this.txtCash.TabIndex = 7;
            this.txtCash.TabStop = false;
            this.txtCash.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCash.ThousandsSeparator = true;
            this.txtCash.ValueChanged += new System.EventHandler(this.txtCash_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Cash";
            // 
            // grpChequeDetails
            // 
            this.grpChequeDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpChequeDetails.Controls.Add(this.dtpChequeDate);
            this.grpChequeDetails.Controls.Add(this.label13);
            this.grpChequeDetails.Controls.Add(this.txtBankBranch);
            this.grpChequeDetails.Controls.Add(this.label12);
            this.grpChequeDetails.Controls.Add(this.cmbBankName);
            this.grpChequeDetails.Controls.Add(this.label11);
            this.grpChequeDetails.Controls.Add(this.txtChequeNo);
            this.grpChequeDetails.Controls.Add(this.label10);
            this.grpChequeDetails.Enabled = false;
            this.grpChequeDetails.HeaderText = "Cheque Details";
            this.grpChequeDetails.Location = new System.Drawing.Point(601, 42);
            this.grpChequeDetails.Name = "grpChequeDetails";
            this.grpChequeDetails.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpChequeDetails.Size = new System.Drawing.Size(346, 130);
            this.grpChequeDetails.TabIndex = 5;
            this.grpChequeDetails.TabStop = false;
            this.grpChequeDetails.Text = "Cheque Details";
            // 
            // dtpChequeDate
            // 
            this.dtpChequeDate.CustomFormat = "dd / MM / yyyy";
            this.dtpChequeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpChequeDate.Location = new System.Drawing.Point(102, 84);
            this.dtpChequeDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpChequeDate.Name = "dtpChequeDate";
            this.dtpChequeDate.Size = new System.Drawing.Size(100, 20);
            this.dtpChequeDate.TabIndex = 12;
            this.dtpChequeDate.TabStop = false;
            this.dtpChequeDate.Value = new System.DateTime(0L);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 88);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Date";
            // 
            // txtBankBranch
            // 
            this.txtBankBranch.Location = new System.Drawing.Point(102, 63);
            this.txtBankBranch.MaxLength = 100;
            this.txtBankBranch.Name = "txtBankBranch";
            this.txtBankBranch.Size = new System.Drawing.Size(239, 20);
            this.txtBankBranch.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Branch";
            // 
            // cmbBankName
            // 
            this.cmbBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBankName.BackColor = System.Drawing.Color.White;
            this.cmbBankName.DropDownHeight = 200;
            this.cmbBankName.Location = new System.Drawing.Point(102, 42);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Size = new System.Drawing.Size(239, 20);
            this.cmbBankName.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Bank";
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Location = new System.Drawing.Point(102, 21);
            this.txtChequeNo.MaxLength = 30;
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(239, 20);
            this.txtChequeNo.TabIndex = 6;
            this.txtChequeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChequeNo_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Cheque/Ref No.";
            // 
            // rgPurchaseList
            // 
            this.rgPurchaseList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgPurchaseList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgPurchaseList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rgPurchaseList.Location = new System.Drawing.Point(6, 21);
            // 
            // 
            // 
            this.rgPurchaseList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgPurchaseList.MasterTemplate.AllowAddNewRow = false;
            this.rgPurchaseList.MasterTemplate.AllowCellContextMenu = false;
            this.rgPurchaseList.MasterTemplate.AllowColumnChooser = false;
            this.rgPurchaseList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgPurchaseList.MasterTemplate.AllowColumnReorder = false;
            this.rgPurchaseList.MasterTemplate.AllowColumnResize = false;
            this.rgPurchaseList.MasterTemplate.AllowDeleteRow = false;
            this.rgPurchaseList.MasterTemplate.AllowDragToGroup = false;
            this.rgPurchaseList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgPurchaseList.MasterTemplate.AllowRowResize = false;
            this.rgPurchaseList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.FieldName = "RMPurchaseID";
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "RMPurchaseID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.FieldName = "RMPurchaseBillNo";
            gridViewTextBoxColumn2.HeaderText = "Bill No";
            gridViewTextBoxColumn2.Name = "RMPurchaseBillNo";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 200;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.FieldName = "RMPurchaseBillDate";
            gridViewTextBoxColumn3.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn3.HeaderText = "Bill Date";
            gridViewTextBoxColumn3.Name = "RMPurchaseBillDate";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 130;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.FieldName = "RMPurchaseNetAmount";
            gridViewTextBoxColumn4.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn4.HeaderText = "Amount";
            gridViewTextBoxColumn4.Name = "RMPurchaseNetAmount";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn4.Width = 130;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.FieldName = "RMPurchaseCheck";
            gridViewCheckBoxColumn1.HeaderText = "";
            gridViewCheckBoxColumn1.Name = "RMPurchaseCheck";
            gridViewCheckBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.DataType = typeof(double);
            gridViewTextBoxColumn5.FieldName = "RMPurchaseBalance";
            gridViewTextBoxColumn5.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn5.HeaderText = "Balance";
            gridViewTextBoxColumn5.Name = "RMPurchaseBalance";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 130;
            this.rgPurchaseList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn5});
            this.rgPurchaseList.MasterTemplate.EnableGrouping = false;
            this.rgPurchaseList.MasterTemplate.MultiSelect = true;
            this.rgPurchaseList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgPurchaseList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgPurchaseList.Name = "rgPurchaseList";
            this.rgPurchaseList.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 21, 932, 102);
            this.rgPurchaseList.ShowGroupPanel = false;
            this.rgPurchaseList.ShowGroupPanelScrollbars = false;
            this.rgPurchaseList.Size = new System.Drawing.Size(1150, 102);
            this.rgPurchaseList.TabIndex = 3;
            this.rgPurchaseList.ValueChanged += new System.EventHandler(this.rgPurchaseList_ValueChanged);
            // 
            // grpPurchaseDetails
            // 
            this.grpPurchaseDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPurchaseDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpPurchaseDetails.Controls.Add(this.rgPurchaseList);
            this.grpPurchaseDetails.Enabled = false;
            this.grpPurchaseDetails.HeaderText = "Purchase Details";
            this.grpPurchaseDetails.Location = new System.Drawing.Point(3, 178);
            this.grpPurchaseDetails.Name = "grpPurchaseDetails";
            this.grpPurchaseDetails.Size = new System.Drawing.Size(1162, 129);
            this.grpPurchaseDetails.TabIndex = 13;
            this.grpPurchaseDetails.TabStop = false;
            this.grpPurchaseDetails.Text = "Purchase Details";
            // 
            // rgPurchaseReturnList
            // 
            this.rgPurchaseReturnList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rgPurchaseReturnList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgPurchaseReturnList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rgPurchaseReturnList.Location = new System.Drawing.Point(6, 21);
            // 
            // 
            // 
            this.rgPurchaseReturnList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgPurchaseReturnList.MasterTemplate.AllowAddNewRow = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowCellContextMenu = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowColumnChooser = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowColumnReorder = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowColumnResize = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowDeleteRow = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowDragToGroup = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowRowResize = false;
            this.rgPurchaseReturnList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.FieldName = "RMPurchaseReturnID";
            gridViewTextBoxColumn6.HeaderText = "ID";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "RMPurchaseReturnID";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn7.AllowSort = false;
            gridViewTextBoxColumn7.FieldName = "RMPurchaseReturnNo";
            gridViewTextBoxColumn7.HeaderText = "Debit Note No.";
            gridViewTextBoxColumn7.Name = "RMPurchaseReturnNo";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 200;
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.FieldName = "RMPurchaseReturnDate";
            gridViewTextBoxColumn8.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn8.HeaderText = "Debit Note Date";
            gridViewTextBoxColumn8.Name = "RMPurchaseReturnDate";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 130;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.FieldName = "RMPurchaseReturnNetAmount";
            gridViewTextBoxColumn9.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn9.HeaderText = "Amount";
            gridViewTextBoxColumn9.Name = "RMPurchaseReturnNetAmount";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn9.Width = 130;
            gridViewCheckBoxColumn2.AllowSort = false;
            gridViewCheckBoxColumn2.FieldName = "RMPurchaseReturnCheck";
            gridViewCheckBoxColumn2.HeaderText = "";
            gridViewCheckBoxColumn2.Name = "RMPurchaseReturnCheck";
            gridViewCheckBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.FieldName = "RMPurchaseBillNo";
            gridViewTextBoxColumn10.HeaderText = "Bill No";
            gridViewTextBoxColumn10.Name = "RMPurchaseBillNo";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.Width = 130;
            gridViewTextBoxColumn11.FieldName = "RMPurchaseBillDate";
            gridViewTextBoxColumn11.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn11.HeaderText = "Bill Date";
            gridViewTextBoxColumn11.Name = "RMPurchaseBillDate";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn11.Width = 130;
            gridViewTextBoxColumn12.FieldName = "RMPurchaseReturnCreditNoteNo";
            gridViewTextBoxColumn12.HeaderText = "Cr. Note No";
            gridViewTextBoxColumn12.Name = "RMPurchaseReturnCreditNoteNo";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn12.Width = 130;
            gridViewTextBoxColumn13.FieldName = "RMPurchaseReturnCreditNoteDate";
            gridViewTextBoxColumn13.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn13.HeaderText = "Cr. Note Date";
            gridViewTextBoxColumn13.Name = "RMPurchaseReturnCreditNoteDate";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn13.Width = 130;
            this.rgPurchaseReturnList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13});
            this.rgPurchaseReturnList.MasterTemplate.EnableGrouping = false;
            this.rgPurchaseReturnList.MasterTemplate.MultiSelect = true;
            this.rgPurchaseReturnList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgPurchaseReturnList.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgPurchaseReturnList.Name = "rgPurchaseReturnList";
            this.rgPurchaseReturnList.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 21, 932, 111);
            this.rgPurchaseReturnList.ShowGroupPanel = false;
            this.rgPurchaseReturnList.ShowGroupPanelScrollbars = false;
            this.rgPurchaseReturnList.Size = new System.Drawing.Size(1150, 111);
            this.rgPurchaseReturnList.TabIndex = 3;
            this.rgPurchaseReturnList.ValueChanged += new System.EventHandler(this.rgRMPurchaseReturnList_ValueChanged);
            // 
            // grpPurchaseReturnDetails
            // 
            this.grpPurchaseReturnDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPurchaseReturnDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpPurchaseReturnDetails.Controls.Add(this.rgPurchaseReturnList);
            this.grpPurchaseReturnDetails.Enabled = false;
            this.grpPurchaseReturnDetails.HeaderText = "Purchase Return Details";
            this.grpPurchaseReturnDetails.Location = new System.Drawing.Point(3, 313);
            this.grpPurchaseReturnDetails.Name = "grpPurchaseReturnDetails";
            this.grpPurchaseReturnDetails.Size = new System.Drawing.Size(1162, 138);
            this.grpPurchaseReturnDetails.TabIndex = 14;
            this.grpPurchaseReturnDetails.TabStop = false;
            this.grpPurchaseReturnDetails.Text = "Purchase Return Details";
            // 
            // grpNotes
            // 
            this.grpNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Enabled = false;
            this.grpNotes.HeaderText = "Notes";
            this.grpNotes.Location = new System.Drawing.Point(953, 42);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(212, 130);
            this.grpNotes.TabIndex = 15;
            this.grpNotes.TabStop = false;
            this.grpNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNotes.AutoSize = false;
            this.txtNotes.BackColor = System.Drawing.Color.White;
            this.txtNotes.Location = new System.Drawing.Point(5, 19);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(202, 105);
            this.txtNotes.TabIndex = 3;
            this.txtNotes.TabStop = false;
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
            this.toolStripControl1.ShowEditButton = false;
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
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(1168, 40);
            this.toolStripControl1.TabIndex = 2;
            this.toolStripControl1.ToolStripBackColor = System.Drawing.Color.Empty;
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // ucRMPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.grpPurchaseReturnDetails);
            this.Controls.Add(this.grpPurchaseDetails);
            this.Controls.Add(this.grpChequeDetails);
            this.Controls.Add(this.grpPaymentDetails);
            this.Controls.Add(this.grpMainDetails);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucRMPayment";
            this.Size = new System.Drawing.Size(1168, 455);
            this.Load += new System.EventHandler(this.ucRMPayment_Load);
            this.Resize += new System.EventHandler(this.ucRMPayment_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grpMainDetails)).EndInit();
            this.grpMainDetails.ResumeLayout(false);
            this.grpMainDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPaymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaymentDetails)).EndInit();
            this.grpPaymentDetails.ResumeLayout(false);
            this.grpPaymentDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChequeDetails)).EndInit();
            this.grpChequeDetails.ResumeLayout(false);
            this.grpChequeDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChequeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChequeNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchaseDetails)).EndInit();
            this.grpPurchaseDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseReturnList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseReturnList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchaseReturnDetails)).EndInit();
            this.grpPurchaseReturnDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpMainDetails;
        private System.Windows.Forms.Label lblPaymentID;
        private Telerik.WinControls.UI.RadSpinEditor txtGrossTotal;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadDateTimePicker dtpPaymentDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label txtSlipNo;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadGroupBox grpPaymentDetails;
        private Telerik.WinControls.UI.RadSpinEditor txtGoodsReturn;
        private System.Windows.Forms.Label label14;
        private Telerik.WinControls.UI.RadSpinEditor txtBalance;
        private System.Windows.Forms.Label label9;
        private Telerik.WinControls.UI.RadSpinEditor txtDiscount;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadSpinEditor txtCheque;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadSpinEditor txtCash;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadGroupBox grpChequeDetails;
        private Telerik.WinControls.UI.RadDateTimePicker dtpChequeDate;
        private System.Windows.Forms.Label label13;
        private Telerik.WinControls.UI.RadTextBox txtBankBranch;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.RadDropDownList cmbBankName;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadTextBox txtChequeNo;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadGridView rgPurchaseList;
        private Telerik.WinControls.UI.RadGroupBox grpPurchaseDetails;
        private Telerik.WinControls.UI.RadGridView rgPurchaseReturnList;
        private Telerik.WinControls.UI.RadGroupBox grpPurchaseReturnDetails;
        private Telerik.WinControls.UI.RadGroupBox grpNotes;
        private Telerik.WinControls.UI.RadTextBox txtNotes;
    }
}
