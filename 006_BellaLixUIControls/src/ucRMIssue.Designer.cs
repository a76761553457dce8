namespace BellaLix.UI.Controls
{
    partial class ucRMIssue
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpJobber = new Telerik.WinControls.UI.RadGroupBox();
            this.txtJobberDetails = new Telerik.WinControls.UI.RadTextBox();
            this.lblRMPurchaseID = new Telerik.WinControls.UI.RadLabel();
            this.rcbJobber = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.grpBillDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.dtpDocDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.txtDocumentNo = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.grpTotals = new Telerik.WinControls.UI.RadGroupBox();
            this.Quantity = new Telerik.WinControls.UI.RadLabel();
            this.txtTotalQuantity = new Telerik.WinControls.UI.RadSpinEditor();
            this.label12 = new Telerik.WinControls.UI.RadLabel();
            this.txtGrossAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.grpNotes = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNotes = new Telerik.WinControls.UI.RadTextBox();
            this.tabOtherInfo = new System.Windows.Forms.TabControl();
            this.tabInvoiceDetails = new System.Windows.Forms.TabPage();
            this.rgRMIssueDetail = new Telerik.WinControls.UI.RadGridView();
            this.tabPaymentHistory = new System.Windows.Forms.TabPage();
            this.rgPaymentHistory = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpJobber)).BeginInit();
            this.grpJobber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobberDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRMPurchaseID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbJobber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBillDetails)).BeginInit();
            this.grpBillDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).BeginInit();
            this.grpTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.tabOtherInfo.SuspendLayout();
            this.tabInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMIssueDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMIssueDetail.MasterTemplate)).BeginInit();
            this.tabPaymentHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grpJobber
            // 
            this.grpJobber.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpJobber.Controls.Add(this.txtJobberDetails);
            this.grpJobber.Controls.Add(this.lblRMPurchaseID);
            this.grpJobber.Controls.Add(this.rcbJobber);
            this.grpJobber.Controls.Add(this.label1);
            this.grpJobber.Enabled = false;
            this.grpJobber.HeaderText = "Jobber Details";
            this.grpJobber.Location = new System.Drawing.Point(3, 46);
            this.grpJobber.Name = "grpJobber";
            this.grpJobber.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpJobber.Size = new System.Drawing.Size(365, 135);
            this.grpJobber.TabIndex = 7;
            this.grpJobber.TabStop = false;
            this.grpJobber.Text = "Jobber Details";
            // 
            // txtJobberDetails
            // 
            this.txtJobberDetails.AutoSize = false;
            this.txtJobberDetails.BackColor = System.Drawing.Color.White;
            this.txtJobberDetails.Location = new System.Drawing.Point(58, 51);
            this.txtJobberDetails.Multiline = true;
            this.txtJobberDetails.Name = "txtJobberDetails";
            this.txtJobberDetails.ReadOnly = true;
            this.txtJobberDetails.Size = new System.Drawing.Size(300, 75);
            this.txtJobberDetails.TabIndex = 2;
            this.txtJobberDetails.TabStop = false;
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
            // rcbJobber
            // 
            this.rcbJobber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rcbJobber.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rcbJobber.DropDownHeight = 200;
            this.rcbJobber.Location = new System.Drawing.Point(58, 25);
            this.rcbJobber.Name = "rcbJobber";
            this.rcbJobber.Size = new System.Drawing.Size(300, 20);
            this.rcbJobber.TabIndex = 1;
            this.rcbJobber.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rcbJobber_SelectedIndexChanged);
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
            this.grpBillDetails.Controls.Add(this.dtpDocDate);
            this.grpBillDetails.Controls.Add(this.label3);
            this.grpBillDetails.Controls.Add(this.txtDocumentNo);
            this.grpBillDetails.Controls.Add(this.label2);
            this.grpBillDetails.Enabled = false;
            this.grpBillDetails.HeaderText = "Bill Details";
            this.grpBillDetails.Location = new System.Drawing.Point(374, 46);
            this.grpBillDetails.Name = "grpBillDetails";
            this.grpBillDetails.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpBillDetails.Size = new System.Drawing.Size(230, 135);
            this.grpBillDetails.TabIndex = 8;
            this.grpBillDetails.TabStop = false;
            this.grpBillDetails.Text = "Bill Details";
            // 
            // dtpDocDate
            // 
            this.dtpDocDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDocDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDocDate.Location = new System.Drawing.Point(81, 51);
            this.dtpDocDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpDocDate.Name = "dtpDocDate";
            this.dtpDocDate.Size = new System.Drawing.Size(105, 20);
            this.dtpDocDate.TabIndex = 3;
            this.dtpDocDate.TabStop = false;
            this.dtpDocDate.Text = "01/07/2017";
            this.dtpDocDate.Value = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.BackColor = System.Drawing.Color.White;
            this.txtDocumentNo.Location = new System.Drawing.Point(81, 25);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Size = new System.Drawing.Size(141, 20);
            this.txtDocumentNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "Doc. No.";
            // 
            // grpTotals
            // 
            this.grpTotals.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTotals.Controls.Add(this.Quantity);
            this.grpTotals.Controls.Add(this.txtTotalQuantity);
            this.grpTotals.Controls.Add(this.label12);
            this.grpTotals.Controls.Add(this.txtGrossAmount);
            this.grpTotals.Enabled = false;
            this.grpTotals.HeaderText = "Totals";
            this.grpTotals.Location = new System.Drawing.Point(610, 46);
            this.grpTotals.Name = "grpTotals";
            this.grpTotals.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpTotals.Size = new System.Drawing.Size(230, 135);
            this.grpTotals.TabIndex = 9;
            this.grpTotals.TabStop = false;
            this.grpTotals.Text = "Totals";
            // 
            // Quantity
            // 
            this.Quantity.Location = new System.Drawing.Point(10, 41);
            this.Quantity.Name = "Quantity";
            this.Quantity.Size = new System.Drawing.Size(50, 18);
            this.Quantity.TabIndex = 2;
            this.Quantity.Text = "Discount";
            // 
            // txtTotalQuantity
            // 
            this.txtTotalQuantity.AutoSize = false;
            this.txtTotalQuantity.BackColor = System.Drawing.Color.White;
            this.txtTotalQuantity.DecimalPlaces = 2;
            this.txtTotalQuantity.Location = new System.Drawing.Point(115, 40);
            this.txtTotalQuantity.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtTotalQuantity.Name = "txtTotalQuantity";
            this.txtTotalQuantity.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtTotalQuantity.ReadOnly = true;
            this.txtTotalQuantity.ShowUpDownButtons = false;
            this.txtTotalQuantity.Size = new System.Drawing.Size(105, 20);
            this.txtTotalQuantity.TabIndex = 4;
            this.txtTotalQuantity.TabStop = false;
            this.txtTotalQuantity.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQuantity.ThousandsSeparator = true;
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
            this.txtGrossAmount.ReadOnly = true;
            this.txtGrossAmount.ShowUpDownButtons = false;
            this.txtGrossAmount.Size = new System.Drawing.Size(105, 20);
            this.txtGrossAmount.TabIndex = 1;
            this.txtGrossAmount.TabStop = false;
            this.txtGrossAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossAmount.ThousandsSeparator = true;
            // 
            // grpNotes
            // 
            this.grpNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Enabled = false;
            this.grpNotes.HeaderText = "Notes";
            this.grpNotes.Location = new System.Drawing.Point(846, 46);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(256, 135);
            this.grpNotes.TabIndex = 10;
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
            this.txtNotes.Size = new System.Drawing.Size(246, 110);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.TabStop = false;
            // 
            // tabOtherInfo
            // 
            this.tabOtherInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabOtherInfo.Controls.Add(this.tabInvoiceDetails);
            this.tabOtherInfo.Controls.Add(this.tabPaymentHistory);
            this.tabOtherInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabOtherInfo.Location = new System.Drawing.Point(3, 187);
            this.tabOtherInfo.Name = "tabOtherInfo";
            this.tabOtherInfo.SelectedIndex = 0;
            this.tabOtherInfo.Size = new System.Drawing.Size(1099, 270);
            this.tabOtherInfo.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabOtherInfo.TabIndex = 11;
            // 
            // tabInvoiceDetails
            // 
            this.tabInvoiceDetails.BackColor = System.Drawing.SystemColors.Control;
            this.tabInvoiceDetails.Controls.Add(this.rgRMIssueDetail);
            this.tabInvoiceDetails.Location = new System.Drawing.Point(4, 22);
            this.tabInvoiceDetails.Name = "tabInvoiceDetails";
            this.tabInvoiceDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabInvoiceDetails.Size = new System.Drawing.Size(1091, 244);
            this.tabInvoiceDetails.TabIndex = 2;
            this.tabInvoiceDetails.Text = "Details";
            // 
            // rgRMIssueDetail
            // 
            this.rgRMIssueDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgRMIssueDetail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgRMIssueDetail.Enabled = false;
            this.rgRMIssueDetail.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgRMIssueDetail.Location = new System.Drawing.Point(6, 6);
            // 
            // 
            // 
            this.rgRMIssueDetail.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgRMIssueDetail.MasterTemplate.AllowCellContextMenu = false;
            this.rgRMIssueDetail.MasterTemplate.AllowColumnChooser = false;
            this.rgRMIssueDetail.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgRMIssueDetail.MasterTemplate.AllowColumnReorder = false;
            this.rgRMIssueDetail.MasterTemplate.AllowColumnResize = false;
            this.rgRMIssueDetail.MasterTemplate.AllowDragToGroup = false;
            this.rgRMIssueDetail.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgRMIssueDetail.MasterTemplate.AllowRowResize = false;
            this.rgRMIssueDetail.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "RMIssueDetailRawMaterialID";
            gridViewTextBoxColumn1.HeaderText = "RawMaterialID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "RMIssueDetailRawMaterialID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 70;
            gridViewComboBoxColumn1.FieldName = "RMIssueProcessID";
            gridViewComboBoxColumn1.HeaderText = "Process";
            gridViewComboBoxColumn1.Name = "RMIssueProcessID";
            gridViewComboBoxColumn1.Width = 150;
            gridViewComboBoxColumn2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            gridViewComboBoxColumn2.FieldName = "RMIssueDetailRawMaterialID";
            gridViewComboBoxColumn2.HeaderText = "DesignNo/Name";
            gridViewComboBoxColumn2.Name = "RMIssueDetailDNo";
            gridViewComboBoxColumn2.Width = 150;
            gridViewComboBoxColumn3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn3.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            gridViewComboBoxColumn3.FieldName = "RMIssueDetailRawMaterialID";
            gridViewComboBoxColumn3.HeaderText = "Description";
            gridViewComboBoxColumn3.Name = "RMIssueDetailDescription";
            gridViewComboBoxColumn3.Width = 250;
            gridViewComboBoxColumn4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn4.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            gridViewComboBoxColumn4.FieldName = "RMIssueDetailGroup";
            gridViewComboBoxColumn4.HeaderText = "Group";
            gridViewComboBoxColumn4.Name = "RMIssueDetailGroup";
            gridViewComboBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn4.Width = 100;
            gridViewComboBoxColumn5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn5.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            gridViewComboBoxColumn5.FieldName = "RMIssueDetailType";
            gridViewComboBoxColumn5.HeaderText = "Type";
            gridViewComboBoxColumn5.Name = "RMIssueDetailType";
            gridViewComboBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn5.Width = 100;
            gridViewTextBoxColumn2.FieldName = "RMIssueDetailHSN";
            gridViewTextBoxColumn2.HeaderText = "HSN";
            gridViewTextBoxColumn2.MaxLength = 10;
            gridViewTextBoxColumn2.Name = "RMIssueDetailHSN";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "RMIssueDetailWidth";
            gridViewTextBoxColumn3.HeaderText = "Width";
            gridViewTextBoxColumn3.Name = "RMIssueDetailWidth";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "RMIssueDetailUnit";
            gridViewTextBoxColumn4.HeaderText = "Measurement Unit";
            gridViewTextBoxColumn4.Name = "RMIssueDetailUnit";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 125;
            gridViewTextBoxColumn5.DataType = typeof(double);
            gridViewTextBoxColumn5.FieldName = "RMIssueDetailTotalQty";
            gridViewTextBoxColumn5.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn5.HeaderText = "Total Qty";
            gridViewTextBoxColumn5.Name = "RMIssueDetailTotalQty";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 75;
            gridViewTextBoxColumn6.FieldName = "RMIssueDetailTaxableAmount";
            gridViewTextBoxColumn6.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Rate";
            gridViewTextBoxColumn6.Name = "RMIssueDetailTaxableAmount";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 90;
            gridViewTextBoxColumn7.DataType = typeof(double);
            gridViewTextBoxColumn7.FieldName = "RMIssueDetailTotal";
            gridViewTextBoxColumn7.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "Total";
            gridViewTextBoxColumn7.Name = "RMIssueDetailTotal";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 90;
            this.rgRMIssueDetail.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewComboBoxColumn1,
            gridViewComboBoxColumn2,
            gridViewComboBoxColumn3,
            gridViewComboBoxColumn4,
            gridViewComboBoxColumn5,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.rgRMIssueDetail.MasterTemplate.EnableGrouping = false;
            this.rgRMIssueDetail.MasterTemplate.MultiSelect = true;
            this.rgRMIssueDetail.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgRMIssueDetail.Name = "rgRMIssueDetail";
            // 
            // 
            // 
            this.rgRMIssueDetail.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 6, 1079, 232);
            this.rgRMIssueDetail.ShowGroupPanel = false;
            this.rgRMIssueDetail.ShowGroupPanelScrollbars = false;
            this.rgRMIssueDetail.Size = new System.Drawing.Size(1079, 232);
            this.rgRMIssueDetail.TabIndex = 3;
            this.rgRMIssueDetail.EditorRequired += new Telerik.WinControls.UI.EditorRequiredEventHandler(this.rgRMIssueDetail_EditorRequired);
            this.rgRMIssueDetail.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgRMIssueDetail_CellBeginEdit);
            this.rgRMIssueDetail.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgRMIssueDetail_CellEndEdit);
            // 
            // tabPaymentHistory
            // 
            this.tabPaymentHistory.BackColor = System.Drawing.SystemColors.Control;
            this.tabPaymentHistory.Controls.Add(this.rgPaymentHistory);
            this.tabPaymentHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPaymentHistory.Name = "tabPaymentHistory";
            this.tabPaymentHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPaymentHistory.Size = new System.Drawing.Size(1091, 244);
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
            gridViewTextBoxColumn8.FieldName = "PaymentDetailID";
            gridViewTextBoxColumn8.HeaderText = "PaymentDetailID";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "PaymentDetailID";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn9.FieldName = "PaymentNo";
            gridViewTextBoxColumn9.HeaderText = "Payment No.";
            gridViewTextBoxColumn9.Name = "PaymentNo";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 120;
            gridViewTextBoxColumn10.FieldName = "PaymentDate";
            gridViewTextBoxColumn10.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn10.HeaderText = "Date";
            gridViewTextBoxColumn10.Name = "PaymentDate";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.Width = 120;
            gridViewTextBoxColumn11.FieldName = "PaymentAmount";
            gridViewTextBoxColumn11.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn11.HeaderText = "Amount";
            gridViewTextBoxColumn11.Name = "PaymentAmount";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn11.Width = 120;
            gridViewTextBoxColumn12.FieldName = "PaymentDiscount";
            gridViewTextBoxColumn12.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn12.HeaderText = "Discount";
            gridViewTextBoxColumn12.Name = "PaymentDiscount";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn12.Width = 120;
            this.rgPaymentHistory.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12});
            this.rgPaymentHistory.MasterTemplate.EnableGrouping = false;
            this.rgPaymentHistory.MasterTemplate.MultiSelect = true;
            this.rgPaymentHistory.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgPaymentHistory.Name = "rgPaymentHistory";
            // 
            // 
            // 
            this.rgPaymentHistory.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 6, 1079, 232);
            this.rgPaymentHistory.ShowGroupPanel = false;
            this.rgPaymentHistory.ShowGroupPanelScrollbars = false;
            this.rgPaymentHistory.Size = new System.Drawing.Size(1079, 232);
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
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(1105, 40);
            this.toolStripControl1.TabIndex = 6;
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // ucRMIssue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabOtherInfo);
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.grpTotals);
            this.Controls.Add(this.grpBillDetails);
            this.Controls.Add(this.grpJobber);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucRMIssue";
            this.Size = new System.Drawing.Size(1105, 460);
            this.Load += new System.EventHandler(this.ucRMIssue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpJobber)).EndInit();
            this.grpJobber.ResumeLayout(false);
            this.grpJobber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobberDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRMPurchaseID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbJobber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBillDetails)).EndInit();
            this.grpBillDetails.ResumeLayout(false);
            this.grpBillDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).EndInit();
            this.grpTotals.ResumeLayout(false);
            this.grpTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.tabOtherInfo.ResumeLayout(false);
            this.tabInvoiceDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgRMIssueDetail.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMIssueDetail)).EndInit();
            this.tabPaymentHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpJobber;
        private Telerik.WinControls.UI.RadTextBox txtJobberDetails;
        private Telerik.WinControls.UI.RadLabel lblRMPurchaseID;
        private Telerik.WinControls.UI.RadDropDownList rcbJobber;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadGroupBox grpBillDetails;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDocDate;
        private Telerik.WinControls.UI.RadLabel label3;
        private Telerik.WinControls.UI.RadTextBox txtDocumentNo;
        private Telerik.WinControls.UI.RadLabel label2;
        private Telerik.WinControls.UI.RadGroupBox grpTotals;
        private Telerik.WinControls.UI.RadLabel Quantity;
        private Telerik.WinControls.UI.RadSpinEditor txtTotalQuantity;
        private Telerik.WinControls.UI.RadLabel label12;
        private Telerik.WinControls.UI.RadSpinEditor txtGrossAmount;
        private Telerik.WinControls.UI.RadGroupBox grpNotes;
        private Telerik.WinControls.UI.RadTextBox txtNotes;
        private System.Windows.Forms.TabControl tabOtherInfo;
        private System.Windows.Forms.TabPage tabInvoiceDetails;
        private Telerik.WinControls.UI.RadGridView rgRMIssueDetail;
        private System.Windows.Forms.TabPage tabPaymentHistory;
        private Telerik.WinControls.UI.RadGridView rgPaymentHistory;
    }
}
