using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    partial class ucExpense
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpVendor = new Telerik.WinControls.UI.RadGroupBox();
            this.txtVendorDetails = new Telerik.WinControls.UI.RadTextBox();
            this.rcbVendor = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.lblExpenseID = new Telerik.WinControls.UI.RadLabel();
            this.grpInvoiceDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.dtpInvoiceDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtInvoiceNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.grpTotals = new Telerik.WinControls.UI.RadGroupBox();
            this.txtTDSPercent = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtTDSAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtRounding = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtIGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtSGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.txtCGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtNetAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtGrossAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.rgDetails = new Telerik.WinControls.UI.RadGridView();
            this.grpNotes = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNotes = new Telerik.WinControls.UI.RadTextBox();
            this.toolStripControl1 = new ToolStripControl();
            this.tabOtherInfo = new System.Windows.Forms.TabControl();
            this.tabInvoiceDetails = new System.Windows.Forms.TabPage();
            this.tabPaymentHistory = new System.Windows.Forms.TabPage();
            this.rgPaymentHistory = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grpVendor)).BeginInit();
            this.grpVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpenseID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).BeginInit();
            this.grpInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).BeginInit();
            this.grpTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDSPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDSAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRounding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.tabOtherInfo.SuspendLayout();
            this.tabInvoiceDetails.SuspendLayout();
            this.tabPaymentHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grpVendor
            // 
            this.grpVendor.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpVendor.Controls.Add(this.txtVendorDetails);
            this.grpVendor.Controls.Add(this.rcbVendor);
            this.grpVendor.Controls.Add(this.label1);
            this.grpVendor.Controls.Add(this.lblExpenseID);
            this.grpVendor.Enabled = false;
            this.grpVendor.HeaderText = "Vendor Details";
            this.grpVendor.Location = new System.Drawing.Point(3, 46);
            this.grpVendor.Name = "grpVendor";
            this.grpVendor.Size = new System.Drawing.Size(358, 120);
            this.grpVendor.TabIndex = 0;
            this.grpVendor.TabStop = false;
            this.grpVendor.Text = "Vendor Details";
            // 
            // txtVendorDetails
            // 
            this.txtVendorDetails.AutoSize = false;
            this.txtVendorDetails.BackColor = System.Drawing.Color.White;
            this.txtVendorDetails.Location = new System.Drawing.Point(50, 46);
            this.txtVendorDetails.Multiline = true;
            this.txtVendorDetails.Name = "txtVendorDetails";
            this.txtVendorDetails.ReadOnly = true;
            this.txtVendorDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVendorDetails.Size = new System.Drawing.Size(300, 65);
            this.txtVendorDetails.TabIndex = 2;
            this.txtVendorDetails.TabStop = false;
            // 
            // rcbVendor
            // 
            this.rcbVendor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rcbVendor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.rcbVendor.DropDownHeight = 200;
            this.rcbVendor.Location = new System.Drawing.Point(50, 22);
            this.rcbVendor.Name = "rcbVendor";
            this.rcbVendor.Size = new System.Drawing.Size(300, 20);
            this.rcbVendor.TabIndex = 1;
            this.rcbVendor.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rcbVendor_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // lblExpenseID
            // 
            this.lblExpenseID.AutoSize = false;
            this.lblExpenseID.BackColor = System.Drawing.Color.White;
            this.lblExpenseID.Location = new System.Drawing.Point(6, 91);
            this.lblExpenseID.Name = "lblExpenseID";
            this.lblExpenseID.Size = new System.Drawing.Size(38, 20);
            this.lblExpenseID.TabIndex = 3;
            this.lblExpenseID.Text = "0";
            this.lblExpenseID.Visible = false;
            // 
            // grpInvoiceDetails
            // 
            this.grpInvoiceDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpInvoiceDetails.Controls.Add(this.dtpInvoiceDate);
            this.grpInvoiceDetails.Controls.Add(this.radLabel2);
            this.grpInvoiceDetails.Controls.Add(this.txtInvoiceNo);
            this.grpInvoiceDetails.Controls.Add(this.radLabel1);
            this.grpInvoiceDetails.Enabled = false;
            this.grpInvoiceDetails.HeaderText = "Invoice Details";
            this.grpInvoiceDetails.Location = new System.Drawing.Point(367, 46);
            this.grpInvoiceDetails.Name = "grpInvoiceDetails";
            this.grpInvoiceDetails.Size = new System.Drawing.Size(250, 120);
            this.grpInvoiceDetails.TabIndex = 1;
            this.grpInvoiceDetails.TabStop = false;
            this.grpInvoiceDetails.Text = "Invoice Details";
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceDate.Location = new System.Drawing.Point(93, 46);
            this.dtpInvoiceDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.Size = new System.Drawing.Size(85, 20);
            this.dtpInvoiceDate.TabIndex = 3;
            this.dtpInvoiceDate.TabStop = false;
            this.dtpInvoiceDate.Text = "12/01/2017";
            this.dtpInvoiceDate.Value = new System.DateTime(2017, 1, 12, 22, 13, 49, 373);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(6, 47);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(30, 18);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Date";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvoiceNo.Location = new System.Drawing.Point(93, 22);
            this.txtInvoiceNo.MaxLength = 20;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(150, 21);
            this.txtInvoiceNo.TabIndex = 1;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(6, 23);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(62, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Invoice No.";
            // 
            // grpTotals
            // 
            this.grpTotals.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTotals.Controls.Add(this.txtTDSPercent);
            this.grpTotals.Controls.Add(this.radLabel3);
            this.grpTotals.Controls.Add(this.txtTDSAmount);
            this.grpTotals.Controls.Add(this.radLabel13);
            this.grpTotals.Controls.Add(this.txtRounding);
            this.grpTotals.Controls.Add(this.radLabel12);
            this.grpTotals.Controls.Add(this.txtIGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel11);
            this.grpTotals.Controls.Add(this.txtSGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel10);
            this.grpTotals.Controls.Add(this.txtCGSTAmount);
            this.grpTotals.Controls.Add(this.txtNetAmount);
            this.grpTotals.Controls.Add(this.radLabel6);
            this.grpTotals.Controls.Add(this.txtGrossAmount);
            this.grpTotals.Controls.Add(this.radLabel5);
            this.grpTotals.Enabled = false;
            this.grpTotals.HeaderText = "Amount Details";
            this.grpTotals.Location = new System.Drawing.Point(842, 46);
            this.grpTotals.Name = "grpTotals";
            this.grpTotals.Size = new System.Drawing.Size(205, 185);
            this.grpTotals.TabIndex = 4;
            this.grpTotals.TabStop = false;
            this.grpTotals.Text = "Amount Details";
            // 
            // txtTDSPercent
            // 
            this.txtTDSPercent.AutoSize = false;
            this.txtTDSPercent.BackColor = System.Drawing.Color.White;
            this.txtTDSPercent.DecimalPlaces = 2;
            this.txtTDSPercent.Location = new System.Drawing.Point(62, 44);
            this.txtTDSPercent.Name = "txtTDSPercent";
            this.txtTDSPercent.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtTDSPercent.ShowUpDownButtons = false;
            this.txtTDSPercent.Size = new System.Drawing.Size(52, 20);
            this.txtTDSPercent.TabIndex = 14;
            this.txtTDSPercent.TabStop = false;
            this.txtTDSPercent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDSPercent.ValueChanged += new System.EventHandler(this.txtGrandTotal_ValueChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(6, 45);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(26, 18);
            this.radLabel3.TabIndex = 12;
            this.radLabel3.Text = "TDS";
            // 
            // txtTDSAmount
            // 
            this.txtTDSAmount.AutoSize = false;
            this.txtTDSAmount.BackColor = System.Drawing.Color.White;
            this.txtTDSAmount.DecimalPlaces = 2;
            this.txtTDSAmount.Location = new System.Drawing.Point(120, 44);
            this.txtTDSAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtTDSAmount.Name = "txtTDSAmount";
            this.txtTDSAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtTDSAmount.ReadOnly = true;
            this.txtTDSAmount.ShowUpDownButtons = false;
            this.txtTDSAmount.Size = new System.Drawing.Size(80, 20);
            this.txtTDSAmount.TabIndex = 13;
            this.txtTDSAmount.TabStop = false;
            this.txtTDSAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(6, 137);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(55, 18);
            this.radLabel13.TabIndex = 8;
            this.radLabel13.Text = "Rounding";
            // 
            // txtRounding
            // 
            this.txtRounding.AutoSize = false;
            this.txtRounding.BackColor = System.Drawing.Color.White;
            this.txtRounding.DecimalPlaces = 2;
            this.txtRounding.Location = new System.Drawing.Point(120, 136);
            this.txtRounding.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtRounding.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.txtRounding.Name = "txtRounding";
            this.txtRounding.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtRounding.ShowUpDownButtons = false;
            this.txtRounding.Size = new System.Drawing.Size(80, 20);
            this.txtRounding.TabIndex = 9;
            this.txtRounding.TabStop = false;
            this.txtRounding.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRounding.ValueChanged += new System.EventHandler(this.txtGrandTotal_ValueChanged);
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(6, 114);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(72, 18);
            this.radLabel12.TabIndex = 6;
            this.radLabel12.Text = "IGST Amount";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.AutoSize = false;
            this.txtIGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtIGSTAmount.DecimalPlaces = 2;
            this.txtIGSTAmount.Location = new System.Drawing.Point(120, 113);
            this.txtIGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtIGSTAmount.ShowUpDownButtons = false;
            this.txtIGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtIGSTAmount.TabIndex = 7;
            this.txtIGSTAmount.TabStop = false;
            this.txtIGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIGSTAmount.ValueChanged += new System.EventHandler(this.txtGrandTotal_ValueChanged);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(6, 91);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(75, 18);
            this.radLabel11.TabIndex = 4;
            this.radLabel11.Text = "SGST Amount";
            // 
            // txtSGSTAmount
            // 
            this.txtSGSTAmount.AutoSize = false;
            this.txtSGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtSGSTAmount.DecimalPlaces = 2;
            this.txtSGSTAmount.Location = new System.Drawing.Point(120, 90);
            this.txtSGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtSGSTAmount.Name = "txtSGSTAmount";
            this.txtSGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtSGSTAmount.ShowUpDownButtons = false;
            this.txtSGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtSGSTAmount.TabIndex = 5;
            this.txtSGSTAmount.TabStop = false;
            this.txtSGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSGSTAmount.ValueChanged += new System.EventHandler(this.txtGrandTotal_ValueChanged);
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(6, 68);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(76, 18);
            this.radLabel10.TabIndex = 2;
            this.radLabel10.Text = "CGST Amount";
            // 
            // txtCGSTAmount
            // 
            this.txtCGSTAmount.AutoSize = false;
            this.txtCGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtCGSTAmount.DecimalPlaces = 2;
            this.txtCGSTAmount.Location = new System.Drawing.Point(120, 67);
            this.txtCGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtCGSTAmount.Name = "txtCGSTAmount";
            this.txtCGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtCGSTAmount.ShowUpDownButtons = false;
            this.txtCGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtCGSTAmount.TabIndex = 3;
            this.txtCGSTAmount.TabStop = false;
            this.txtCGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCGSTAmount.ValueChanged += new System.EventHandler(this.txtGrandTotal_ValueChanged);
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AutoSize = false;
            this.txtNetAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtNetAmount.DecimalPlaces = 2;
            this.txtNetAmount.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.Location = new System.Drawing.Point(120, 159);
            this.txtNetAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.ShowUpDownButtons = false;
            this.txtNetAmount.Size = new System.Drawing.Size(80, 20);
            this.txtNetAmount.TabIndex = 11;
            this.txtNetAmount.TabStop = false;
            this.txtNetAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(6, 160);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(68, 18);
            this.radLabel6.TabIndex = 10;
            this.radLabel6.Text = "Net Amount";
            // 
            // txtGrossAmount
            // 
            this.txtGrossAmount.AutoSize = false;
            this.txtGrossAmount.BackColor = System.Drawing.Color.White;
            this.txtGrossAmount.DecimalPlaces = 2;
            this.txtGrossAmount.Location = new System.Drawing.Point(120, 21);
            this.txtGrossAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtGrossAmount.Name = "txtGrossAmount";
            this.txtGrossAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtGrossAmount.ShowUpDownButtons = false;
            this.txtGrossAmount.Size = new System.Drawing.Size(80, 20);
            this.txtGrossAmount.TabIndex = 1;
            this.txtGrossAmount.TabStop = false;
            this.txtGrossAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossAmount.ValueChanged += new System.EventHandler(this.txtGrandTotal_ValueChanged);
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(6, 22);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(78, 18);
            this.radLabel5.TabIndex = 0;
            this.radLabel5.Text = "Gross Amount";
            // 
            // rgDetails
            // 
            this.rgDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDetails.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgDetails.Enabled = false;
            this.rgDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDetails.Location = new System.Drawing.Point(6, 6);
            // 
            // 
            // 
            this.rgDetails.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgDetails.MasterTemplate.AllowCellContextMenu = false;
            this.rgDetails.MasterTemplate.AllowColumnChooser = false;
            this.rgDetails.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgDetails.MasterTemplate.AllowColumnReorder = false;
            this.rgDetails.MasterTemplate.AllowColumnResize = false;
            this.rgDetails.MasterTemplate.AllowDragToGroup = false;
            this.rgDetails.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgDetails.MasterTemplate.AllowRowResize = false;
            this.rgDetails.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "ExpenseDetailID";
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ExpenseDetailID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.FieldName = "Particulars";
            gridViewTextBoxColumn2.HeaderText = "Particulars";
            gridViewTextBoxColumn2.MaxLength = 200;
            gridViewTextBoxColumn2.Name = "Particulars";
            gridViewTextBoxColumn2.Width = 400;
            gridViewTextBoxColumn3.FieldName = "HSN";
            gridViewTextBoxColumn3.HeaderText = "HSN";
            gridViewTextBoxColumn3.MaxLength = 10;
            gridViewTextBoxColumn3.Name = "HSN";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 120;
            gridViewTextBoxColumn4.DataType = typeof(double);
            gridViewTextBoxColumn4.FieldName = "Qty";
            gridViewTextBoxColumn4.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn4.HeaderText = "Qty";
            gridViewTextBoxColumn4.MaxLength = 10;
            gridViewTextBoxColumn4.Name = "Qty";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 120;
            gridViewTextBoxColumn5.DataType = typeof(double);
            gridViewTextBoxColumn5.FieldName = "Rate";
            gridViewTextBoxColumn5.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn5.HeaderText = "Rate";
            gridViewTextBoxColumn5.Name = "Rate";
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 120;
            gridViewTextBoxColumn6.DataType = typeof(double);
            gridViewTextBoxColumn6.FieldName = "GrossAmount";
            gridViewTextBoxColumn6.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Amount";
            gridViewTextBoxColumn6.Name = "GrossAmount";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 120;
            this.rgDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.rgDetails.MasterTemplate.EnableGrouping = false;
            this.rgDetails.MasterTemplate.MultiSelect = true;
            this.rgDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgDetails.Name = "rgDetails";
            // 
            // 
            // 
            this.rgDetails.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 6, 240, 150);
            this.rgDetails.ShowGroupPanel = false;
            this.rgDetails.ShowGroupPanelScrollbars = false;
            this.rgDetails.Size = new System.Drawing.Size(1024, 222);
            this.rgDetails.TabIndex = 3;
            this.rgDetails.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgDetails_CellBeginEdit);
            this.rgDetails.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgDetails_CellEndEdit);
            this.rgDetails.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgDetails_UserAddedRow);
            this.rgDetails.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgDetails_UserDeletedRow);
            // 
            // grpNotes
            // 
            this.grpNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Enabled = false;
            this.grpNotes.HeaderText = "Notes";
            this.grpNotes.Location = new System.Drawing.Point(623, 46);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(213, 120);
            this.grpNotes.TabIndex = 2;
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
            this.txtNotes.Location = new System.Drawing.Point(5, 22);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(202, 93);
            this.txtNotes.TabIndex = 0;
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
            this.toolStripControl1.ShowEditButton = true;
            this.toolStripControl1.ShowEmailButton = false;
            this.toolStripControl1.ShowExcelButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowImportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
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
            this.toolStripControl1.Size = new System.Drawing.Size(1050, 40);
            this.toolStripControl1.TabIndex = 5;
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // tabOtherInfo
            // 
            this.tabOtherInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabOtherInfo.Controls.Add(this.tabInvoiceDetails);
            this.tabOtherInfo.Controls.Add(this.tabPaymentHistory);
            this.tabOtherInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabOtherInfo.Location = new System.Drawing.Point(3, 237);
            this.tabOtherInfo.Name = "tabOtherInfo";
            this.tabOtherInfo.SelectedIndex = 0;
            this.tabOtherInfo.Size = new System.Drawing.Size(1044, 260);
            this.tabOtherInfo.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabOtherInfo.TabIndex = 8;
            // 
            // tabInvoiceDetails
            // 
            this.tabInvoiceDetails.BackColor = System.Drawing.SystemColors.Control;
            this.tabInvoiceDetails.Controls.Add(this.rgDetails);
            this.tabInvoiceDetails.Location = new System.Drawing.Point(4, 22);
            this.tabInvoiceDetails.Name = "tabInvoiceDetails";
            this.tabInvoiceDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabInvoiceDetails.Size = new System.Drawing.Size(1036, 234);
            this.tabInvoiceDetails.TabIndex = 2;
            this.tabInvoiceDetails.Text = "Details";
            // 
            // tabPaymentHistory
            // 
            this.tabPaymentHistory.BackColor = System.Drawing.SystemColors.Control;
            this.tabPaymentHistory.Controls.Add(this.rgPaymentHistory);
            this.tabPaymentHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPaymentHistory.Name = "tabPaymentHistory";
            this.tabPaymentHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPaymentHistory.Size = new System.Drawing.Size(1036, 234);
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
            gridViewTextBoxColumn7.FieldName = "PaymentDetailID";
            gridViewTextBoxColumn7.HeaderText = "PaymentDetailID";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "PaymentDetailID";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn8.FieldName = "PaymentNo";
            gridViewTextBoxColumn8.HeaderText = "Payment No.";
            gridViewTextBoxColumn8.Name = "PaymentNo";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 120;
            gridViewTextBoxColumn9.FieldName = "PaymentDate";
            gridViewTextBoxColumn9.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn9.HeaderText = "Date";
            gridViewTextBoxColumn9.Name = "PaymentDate";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 120;
            gridViewTextBoxColumn10.FieldName = "PaymentAmount";
            gridViewTextBoxColumn10.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn10.HeaderText = "Amount";
            gridViewTextBoxColumn10.Name = "PaymentAmount";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn10.Width = 120;
            gridViewTextBoxColumn11.FieldName = "PaymentDiscount";
            gridViewTextBoxColumn11.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn11.HeaderText = "Discount";
            gridViewTextBoxColumn11.Name = "PaymentDiscount";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn11.Width = 120;
            this.rgPaymentHistory.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11});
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
            this.rgPaymentHistory.Size = new System.Drawing.Size(1024, 222);
            this.rgPaymentHistory.TabIndex = 7;
            // 
            // ucExpense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabOtherInfo);
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.grpTotals);
            this.Controls.Add(this.grpInvoiceDetails);
            this.Controls.Add(this.grpVendor);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucExpense";
            this.Size = new System.Drawing.Size(1050, 500);
            this.Load += new System.EventHandler(this.ucExpense_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpVendor)).EndInit();
            this.grpVendor.ResumeLayout(false);
            this.grpVendor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpenseID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).EndInit();
            this.grpInvoiceDetails.ResumeLayout(false);
            this.grpInvoiceDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).EndInit();
            this.grpTotals.ResumeLayout(false);
            this.grpTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDSPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDSAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRounding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.tabOtherInfo.ResumeLayout(false);
            this.tabInvoiceDetails.ResumeLayout(false);
            this.tabPaymentHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpVendor;
        private Telerik.WinControls.UI.RadTextBox txtVendorDetails;
        private Telerik.WinControls.UI.RadDropDownList rcbVendor;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadLabel lblExpenseID;
        private Telerik.WinControls.UI.RadGroupBox grpInvoiceDetails;
        private Telerik.WinControls.UI.RadDateTimePicker dtpInvoiceDate;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox txtInvoiceNo;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadGroupBox grpTotals;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadSpinEditor txtRounding;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadSpinEditor txtIGSTAmount;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadSpinEditor txtSGSTAmount;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadSpinEditor txtCGSTAmount;
        private Telerik.WinControls.UI.RadSpinEditor txtNetAmount;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadSpinEditor txtGrossAmount;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadGridView rgDetails;
        private Telerik.WinControls.UI.RadGroupBox grpNotes;
        private Telerik.WinControls.UI.RadTextBox txtNotes;
        private Telerik.WinControls.UI.RadSpinEditor txtTDSPercent;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadSpinEditor txtTDSAmount;
        private System.Windows.Forms.TabControl tabOtherInfo;
        private System.Windows.Forms.TabPage tabInvoiceDetails;
        private System.Windows.Forms.TabPage tabPaymentHistory;
        private Telerik.WinControls.UI.RadGridView rgPaymentHistory;
    }
}
