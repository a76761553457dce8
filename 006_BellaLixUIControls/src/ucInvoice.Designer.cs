namespace BellaLix.UI.Controls
{
    partial class ucInvoice
    {
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpCustomer = new Telerik.WinControls.UI.RadGroupBox();
            this.lblBillingName = new Telerik.WinControls.UI.RadLabel();
            this.txtCustomerDetails = new Telerik.WinControls.UI.RadTextBox();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.txtInvoiceNumber = new System.Windows.Forms.Label();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.dtpInvoiceDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.lblInvoiceID = new Telerik.WinControls.UI.RadLabel();
            this.label7 = new Telerik.WinControls.UI.RadLabel();
            this.txtCreditLimit = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtCreditDays = new Telerik.WinControls.UI.RadSpinEditor();
            this.cmbAddress = new Telerik.WinControls.UI.RadDropDownList();
            this.grpTotals = new Telerik.WinControls.UI.RadGroupBox();
            this.txtAddDiscountAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.txtAddDiscountPercent = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtRounding = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtIGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtSGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.txtCGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtBillAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtTaxableAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtDiscountAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtNetAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtGrossAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtPackingCharge = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtTotalQuantity = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new Telerik.WinControls.UI.RadLabel();
            this.label8 = new Telerik.WinControls.UI.RadLabel();
            this.txtDiscountPercent = new Telerik.WinControls.UI.RadSpinEditor();
            this.chkExport = new Telerik.WinControls.UI.RadCheckBox();
            this.cmbValuedBy = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.cmbBroker = new Telerik.WinControls.UI.RadDropDownList();
            this.label16 = new Telerik.WinControls.UI.RadLabel();
            this.grpInvoiceDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.chkPrintMRP = new Telerik.WinControls.UI.RadCheckBox();
            this.dtpPOBillDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.txtPOBillNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.dtpEWayBillDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.txtEWayBillNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.txtBrokerPercent = new Telerik.WinControls.UI.RadSpinEditor();
            this.dtpLRDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtLRNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cmbTransporter = new Telerik.WinControls.UI.RadDropDownList();
            this.label15 = new Telerik.WinControls.UI.RadLabel();
            this.cmbTransportType = new Telerik.WinControls.UI.RadDropDownList();
            this.label6 = new Telerik.WinControls.UI.RadLabel();
            this.txtDeliveredAt = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new Telerik.WinControls.UI.RadLabel();
            this.txtPreparedBy = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new Telerik.WinControls.UI.RadLabel();
            this.tabOtherInfo = new System.Windows.Forms.TabControl();
            this.tabInvoiceDetails = new System.Windows.Forms.TabPage();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.txtBarcode = new Telerik.WinControls.UI.RadTextBox();
            this.rgDetails = new Telerik.WinControls.UI.RadGridView();
            this.tabPaymentHistory = new System.Windows.Forms.TabPage();
            this.rgPaymentHistory = new Telerik.WinControls.UI.RadGridView();
            this.grpNotes = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNotes = new Telerik.WinControls.UI.RadTextBox();
            this.picImage2 = new System.Windows.Forms.PictureBox();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).BeginInit();
            this.grpCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvoiceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).BeginInit();
            this.grpTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDiscountAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRounding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxableAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackingCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbValuedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).BeginInit();
            this.grpInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintMRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPOBillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEWayBillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEWayBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrokerPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLRNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveredAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            this.tabOtherInfo.SuspendLayout();
            this.tabInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails.MasterTemplate)).BeginInit();
            this.tabPaymentHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage2)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCustomer
            // 
            this.grpCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpCustomer.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grpCustomer.Controls.Add(this.lblBillingName);
            this.grpCustomer.Controls.Add(this.txtCustomerDetails);
            this.grpCustomer.Controls.Add(this.cmbCustomer);
            this.grpCustomer.Controls.Add(this.label1);
            this.grpCustomer.Controls.Add(this.txtInvoiceNumber);
            this.grpCustomer.Controls.Add(this.label2);
            this.grpCustomer.Controls.Add(this.label3);
            this.grpCustomer.Controls.Add(this.dtpInvoiceDate);
            this.grpCustomer.Controls.Add(this.radLabel3);
            this.grpCustomer.Controls.Add(this.lblInvoiceID);
            this.grpCustomer.Controls.Add(this.label7);
            this.grpCustomer.Controls.Add(this.txtCreditLimit);
            this.grpCustomer.Controls.Add(this.txtCreditDays);
            this.grpCustomer.Controls.Add(this.cmbAddress);
            this.grpCustomer.Enabled = false;
            this.grpCustomer.HeaderText = "Customer Details";
            this.grpCustomer.Location = new System.Drawing.Point(3, 46);
            this.grpCustomer.Name = "grpCustomer";
            this.grpCustomer.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 46, 200, 100);
            this.grpCustomer.RootElement.Enabled = false;
            this.grpCustomer.Size = new System.Drawing.Size(358, 230);
            this.grpCustomer.TabIndex = 0;
            this.grpCustomer.TabStop = false;
            this.grpCustomer.Text = "Customer Details";
            // 
            // lblBillingName
            // 
            this.lblBillingName.AutoSize = false;
            this.lblBillingName.BackColor = System.Drawing.Color.White;
            this.lblBillingName.Location = new System.Drawing.Point(50, 138);
            this.lblBillingName.Name = "lblBillingName";
            this.lblBillingName.RootElement.ControlBounds = new System.Drawing.Rectangle(50, 138, 100, 18);
            this.lblBillingName.RootElement.Enabled = false;
            this.lblBillingName.Size = new System.Drawing.Size(300, 20);
            this.lblBillingName.TabIndex = 3;
            // 
            // txtCustomerDetails
            // 
            this.txtCustomerDetails.AutoSize = false;
            this.txtCustomerDetails.BackColor = System.Drawing.Color.White;
            this.txtCustomerDetails.Location = new System.Drawing.Point(50, 46);
            this.txtCustomerDetails.Multiline = true;
            this.txtCustomerDetails.Name = "txtCustomerDetails";
            this.txtCustomerDetails.ReadOnly = true;
            this.txtCustomerDetails.RootElement.ControlBounds = new System.Drawing.Rectangle(50, 46, 100, 20);
            this.txtCustomerDetails.RootElement.Enabled = false;
            this.txtCustomerDetails.Size = new System.Drawing.Size(282, 89);
            this.txtCustomerDetails.TabIndex = 2;
            this.txtCustomerDetails.TabStop = false;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(50, 22);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.RootElement.ControlBounds = new System.Drawing.Rectangle(50, 22, 125, 20);
            this.cmbCustomer.RootElement.Enabled = false;
            this.cmbCustomer.RootElement.StretchVertically = true;
            this.cmbCustomer.Size = new System.Drawing.Size(300, 20);
            this.cmbCustomer.TabIndex = 1;
            this.cmbCustomer.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 26, 100, 18);
            this.label1.RootElement.Enabled = false;
            this.label1.Size = new System.Drawing.Size(36, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInvoiceNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvoiceNumber.Location = new System.Drawing.Point(50, 161);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(120, 21);
            this.txtInvoiceNumber.TabIndex = 5;
            this.txtInvoiceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label2.Location = new System.Drawing.Point(6, 162);
            this.label2.Name = "label2";
            this.label2.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 162, 100, 18);
            this.label2.RootElement.Enabled = false;
            this.label2.Size = new System.Drawing.Size(24, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "No.";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(229, 162);
            this.label3.Name = "label3";
            this.label3.RootElement.ControlBounds = new System.Drawing.Rectangle(229, 162, 100, 18);
            this.label3.RootElement.Enabled = false;
            this.label3.Size = new System.Drawing.Size(30, 18);
            this.label3.TabIndex = 7;
            this.label3.Text = "Date";
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtpInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceDate.Location = new System.Drawing.Point(265, 161);
            this.dtpInvoiceDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.RootElement.ControlBounds = new System.Drawing.Rectangle(265, 161, 164, 20);
            this.dtpInvoiceDate.RootElement.Enabled = false;
            this.dtpInvoiceDate.RootElement.StretchVertically = true;
            this.dtpInvoiceDate.Size = new System.Drawing.Size(85, 20);
            this.dtpInvoiceDate.TabIndex = 8;
            this.dtpInvoiceDate.TabStop = false;
            this.dtpInvoiceDate.Value = new System.DateTime(0);
            // 
            // radLabel3
            // 
            this.radLabel3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel3.Location = new System.Drawing.Point(233, 185);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RootElement.ControlBounds = new System.Drawing.Rectangle(233, 185, 100, 18);
            this.radLabel3.RootElement.Enabled = false;
            this.radLabel3.Size = new System.Drawing.Size(31, 18);
            this.radLabel3.TabIndex = 11;
            this.radLabel3.Text = "Limit";
            this.radLabel3.Visible = false;
            // 
            // lblInvoiceID
            // 
            this.lblInvoiceID.AutoSize = false;
            this.lblInvoiceID.BackColor = System.Drawing.Color.White;
            this.lblInvoiceID.Location = new System.Drawing.Point(176, 161);
            this.lblInvoiceID.Name = "lblInvoiceID";
            this.lblInvoiceID.RootElement.ControlBounds = new System.Drawing.Rectangle(176, 161, 100, 18);
            this.lblInvoiceID.RootElement.Enabled = false;
            this.lblInvoiceID.Size = new System.Drawing.Size(50, 20);
            this.lblInvoiceID.TabIndex = 6;
            this.lblInvoiceID.Text = "0";
            this.lblInvoiceID.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label7.Location = new System.Drawing.Point(64, 185);
            this.label7.Name = "label7";
            this.label7.RootElement.ControlBounds = new System.Drawing.Rectangle(64, 185, 100, 18);
            this.label7.RootElement.Enabled = false;
            this.label7.Size = new System.Drawing.Size(63, 18);
            this.label7.TabIndex = 9;
            this.label7.Text = "Credit Days";
            this.label7.Visible = false;
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtCreditLimit.Location = new System.Drawing.Point(265, 184);
            this.txtCreditLimit.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.RootElement.ControlBounds = new System.Drawing.Rectangle(265, 184, 100, 20);
            this.txtCreditLimit.RootElement.Enabled = false;
            this.txtCreditLimit.RootElement.StretchVertically = true;
            this.txtCreditLimit.Size = new System.Drawing.Size(85, 20);
            this.txtCreditLimit.TabIndex = 12;
            this.txtCreditLimit.TabStop = false;
            this.txtCreditLimit.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCreditLimit.ThousandsSeparator = true;
            this.txtCreditLimit.Visible = false;
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtCreditDays.Location = new System.Drawing.Point(133, 184);
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.RootElement.ControlBounds = new System.Drawing.Rectangle(133, 184, 100, 20);
            this.txtCreditDays.RootElement.Enabled = false;
            this.txtCreditDays.RootElement.StretchVertically = true;
            this.txtCreditDays.Size = new System.Drawing.Size(93, 20);
            this.txtCreditDays.TabIndex = 10;
            this.txtCreditDays.TabStop = false;
            this.txtCreditDays.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCreditDays.Visible = false;
            // 
            // cmbAddress
            // 
            this.cmbAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAddress.AutoSize = false;
            this.cmbAddress.AutoSizeItems = true;
            this.cmbAddress.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cmbAddress.DropDownHeight = 200;
            this.cmbAddress.Location = new System.Drawing.Point(50, 46);
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.RootElement.ControlBounds = new System.Drawing.Rectangle(50, 46, 125, 20);
            this.cmbAddress.RootElement.Enabled = false;
            this.cmbAddress.Size = new System.Drawing.Size(300, 89);
            this.cmbAddress.TabIndex = 13;
            this.cmbAddress.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbAddress_SelectedIndexChanged);
            // 
            // grpTotals
            // 
            this.grpTotals.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTotals.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grpTotals.Controls.Add(this.txtAddDiscountAmount);
            this.grpTotals.Controls.Add(this.radLabel19);
            this.grpTotals.Controls.Add(this.txtAddDiscountPercent);
            this.grpTotals.Controls.Add(this.radLabel13);
            this.grpTotals.Controls.Add(this.txtRounding);
            this.grpTotals.Controls.Add(this.radLabel12);
            this.grpTotals.Controls.Add(this.txtIGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel11);
            this.grpTotals.Controls.Add(this.txtSGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel10);
            this.grpTotals.Controls.Add(this.txtCGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel8);
            this.grpTotals.Controls.Add(this.txtBillAmount);
            this.grpTotals.Controls.Add(this.radLabel9);
            this.grpTotals.Controls.Add(this.txtTaxableAmount);
            this.grpTotals.Controls.Add(this.txtDiscountAmount);
            this.grpTotals.Controls.Add(this.txtNetAmount);
            this.grpTotals.Controls.Add(this.radLabel6);
            this.grpTotals.Controls.Add(this.txtGrossAmount);
            this.grpTotals.Controls.Add(this.radLabel5);
            this.grpTotals.Controls.Add(this.radLabel4);
            this.grpTotals.Controls.Add(this.txtPackingCharge);
            this.grpTotals.Controls.Add(this.txtTotalQuantity);
            this.grpTotals.Controls.Add(this.label13);
            this.grpTotals.Controls.Add(this.label8);
            this.grpTotals.Controls.Add(this.txtDiscountPercent);
            this.grpTotals.Enabled = false;
            this.grpTotals.HeaderText = "Amount Details";
            this.grpTotals.Location = new System.Drawing.Point(1033, 46);
            this.grpTotals.Name = "grpTotals";
            this.grpTotals.RootElement.ControlBounds = new System.Drawing.Rectangle(1033, 46, 200, 100);
            this.grpTotals.RootElement.Enabled = false;
            this.grpTotals.Size = new System.Drawing.Size(260, 300);
            this.grpTotals.TabIndex = 4;
            this.grpTotals.TabStop = false;
            this.grpTotals.Text = "Amount Details";
            // 
            // txtAddDiscountAmount
            // 
            this.txtAddDiscountAmount.AutoSize = false;
            this.txtAddDiscountAmount.BackColor = System.Drawing.Color.White;
            this.txtAddDiscountAmount.DecimalPlaces = 2;
            this.txtAddDiscountAmount.Location = new System.Drawing.Point(172, 276);
            this.txtAddDiscountAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtAddDiscountAmount.Name = "txtAddDiscountAmount";
            this.txtAddDiscountAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtAddDiscountAmount.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 276, 100, 20);
            this.txtAddDiscountAmount.RootElement.Enabled = false;
            this.txtAddDiscountAmount.ShowUpDownButtons = false;
            this.txtAddDiscountAmount.Size = new System.Drawing.Size(80, 20);
            this.txtAddDiscountAmount.TabIndex = 25;
            this.txtAddDiscountAmount.TabStop = false;
            this.txtAddDiscountAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddDiscountAmount.ValueChanged += new System.EventHandler(this.txtAddDiscountAmount_ValueChanged);
            // 
            // radLabel19
            // 
            this.radLabel19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel19.Location = new System.Drawing.Point(6, 277);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 277, 100, 18);
            this.radLabel19.RootElement.Enabled = false;
            this.radLabel19.Size = new System.Drawing.Size(89, 18);
            this.radLabel19.TabIndex = 23;
            this.radLabel19.Text = "Add. Discount %";
            // 
            // txtAddDiscountPercent
            // 
            this.txtAddDiscountPercent.AutoSize = false;
            this.txtAddDiscountPercent.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtAddDiscountPercent.DecimalPlaces = 2;
            this.txtAddDiscountPercent.Location = new System.Drawing.Point(116, 276);
            this.txtAddDiscountPercent.Name = "txtAddDiscountPercent";
            this.txtAddDiscountPercent.RootElement.ControlBounds = new System.Drawing.Rectangle(116, 276, 100, 20);
            this.txtAddDiscountPercent.RootElement.Enabled = false;
            this.txtAddDiscountPercent.ShowUpDownButtons = false;
            this.txtAddDiscountPercent.Size = new System.Drawing.Size(50, 20);
            this.txtAddDiscountPercent.TabIndex = 24;
            this.txtAddDiscountPercent.TabStop = false;
            this.txtAddDiscountPercent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAddDiscountPercent.ValueChanged += new System.EventHandler(this.txtAddDiscountPercent_ValueChanged);
            // 
            // radLabel13
            // 
            this.radLabel13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel13.Location = new System.Drawing.Point(6, 208);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 208, 100, 18);
            this.radLabel13.RootElement.Enabled = false;
            this.radLabel13.Size = new System.Drawing.Size(55, 18);
            this.radLabel13.TabIndex = 17;
            this.radLabel13.Text = "Rounding";
            // 
            // txtRounding
            // 
            this.txtRounding.AutoSize = false;
            this.txtRounding.BackColor = System.Drawing.Color.White;
            this.txtRounding.DecimalPlaces = 2;
            this.txtRounding.Location = new System.Drawing.Point(172, 207);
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
            this.txtRounding.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 207, 100, 20);
            this.txtRounding.RootElement.Enabled = false;
            this.txtRounding.ShowUpDownButtons = false;
            this.txtRounding.Size = new System.Drawing.Size(80, 20);
            this.txtRounding.TabIndex = 18;
            this.txtRounding.TabStop = false;
            this.txtRounding.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel12
            // 
            this.radLabel12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel12.Location = new System.Drawing.Point(6, 162);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 162, 100, 18);
            this.radLabel12.RootElement.Enabled = false;
            this.radLabel12.Size = new System.Drawing.Size(72, 18);
            this.radLabel12.TabIndex = 13;
            this.radLabel12.Text = "IGST Amount";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.AutoSize = false;
            this.txtIGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtIGSTAmount.DecimalPlaces = 2;
            this.txtIGSTAmount.Location = new System.Drawing.Point(172, 161);
            this.txtIGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtIGSTAmount.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 161, 100, 20);
            this.txtIGSTAmount.RootElement.Enabled = false;
            this.txtIGSTAmount.ShowUpDownButtons = false;
            this.txtIGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtIGSTAmount.TabIndex = 14;
            this.txtIGSTAmount.TabStop = false;
            this.txtIGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel11
            // 
            this.radLabel11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel11.Location = new System.Drawing.Point(6, 139);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 139, 100, 18);
            this.radLabel11.RootElement.Enabled = false;
            this.radLabel11.Size = new System.Drawing.Size(75, 18);
            this.radLabel11.TabIndex = 11;
            this.radLabel11.Text = "SGST Amount";
            // 
            // txtSGSTAmount
            // 
            this.txtSGSTAmount.AutoSize = false;
            this.txtSGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtSGSTAmount.DecimalPlaces = 2;
            this.txtSGSTAmount.Location = new System.Drawing.Point(172, 138);
            this.txtSGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtSGSTAmount.Name = "txtSGSTAmount";
            this.txtSGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtSGSTAmount.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 138, 100, 20);
            this.txtSGSTAmount.RootElement.Enabled = false;
            this.txtSGSTAmount.ShowUpDownButtons = false;
            this.txtSGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtSGSTAmount.TabIndex = 12;
            this.txtSGSTAmount.TabStop = false;
            this.txtSGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel10
            // 
            this.radLabel10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel10.Location = new System.Drawing.Point(6, 116);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 116, 100, 18);
            this.radLabel10.RootElement.Enabled = false;
            this.radLabel10.Size = new System.Drawing.Size(76, 18);
            this.radLabel10.TabIndex = 9;
            this.radLabel10.Text = "CGST Amount";
            // 
            // txtCGSTAmount
            // 
            this.txtCGSTAmount.AutoSize = false;
            this.txtCGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtCGSTAmount.DecimalPlaces = 2;
            this.txtCGSTAmount.Location = new System.Drawing.Point(172, 115);
            this.txtCGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtCGSTAmount.Name = "txtCGSTAmount";
            this.txtCGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtCGSTAmount.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 115, 100, 20);
            this.txtCGSTAmount.RootElement.Enabled = false;
            this.txtCGSTAmount.ShowUpDownButtons = false;
            this.txtCGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtCGSTAmount.TabIndex = 10;
            this.txtCGSTAmount.TabStop = false;
            this.txtCGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel8
            // 
            this.radLabel8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel8.Location = new System.Drawing.Point(6, 185);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 185, 100, 18);
            this.radLabel8.RootElement.Enabled = false;
            this.radLabel8.Size = new System.Drawing.Size(64, 18);
            this.radLabel8.TabIndex = 15;
            this.radLabel8.Text = "Bill Amount";
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.AutoSize = false;
            this.txtBillAmount.BackColor = System.Drawing.Color.White;
            this.txtBillAmount.DecimalPlaces = 2;
            this.txtBillAmount.Location = new System.Drawing.Point(172, 184);
            this.txtBillAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtBillAmount.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 184, 100, 20);
            this.txtBillAmount.RootElement.Enabled = false;
            this.txtBillAmount.ShowUpDownButtons = false;
            this.txtBillAmount.Size = new System.Drawing.Size(80, 20);
            this.txtBillAmount.TabIndex = 16;
            this.txtBillAmount.TabStop = false;
            this.txtBillAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel9
            // 
            this.radLabel9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel9.Location = new System.Drawing.Point(6, 93);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 93, 100, 18);
            this.radLabel9.RootElement.Enabled = false;
            this.radLabel9.Size = new System.Drawing.Size(88, 18);
            this.radLabel9.TabIndex = 7;
            this.radLabel9.Text = "Taxable Amount";
            // 
            // txtTaxableAmount
            // 
            this.txtTaxableAmount.AutoSize = false;
            this.txtTaxableAmount.BackColor = System.Drawing.Color.White;
            this.txtTaxableAmount.DecimalPlaces = 2;
            this.txtTaxableAmount.Location = new System.Drawing.Point(172, 92);
            this.txtTaxableAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtTaxableAmount.Name = "txtTaxableAmount";
            this.txtTaxableAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtTaxableAmount.ReadOnly = true;
            this.txtTaxableAmount.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 92, 100, 20);
            this.txtTaxableAmount.RootElement.Enabled = false;
            this.txtTaxableAmount.ShowUpDownButtons = false;
            this.txtTaxableAmount.Size = new System.Drawing.Size(80, 20);
            this.txtTaxableAmount.TabIndex = 8;
            this.txtTaxableAmount.TabStop = false;
            this.txtTaxableAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountAmount
            // 
            this.txtDiscountAmount.AutoSize = false;
            this.txtDiscountAmount.BackColor = System.Drawing.Color.White;
            this.txtDiscountAmount.DecimalPlaces = 2;
            this.txtDiscountAmount.Location = new System.Drawing.Point(172, 69);
            this.txtDiscountAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtDiscountAmount.Name = "txtDiscountAmount";
            this.txtDiscountAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtDiscountAmount.ReadOnly = true;
            this.txtDiscountAmount.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 69, 100, 20);
            this.txtDiscountAmount.RootElement.Enabled = false;
            this.txtDiscountAmount.ShowUpDownButtons = false;
            this.txtDiscountAmount.Size = new System.Drawing.Size(80, 20);
            this.txtDiscountAmount.TabIndex = 6;
            this.txtDiscountAmount.TabStop = false;
            this.txtDiscountAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AutoSize = false;
            this.txtNetAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtNetAmount.DecimalPlaces = 2;
            this.txtNetAmount.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.Location = new System.Drawing.Point(172, 253);
            this.txtNetAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 253, 100, 20);
            this.txtNetAmount.RootElement.Enabled = false;
            this.txtNetAmount.ShowUpDownButtons = false;
            this.txtNetAmount.Size = new System.Drawing.Size(80, 20);
            this.txtNetAmount.TabIndex = 22;
            this.txtNetAmount.TabStop = false;
            this.txtNetAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel6
            // 
            this.radLabel6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel6.Location = new System.Drawing.Point(6, 254);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 254, 100, 18);
            this.radLabel6.RootElement.Enabled = false;
            this.radLabel6.Size = new System.Drawing.Size(68, 18);
            this.radLabel6.TabIndex = 21;
            this.radLabel6.Text = "Net Amount";
            // 
            // txtGrossAmount
            // 
            this.txtGrossAmount.AutoSize = false;
            this.txtGrossAmount.BackColor = System.Drawing.Color.White;
            this.txtGrossAmount.DecimalPlaces = 2;
            this.txtGrossAmount.Location = new System.Drawing.Point(172, 46);
            this.txtGrossAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtGrossAmount.Name = "txtGrossAmount";
            this.txtGrossAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtGrossAmount.ReadOnly = true;
            this.txtGrossAmount.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 46, 100, 20);
            this.txtGrossAmount.RootElement.Enabled = false;
            this.txtGrossAmount.ShowUpDownButtons = false;
            this.txtGrossAmount.Size = new System.Drawing.Size(80, 20);
            this.txtGrossAmount.TabIndex = 3;
            this.txtGrossAmount.TabStop = false;
            this.txtGrossAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel5
            // 
            this.radLabel5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel5.Location = new System.Drawing.Point(6, 47);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 47, 100, 18);
            this.radLabel5.RootElement.Enabled = false;
            this.radLabel5.Size = new System.Drawing.Size(78, 18);
            this.radLabel5.TabIndex = 2;
            this.radLabel5.Text = "Gross Amount";
            // 
            // radLabel4
            // 
            this.radLabel4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel4.Location = new System.Drawing.Point(6, 231);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 231, 100, 18);
            this.radLabel4.RootElement.Enabled = false;
            this.radLabel4.Size = new System.Drawing.Size(123, 18);
            this.radLabel4.TabIndex = 19;
            this.radLabel4.Text = "Transportation Charges";
            // 
            // txtPackingCharge
            // 
            this.txtPackingCharge.AutoSize = false;
            this.txtPackingCharge.BackColor = System.Drawing.Color.White;
            this.txtPackingCharge.DecimalPlaces = 2;
            this.txtPackingCharge.Location = new System.Drawing.Point(172, 230);
            this.txtPackingCharge.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtPackingCharge.Name = "txtPackingCharge";
            this.txtPackingCharge.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtPackingCharge.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 230, 100, 20);
            this.txtPackingCharge.RootElement.Enabled = false;
            this.txtPackingCharge.ShowUpDownButtons = false;
            this.txtPackingCharge.Size = new System.Drawing.Size(80, 20);
            this.txtPackingCharge.TabIndex = 20;
            this.txtPackingCharge.TabStop = false;
            this.txtPackingCharge.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPackingCharge.ValueChanged += new System.EventHandler(this.txtPackingCharge_ValueChanged);
            // 
            // txtTotalQuantity
            // 
            this.txtTotalQuantity.AutoSize = false;
            this.txtTotalQuantity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtTotalQuantity.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalQuantity.Location = new System.Drawing.Point(172, 22);
            this.txtTotalQuantity.Name = "txtTotalQuantity";
            this.txtTotalQuantity.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtTotalQuantity.ReadOnly = true;
            this.txtTotalQuantity.RootElement.ControlBounds = new System.Drawing.Rectangle(172, 22, 100, 20);
            this.txtTotalQuantity.RootElement.Enabled = false;
            this.txtTotalQuantity.Size = new System.Drawing.Size(80, 20);
            this.txtTotalQuantity.TabIndex = 1;
            this.txtTotalQuantity.TabStop = false;
            this.txtTotalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label13.Location = new System.Drawing.Point(6, 23);
            this.label13.Name = "label13";
            this.label13.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 23, 100, 18);
            this.label13.RootElement.Enabled = false;
            this.label13.Size = new System.Drawing.Size(55, 18);
            this.label13.TabIndex = 0;
            this.label13.Text = "Total Qty.";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label8.Location = new System.Drawing.Point(6, 70);
            this.label8.Name = "label8";
            this.label8.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 70, 100, 18);
            this.label8.RootElement.Enabled = false;
            this.label8.Size = new System.Drawing.Size(63, 18);
            this.label8.TabIndex = 4;
            this.label8.Text = "Discount %";
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.AutoSize = false;
            this.txtDiscountPercent.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtDiscountPercent.DecimalPlaces = 2;
            this.txtDiscountPercent.Location = new System.Drawing.Point(116, 69);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.RootElement.ControlBounds = new System.Drawing.Rectangle(116, 69, 100, 20);
            this.txtDiscountPercent.RootElement.Enabled = false;
            this.txtDiscountPercent.ShowUpDownButtons = false;
            this.txtDiscountPercent.Size = new System.Drawing.Size(50, 20);
            this.txtDiscountPercent.TabIndex = 5;
            this.txtDiscountPercent.TabStop = false;
            this.txtDiscountPercent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiscountPercent.ValueChanged += new System.EventHandler(this.txtDiscountPercent_ValueChanged);
            // 
            // chkExport
            // 
            this.chkExport.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.chkExport.Location = new System.Drawing.Point(94, 208);
            this.chkExport.Name = "chkExport";
            this.chkExport.RootElement.ControlBounds = new System.Drawing.Rectangle(94, 208, 100, 18);
            this.chkExport.RootElement.Enabled = false;
            this.chkExport.RootElement.StretchHorizontally = true;
            this.chkExport.RootElement.StretchVertically = true;
            this.chkExport.Size = new System.Drawing.Size(52, 18);
            this.chkExport.TabIndex = 23;
            this.chkExport.Text = "Export";
            this.chkExport.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkExport_ToggleStateChanged);
            // 
            // cmbValuedBy
            // 
            this.cmbValuedBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbValuedBy.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cmbValuedBy.DropDownHeight = 50;
            this.cmbValuedBy.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbValuedBy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbValuedBy.Location = new System.Drawing.Point(317, 207);
            this.cmbValuedBy.Name = "cmbValuedBy";
            this.cmbValuedBy.RootElement.ControlBounds = new System.Drawing.Rectangle(317, 207, 125, 20);
            this.cmbValuedBy.RootElement.Enabled = false;
            this.cmbValuedBy.RootElement.StretchVertically = true;
            this.cmbValuedBy.Size = new System.Drawing.Size(85, 21);
            this.cmbValuedBy.TabIndex = 25;
            this.cmbValuedBy.Visible = false;
            // 
            // radLabel7
            // 
            this.radLabel7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel7.Location = new System.Drawing.Point(250, 208);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RootElement.ControlBounds = new System.Drawing.Rectangle(250, 208, 100, 18);
            this.radLabel7.RootElement.Enabled = false;
            this.radLabel7.Size = new System.Drawing.Size(61, 19);
            this.radLabel7.TabIndex = 24;
            this.radLabel7.Text = "Valued By";
            this.radLabel7.Visible = false;
            // 
            // cmbBroker
            // 
            this.cmbBroker.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cmbBroker.DropDownHeight = 200;
            this.cmbBroker.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbBroker.Location = new System.Drawing.Point(94, 69);
            this.cmbBroker.Name = "cmbBroker";
            this.cmbBroker.RootElement.ControlBounds = new System.Drawing.Rectangle(94, 69, 125, 20);
            this.cmbBroker.RootElement.Enabled = false;
            this.cmbBroker.RootElement.StretchVertically = true;
            this.cmbBroker.Size = new System.Drawing.Size(247, 20);
            this.cmbBroker.TabIndex = 5;
            this.cmbBroker.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbBroker_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label16.Location = new System.Drawing.Point(7, 70);
            this.label16.Name = "label16";
            this.label16.RootElement.ControlBounds = new System.Drawing.Rectangle(7, 70, 100, 18);
            this.label16.RootElement.Enabled = false;
            this.label16.Size = new System.Drawing.Size(36, 18);
            this.label16.TabIndex = 4;
            this.label16.Text = "Agent";
            // 
            // grpInvoiceDetails
            // 
            this.grpInvoiceDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpInvoiceDetails.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grpInvoiceDetails.Controls.Add(this.chkPrintMRP);
            this.grpInvoiceDetails.Controls.Add(this.dtpPOBillDate);
            this.grpInvoiceDetails.Controls.Add(this.radLabel17);
            this.grpInvoiceDetails.Controls.Add(this.txtPOBillNo);
            this.grpInvoiceDetails.Controls.Add(this.radLabel18);
            this.grpInvoiceDetails.Controls.Add(this.dtpEWayBillDate);
            this.grpInvoiceDetails.Controls.Add(this.radLabel15);
            this.grpInvoiceDetails.Controls.Add(this.txtEWayBillNo);
            this.grpInvoiceDetails.Controls.Add(this.radLabel16);
            this.grpInvoiceDetails.Controls.Add(this.chkExport);
            this.grpInvoiceDetails.Controls.Add(this.cmbValuedBy);
            this.grpInvoiceDetails.Controls.Add(this.radLabel7);
            this.grpInvoiceDetails.Controls.Add(this.txtBrokerPercent);
            this.grpInvoiceDetails.Controls.Add(this.dtpLRDate);
            this.grpInvoiceDetails.Controls.Add(this.radLabel2);
            this.grpInvoiceDetails.Controls.Add(this.cmbBroker);
            this.grpInvoiceDetails.Controls.Add(this.txtLRNo);
            this.grpInvoiceDetails.Controls.Add(this.label16);
            this.grpInvoiceDetails.Controls.Add(this.radLabel1);
            this.grpInvoiceDetails.Controls.Add(this.cmbTransporter);
            this.grpInvoiceDetails.Controls.Add(this.label15);
            this.grpInvoiceDetails.Controls.Add(this.cmbTransportType);
            this.grpInvoiceDetails.Controls.Add(this.label6);
            this.grpInvoiceDetails.Controls.Add(this.txtDeliveredAt);
            this.grpInvoiceDetails.Controls.Add(this.label5);
            this.grpInvoiceDetails.Controls.Add(this.txtPreparedBy);
            this.grpInvoiceDetails.Controls.Add(this.label4);
            this.grpInvoiceDetails.Enabled = false;
            this.grpInvoiceDetails.HeaderText = "Invoice Details";
            this.grpInvoiceDetails.Location = new System.Drawing.Point(367, 46);
            this.grpInvoiceDetails.Name = "grpInvoiceDetails";
            this.grpInvoiceDetails.RootElement.ControlBounds = new System.Drawing.Rectangle(367, 46, 200, 100);
            this.grpInvoiceDetails.RootElement.Enabled = false;
            this.grpInvoiceDetails.Size = new System.Drawing.Size(407, 230);
            this.grpInvoiceDetails.TabIndex = 1;
            this.grpInvoiceDetails.TabStop = false;
            this.grpInvoiceDetails.Text = "Invoice Details";
            // 
            // chkPrintMRP
            // 
            this.chkPrintMRP.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.chkPrintMRP.Location = new System.Drawing.Point(152, 208);
            this.chkPrintMRP.Name = "chkPrintMRP";
            this.chkPrintMRP.RootElement.ControlBounds = new System.Drawing.Rectangle(152, 208, 100, 18);
            this.chkPrintMRP.RootElement.Enabled = false;
            this.chkPrintMRP.RootElement.StretchHorizontally = true;
            this.chkPrintMRP.RootElement.StretchVertically = true;
            this.chkPrintMRP.Size = new System.Drawing.Size(70, 18);
            this.chkPrintMRP.TabIndex = 24;
            this.chkPrintMRP.Text = "Print MRP";
            // 
            // dtpPOBillDate
            // 
            this.dtpPOBillDate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtpPOBillDate.CustomFormat = "dd/MM/yyyy";
            this.dtpPOBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPOBillDate.Location = new System.Drawing.Point(317, 184);
            this.dtpPOBillDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpPOBillDate.Name = "dtpPOBillDate";
            this.dtpPOBillDate.RootElement.ControlBounds = new System.Drawing.Rectangle(317, 184, 164, 20);
            this.dtpPOBillDate.RootElement.Enabled = false;
            this.dtpPOBillDate.RootElement.StretchVertically = true;
            this.dtpPOBillDate.Size = new System.Drawing.Size(85, 20);
            this.dtpPOBillDate.TabIndex = 22;
            this.dtpPOBillDate.TabStop = false;
            this.dtpPOBillDate.Value = new System.DateTime(0);
            // 
            // radLabel17
            // 
            this.radLabel17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel17.Location = new System.Drawing.Point(281, 185);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.RootElement.ControlBounds = new System.Drawing.Rectangle(281, 185, 100, 18);
            this.radLabel17.RootElement.Enabled = false;
            this.radLabel17.Size = new System.Drawing.Size(30, 18);
            this.radLabel17.TabIndex = 21;
            this.radLabel17.Text = "Date";
            // 
            // txtPOBillNo
            // 
            this.txtPOBillNo.BackColor = System.Drawing.Color.White;
            this.txtPOBillNo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOBillNo.Location = new System.Drawing.Point(94, 184);
            this.txtPOBillNo.MaxLength = 15;
            this.txtPOBillNo.Name = "txtPOBillNo";
            this.txtPOBillNo.RootElement.ControlBounds = new System.Drawing.Rectangle(94, 184, 100, 20);
            this.txtPOBillNo.RootElement.Enabled = false;
            this.txtPOBillNo.RootElement.StretchVertically = true;
            this.txtPOBillNo.Size = new System.Drawing.Size(181, 20);
            this.txtPOBillNo.TabIndex = 20;
            // 
            // radLabel18
            // 
            this.radLabel18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel18.Location = new System.Drawing.Point(7, 185);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.RootElement.ControlBounds = new System.Drawing.Rectangle(7, 185, 100, 18);
            this.radLabel18.RootElement.Enabled = false;
            this.radLabel18.Size = new System.Drawing.Size(68, 18);
            this.radLabel18.TabIndex = 19;
            this.radLabel18.Text = "P. O. Bill No.";
            // 
            // dtpEWayBillDate
            // 
            this.dtpEWayBillDate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtpEWayBillDate.CustomFormat = "dd/MM/yyyy";
            this.dtpEWayBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEWayBillDate.Location = new System.Drawing.Point(317, 161);
            this.dtpEWayBillDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpEWayBillDate.Name = "dtpEWayBillDate";
            this.dtpEWayBillDate.RootElement.ControlBounds = new System.Drawing.Rectangle(317, 161, 164, 20);
            this.dtpEWayBillDate.RootElement.Enabled = false;
            this.dtpEWayBillDate.RootElement.StretchVertically = true;
            this.dtpEWayBillDate.Size = new System.Drawing.Size(85, 20);
            this.dtpEWayBillDate.TabIndex = 18;
            this.dtpEWayBillDate.TabStop = false;
            this.dtpEWayBillDate.Value = new System.DateTime(0);
            // 
            // radLabel15
            // 
            this.radLabel15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel15.Location = new System.Drawing.Point(281, 162);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.RootElement.ControlBounds = new System.Drawing.Rectangle(281, 162, 100, 18);
            this.radLabel15.RootElement.Enabled = false;
            this.radLabel15.Size = new System.Drawing.Size(30, 18);
            this.radLabel15.TabIndex = 17;
            this.radLabel15.Text = "Date";
            // 
            // txtEWayBillNo
            // 
            this.txtEWayBillNo.BackColor = System.Drawing.Color.White;
            this.txtEWayBillNo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEWayBillNo.Location = new System.Drawing.Point(94, 161);
            this.txtEWayBillNo.MaxLength = 15;
            this.txtEWayBillNo.Name = "txtEWayBillNo";
            this.txtEWayBillNo.RootElement.ControlBounds = new System.Drawing.Rectangle(94, 161, 100, 20);
            this.txtEWayBillNo.RootElement.Enabled = false;
            this.txtEWayBillNo.RootElement.StretchVertically = true;
            this.txtEWayBillNo.Size = new System.Drawing.Size(181, 20);
            this.txtEWayBillNo.TabIndex = 16;
            // 
            // radLabel16
            // 
            this.radLabel16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel16.Location = new System.Drawing.Point(7, 162);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.RootElement.ControlBounds = new System.Drawing.Rectangle(7, 162, 100, 18);
            this.radLabel16.RootElement.Enabled = false;
            this.radLabel16.Size = new System.Drawing.Size(77, 18);
            this.radLabel16.TabIndex = 15;
            this.radLabel16.Text = "E-Way Bill No.";
            // 
            // txtBrokerPercent
            // 
            this.txtBrokerPercent.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtBrokerPercent.DecimalPlaces = 2;
            this.txtBrokerPercent.Location = new System.Drawing.Point(347, 69);
            this.txtBrokerPercent.Name = "txtBrokerPercent";
            this.txtBrokerPercent.RootElement.ControlBounds = new System.Drawing.Rectangle(347, 69, 100, 20);
            this.txtBrokerPercent.RootElement.Enabled = false;
            this.txtBrokerPercent.RootElement.StretchVertically = true;
            this.txtBrokerPercent.Size = new System.Drawing.Size(55, 20);
            this.txtBrokerPercent.TabIndex = 6;
            this.txtBrokerPercent.TabStop = false;
            this.txtBrokerPercent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpLRDate
            // 
            this.dtpLRDate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtpLRDate.CustomFormat = "dd/MM/yyyy";
            this.dtpLRDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLRDate.Location = new System.Drawing.Point(317, 138);
            this.dtpLRDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpLRDate.Name = "dtpLRDate";
            this.dtpLRDate.RootElement.ControlBounds = new System.Drawing.Rectangle(317, 138, 164, 20);
            this.dtpLRDate.RootElement.Enabled = false;
            this.dtpLRDate.RootElement.StretchVertically = true;
            this.dtpLRDate.Size = new System.Drawing.Size(85, 20);
            this.dtpLRDate.TabIndex = 14;
            this.dtpLRDate.TabStop = false;
            this.dtpLRDate.Value = new System.DateTime(0);
            // 
            // radLabel2
            // 
            this.radLabel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel2.Location = new System.Drawing.Point(281, 139);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RootElement.ControlBounds = new System.Drawing.Rectangle(281, 139, 100, 18);
            this.radLabel2.RootElement.Enabled = false;
            this.radLabel2.Size = new System.Drawing.Size(30, 18);
            this.radLabel2.TabIndex = 13;
            this.radLabel2.Text = "Date";
            // 
            // txtLRNo
            // 
            this.txtLRNo.BackColor = System.Drawing.Color.White;
            this.txtLRNo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLRNo.Location = new System.Drawing.Point(94, 138);
            this.txtLRNo.MaxLength = 15;
            this.txtLRNo.Name = "txtLRNo";
            this.txtLRNo.RootElement.ControlBounds = new System.Drawing.Rectangle(94, 138, 100, 20);
            this.txtLRNo.RootElement.Enabled = false;
            this.txtLRNo.RootElement.StretchVertically = true;
            this.txtLRNo.Size = new System.Drawing.Size(181, 20);
            this.txtLRNo.TabIndex = 12;
            // 
            // radLabel1
            // 
            this.radLabel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel1.Location = new System.Drawing.Point(7, 139);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RootElement.ControlBounds = new System.Drawing.Rectangle(7, 139, 100, 18);
            this.radLabel1.RootElement.Enabled = false;
            this.radLabel1.Size = new System.Drawing.Size(47, 18);
            this.radLabel1.TabIndex = 11;
            this.radLabel1.Text = "L. R. No.";
            // 
            // cmbTransporter
            // 
            this.cmbTransporter.AutoScroll = true;
            this.cmbTransporter.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cmbTransporter.DropDownHeight = 200;
            this.cmbTransporter.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbTransporter.Enabled = false;
            this.cmbTransporter.Location = new System.Drawing.Point(94, 115);
            this.cmbTransporter.Name = "cmbTransporter";
            this.cmbTransporter.RootElement.ControlBounds = new System.Drawing.Rectangle(94, 115, 125, 20);
            this.cmbTransporter.RootElement.Enabled = false;
            this.cmbTransporter.RootElement.StretchVertically = true;
            this.cmbTransporter.Size = new System.Drawing.Size(308, 20);
            this.cmbTransporter.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label15.Location = new System.Drawing.Point(7, 116);
            this.label15.Name = "label15";
            this.label15.RootElement.ControlBounds = new System.Drawing.Rectangle(7, 116, 100, 18);
            this.label15.RootElement.Enabled = false;
            this.label15.Size = new System.Drawing.Size(64, 18);
            this.label15.TabIndex = 9;
            this.label15.Text = "Transporter";
            // 
            // cmbTransportType
            // 
            this.cmbTransportType.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cmbTransportType.DropDownHeight = 200;
            this.cmbTransportType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbTransportType.Location = new System.Drawing.Point(94, 92);
            this.cmbTransportType.Name = "cmbTransportType";
            this.cmbTransportType.RootElement.ControlBounds = new System.Drawing.Rectangle(94, 92, 125, 20);
            this.cmbTransportType.RootElement.Enabled = false;
            this.cmbTransportType.RootElement.StretchVertically = true;
            this.cmbTransportType.Size = new System.Drawing.Size(308, 20);
            this.cmbTransportType.TabIndex = 8;
            this.cmbTransportType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbTransportType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label6.Location = new System.Drawing.Point(7, 93);
            this.label6.Name = "label6";
            this.label6.RootElement.ControlBounds = new System.Drawing.Rectangle(7, 93, 100, 18);
            this.label6.RootElement.Enabled = false;
            this.label6.Size = new System.Drawing.Size(81, 18);
            this.label6.TabIndex = 7;
            this.label6.Text = "Transport Type";
            // 
            // txtDeliveredAt
            // 
            this.txtDeliveredAt.BackColor = System.Drawing.Color.White;
            this.txtDeliveredAt.Location = new System.Drawing.Point(94, 46);
            this.txtDeliveredAt.Name = "txtDeliveredAt";
            this.txtDeliveredAt.RootElement.ControlBounds = new System.Drawing.Rectangle(94, 46, 100, 20);
            this.txtDeliveredAt.RootElement.Enabled = false;
            this.txtDeliveredAt.RootElement.StretchVertically = true;
            this.txtDeliveredAt.Size = new System.Drawing.Size(308, 20);
            this.txtDeliveredAt.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label5.Location = new System.Drawing.Point(7, 47);
            this.label5.Name = "label5";
            this.label5.RootElement.ControlBounds = new System.Drawing.Rectangle(7, 47, 100, 18);
            this.label5.RootElement.Enabled = false;
            this.label5.Size = new System.Drawing.Size(68, 18);
            this.label5.TabIndex = 2;
            this.label5.Text = "Delivered At";
            // 
            // txtPreparedBy
            // 
            this.txtPreparedBy.BackColor = System.Drawing.Color.White;
            this.txtPreparedBy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreparedBy.Location = new System.Drawing.Point(94, 22);
            this.txtPreparedBy.Name = "txtPreparedBy";
            this.txtPreparedBy.RootElement.ControlBounds = new System.Drawing.Rectangle(94, 22, 100, 20);
            this.txtPreparedBy.RootElement.Enabled = false;
            this.txtPreparedBy.RootElement.StretchVertically = true;
            this.txtPreparedBy.Size = new System.Drawing.Size(308, 20);
            this.txtPreparedBy.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label4.Location = new System.Drawing.Point(7, 23);
            this.label4.Name = "label4";
            this.label4.RootElement.ControlBounds = new System.Drawing.Rectangle(7, 23, 100, 18);
            this.label4.RootElement.Enabled = false;
            this.label4.Size = new System.Drawing.Size(66, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "Prepared By";
            // 
            // tabOtherInfo
            // 
            this.tabOtherInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabOtherInfo.Controls.Add(this.tabInvoiceDetails);
            this.tabOtherInfo.Controls.Add(this.tabPaymentHistory);
            this.tabOtherInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabOtherInfo.Location = new System.Drawing.Point(3, 282);
            this.tabOtherInfo.Name = "tabOtherInfo";
            this.tabOtherInfo.SelectedIndex = 0;
            this.tabOtherInfo.Size = new System.Drawing.Size(1024, 315);
            this.tabOtherInfo.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabOtherInfo.TabIndex = 2;
            // 
            // tabInvoiceDetails
            // 
            this.tabInvoiceDetails.BackColor = System.Drawing.SystemColors.Control;
            this.tabInvoiceDetails.Controls.Add(this.radLabel14);
            this.tabInvoiceDetails.Controls.Add(this.txtBarcode);
            this.tabInvoiceDetails.Controls.Add(this.rgDetails);
            this.tabInvoiceDetails.Location = new System.Drawing.Point(4, 22);
            this.tabInvoiceDetails.Name = "tabInvoiceDetails";
            this.tabInvoiceDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabInvoiceDetails.Size = new System.Drawing.Size(1016, 289);
            this.tabInvoiceDetails.TabIndex = 2;
            this.tabInvoiceDetails.Text = "Details";
            // 
            // radLabel14
            // 
            this.radLabel14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radLabel14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel14.Location = new System.Drawing.Point(6, 7);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 7, 100, 18);
            this.radLabel14.Size = new System.Drawing.Size(51, 19);
            this.radLabel14.TabIndex = 4;
            this.radLabel14.Text = "Barcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBarcode.Enabled = false;
            this.txtBarcode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcode.Location = new System.Drawing.Point(59, 6);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.RootElement.ControlBounds = new System.Drawing.Rectangle(59, 6, 100, 20);
            this.txtBarcode.RootElement.Enabled = false;
            this.txtBarcode.RootElement.StretchVertically = true;
            this.txtBarcode.Size = new System.Drawing.Size(181, 21);
            this.txtBarcode.TabIndex = 5;
            this.txtBarcode.TabStop = false;
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // rgDetails
            // 
            this.rgDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDetails.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgDetails.Enabled = false;
            this.rgDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDetails.Location = new System.Drawing.Point(6, 33);
            // 
            // rgDetails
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
            gridViewTextBoxColumn1.FieldName = "InvoiceDetailID";
            gridViewTextBoxColumn1.HeaderText = "InvoiceDetailID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "InvoiceDetailID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.DataType = typeof(int);
            gridViewTextBoxColumn2.FieldName = "ProductID";
            gridViewTextBoxColumn2.HeaderText = "ProductID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ProductID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.DataType = typeof(int);
            gridViewTextBoxColumn3.HeaderText = "#";
            gridViewTextBoxColumn3.Name = "column1";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.FieldName = "ProductBarcode";
            gridViewTextBoxColumn4.HeaderText = "Barcode";
            gridViewTextBoxColumn4.MaxLength = 20;
            gridViewTextBoxColumn4.Name = "ProductBarcode";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 110;
            gridViewTextBoxColumn5.FieldName = "ProductNumber";
            gridViewTextBoxColumn5.HeaderText = "D. No.";
            gridViewTextBoxColumn5.Name = "ProductNumber";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.FieldName = "ProductDescription";
            gridViewTextBoxColumn6.HeaderText = "Description";
            gridViewTextBoxColumn6.Name = "ProductDescription";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 200;
            gridViewComboBoxColumn3.FieldName = "ProductColorID";
            gridViewComboBoxColumn3.HeaderText = "Color";
            gridViewComboBoxColumn3.Name = "ProductColorID";
            gridViewComboBoxColumn3.Width = 120;
            gridViewComboBoxColumn4.FieldName = "ProductLength";
            gridViewComboBoxColumn4.HeaderText = "Size";
            gridViewComboBoxColumn4.Name = "ProductLength";
            gridViewComboBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn4.Width = 80;
            gridViewTextBoxColumn9.DataType = typeof(int);
            gridViewTextBoxColumn9.FieldName = "InvoiceQuantity";
            gridViewTextBoxColumn9.FormatString = "{0:###,###}";
            gridViewTextBoxColumn9.HeaderText = "Qty";
            gridViewTextBoxColumn9.Name = "InvoiceQuantity";
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 65;
            gridViewTextBoxColumn10.DataType = typeof(double);
            gridViewTextBoxColumn10.FieldName = "InvoiceCostPrice";
            gridViewTextBoxColumn10.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn10.HeaderText = "C. Price";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "InvoiceCostPrice";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn10.Width = 90;
            gridViewTextBoxColumn11.DataType = typeof(double);
            gridViewTextBoxColumn11.FieldName = "InvoiceSalePrice";
            gridViewTextBoxColumn11.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn11.HeaderText = "S. Price";
            gridViewTextBoxColumn11.Name = "InvoiceSalePrice";
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn11.Width = 90;
            gridViewTextBoxColumn12.DataType = typeof(double);
            gridViewTextBoxColumn12.FieldName = "InvoiceMRP";
            gridViewTextBoxColumn12.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn12.HeaderText = "M. R. P.";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "InvoiceMRP";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn12.Width = 90;
            gridViewTextBoxColumn13.DataType = typeof(double);
            gridViewTextBoxColumn13.FieldName = "InvoiceDiscountPercent";
            gridViewTextBoxColumn13.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn13.HeaderText = "Disc (%)";
            gridViewTextBoxColumn13.Name = "InvoiceDiscountPercent";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn13.Width = 90;
            gridViewTextBoxColumn14.DataType = typeof(double);
            gridViewTextBoxColumn14.FieldName = "InvoiceDiscount";
            gridViewTextBoxColumn14.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn14.HeaderText = "Disc. (Amt)";
            gridViewTextBoxColumn14.Name = "InvoiceDiscount";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn14.Width = 90;
            gridViewTextBoxColumn15.DataType = typeof(double);
            gridViewTextBoxColumn15.FieldName = "InvoiceTaxableValue";
            gridViewTextBoxColumn15.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn15.HeaderText = "Tax. Value";
            gridViewTextBoxColumn15.Name = "InvoiceTaxableValue";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn15.Width = 90;
            gridViewTextBoxColumn16.DataType = typeof(double);
            gridViewTextBoxColumn16.FieldName = "InvoiceValue";
            gridViewTextBoxColumn16.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn16.HeaderText = "Value";
            gridViewTextBoxColumn16.Name = "InvoiceValue";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn16.Width = 90;
            gridViewTextBoxColumn17.DataType = typeof(double);
            gridViewTextBoxColumn17.FieldName = "CGSTPercent";
            gridViewTextBoxColumn17.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn17.HeaderText = "CGST (%)";
            gridViewTextBoxColumn17.Name = "CGSTPercent";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn17.Width = 90;
            gridViewTextBoxColumn18.DataType = typeof(double);
            gridViewTextBoxColumn18.FieldName = "CGSTAmount";
            gridViewTextBoxColumn18.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn18.HeaderText = "CGST (Amt.)";
            gridViewTextBoxColumn18.Name = "CGSTAmount";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn18.Width = 90;
            gridViewTextBoxColumn19.DataType = typeof(double);
            gridViewTextBoxColumn19.FieldName = "SGSTPercent";
            gridViewTextBoxColumn19.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn19.HeaderText = "SGST (%)";
            gridViewTextBoxColumn19.Name = "SGSTPercent";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn19.Width = 90;
            gridViewTextBoxColumn20.DataType = typeof(double);
            gridViewTextBoxColumn20.FieldName = "SGSTAmount";
            gridViewTextBoxColumn20.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn20.HeaderText = "SGST (Amt.)";
            gridViewTextBoxColumn20.Name = "SGSTAmount";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn20.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn20.Width = 90;
            gridViewTextBoxColumn21.DataType = typeof(double);
            gridViewTextBoxColumn21.FieldName = "IGSTPercent";
            gridViewTextBoxColumn21.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn21.HeaderText = "IGST (%)";
            gridViewTextBoxColumn21.Name = "IGSTPercent";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn21.Width = 90;
            gridViewTextBoxColumn22.DataType = typeof(double);
            gridViewTextBoxColumn22.FieldName = "IGSTAmount";
            gridViewTextBoxColumn22.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn22.HeaderText = "IGST (Amt.)";
            gridViewTextBoxColumn22.Name = "IGSTAmount";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn22.Width = 90;
            gridViewTextBoxColumn23.DataType = typeof(double);
            gridViewTextBoxColumn23.FieldName = "InvoiceNetAmount";
            gridViewTextBoxColumn23.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn23.HeaderText = "Net Amt.";
            gridViewTextBoxColumn23.Name = "InvoiceNetAmount";
            gridViewTextBoxColumn23.ReadOnly = true;
            gridViewTextBoxColumn23.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn23.Width = 90;
            gridViewTextBoxColumn24.FieldName = "ProductHSN";
            gridViewTextBoxColumn24.HeaderText = "HSN";
            gridViewTextBoxColumn24.Name = "ProductHSN";
            gridViewTextBoxColumn24.ReadOnly = true;
            gridViewTextBoxColumn24.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn24.Width = 80;
            gridViewTextBoxColumn25.FieldName = "ProductImage";
            gridViewTextBoxColumn25.HeaderText = "Image";
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "ProductImage";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.Width = 100;
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewComboBoxColumn3);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewComboBoxColumn4);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn15);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn16);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn17);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn18);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn19);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn20);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn22);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn23);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn24);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn25);
            this.rgDetails.MasterTemplate.EnableGrouping = false;
            this.rgDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgDetails.Name = "rgDetails";
            this.rgDetails.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 33, 240, 150);
            this.rgDetails.RootElement.Enabled = false;
            this.rgDetails.ShowGroupPanel = false;
            this.rgDetails.ShowGroupPanelScrollbars = false;
            this.rgDetails.Size = new System.Drawing.Size(1004, 250);
            this.rgDetails.TabIndex = 0;
            this.rgDetails.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgDetails_CellBeginEdit);
            this.rgDetails.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgDetails_CellEditorInitialized);
            this.rgDetails.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgDetails_CellEndEdit);
            this.rgDetails.SelectionChanged += new System.EventHandler(this.rgDetails_SelectionChanged);
            this.rgDetails.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgDetails_UserAddedRow);
            this.rgDetails.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgDetails_UserDeletingRow);
            this.rgDetails.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgDetails_UserDeletedRow);
            this.rgDetails.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgDetails_DefaultValuesNeeded);
            // 
            // tabPaymentHistory
            // 
            this.tabPaymentHistory.BackColor = System.Drawing.SystemColors.Control;
            this.tabPaymentHistory.Controls.Add(this.rgPaymentHistory);
            this.tabPaymentHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPaymentHistory.Name = "tabPaymentHistory";
            this.tabPaymentHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPaymentHistory.Size = new System.Drawing.Size(1016, 289);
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
            // rgPaymentHistory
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
            gridViewTextBoxColumn26.FieldName = "PaymentDetailID";
            gridViewTextBoxColumn26.HeaderText = "PaymentDetailID";
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "PaymentDetailID";
            gridViewTextBoxColumn26.ReadOnly = true;
            gridViewTextBoxColumn27.FieldName = "PaymentNo";
            gridViewTextBoxColumn27.HeaderText = "Payment No.";
            gridViewTextBoxColumn27.Name = "PaymentNo";
            gridViewTextBoxColumn27.ReadOnly = true;
            gridViewTextBoxColumn27.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn27.Width = 120;
            gridViewTextBoxColumn28.FieldName = "PaymentDate";
            gridViewTextBoxColumn28.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn28.HeaderText = "Date";
            gridViewTextBoxColumn28.Name = "PaymentDate";
            gridViewTextBoxColumn28.ReadOnly = true;
            gridViewTextBoxColumn28.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn28.Width = 120;
            gridViewTextBoxColumn29.FieldName = "PaymentAmount";
            gridViewTextBoxColumn29.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn29.HeaderText = "Amount";
            gridViewTextBoxColumn29.Name = "PaymentAmount";
            gridViewTextBoxColumn29.ReadOnly = true;
            gridViewTextBoxColumn29.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn29.Width = 120;
            gridViewTextBoxColumn30.FieldName = "PaymentDiscount";
            gridViewTextBoxColumn30.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn30.HeaderText = "Discount";
            gridViewTextBoxColumn30.Name = "PaymentDiscount";
            gridViewTextBoxColumn30.ReadOnly = true;
            gridViewTextBoxColumn30.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn30.Width = 120;
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn26);
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn27);
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn28);
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn29);
            this.rgPaymentHistory.MasterTemplate.Columns.Add(gridViewTextBoxColumn30);
            this.rgPaymentHistory.MasterTemplate.EnableGrouping = false;
            this.rgPaymentHistory.MasterTemplate.MultiSelect = true;
            this.rgPaymentHistory.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgPaymentHistory.Name = "rgPaymentHistory";
            this.rgPaymentHistory.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 6, 240, 150);
            this.rgPaymentHistory.RootElement.Enabled = false;
            this.rgPaymentHistory.ShowGroupPanel = false;
            this.rgPaymentHistory.ShowGroupPanelScrollbars = false;
            this.rgPaymentHistory.Size = new System.Drawing.Size(1004, 242);
            this.rgPaymentHistory.TabIndex = 7;
            // 
            // grpNotes
            // 
            this.grpNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNotes.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Enabled = false;
            this.grpNotes.HeaderText = "Notes";
            this.grpNotes.Location = new System.Drawing.Point(780, 46);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.RootElement.ControlBounds = new System.Drawing.Rectangle(780, 46, 200, 100);
            this.grpNotes.RootElement.Enabled = false;
            this.grpNotes.Size = new System.Drawing.Size(247, 230);
            this.grpNotes.TabIndex = 3;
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
            this.txtNotes.RootElement.ControlBounds = new System.Drawing.Rectangle(5, 22, 100, 20);
            this.txtNotes.RootElement.Enabled = false;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(283, 333);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.TabStop = false;
            // 
            // picImage2
            // 
            this.picImage2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picImage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImage2.Location = new System.Drawing.Point(1033, 352);
            this.picImage2.Name = "picImage2";
            this.picImage2.Size = new System.Drawing.Size(260, 245);
            this.picImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage2.TabIndex = 84;
            this.picImage2.TabStop = false;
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
            this.toolStripControl1.ShowDuplicateButton = true;
            this.toolStripControl1.ShowEditButton = true;
            this.toolStripControl1.ShowEmailButton = true;
            this.toolStripControl1.ShowExcelButton = false;
            this.toolStripControl1.ShowExportCSVButton = true;
            this.toolStripControl1.ShowExportXMLButton = true;
            this.toolStripControl1.ShowImportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowJobWorkButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = true;
            this.toolStripControl1.ShowPurchaseOrderButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = true;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.ShowWhatsAppButton = true;
            this.toolStripControl1.Size = new System.Drawing.Size(1300, 40);
            this.toolStripControl1.TabIndex = 5;
            this.toolStripControl1.ToolStripBackColor = System.Drawing.Color.Empty;
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionPrintClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionPrintClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionEmailClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEmailClick);
            this.toolStripControl1.ActionRequiredClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionRequiredClick);
            this.toolStripControl1.ActionExportCSVClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionExportCSVClick);
            this.toolStripControl1.ActionExportXMLClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionExportXMLClick);
            this.toolStripControl1.ActionDuplicateClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDuplicateClick);
            this.toolStripControl1.ActionWhatsAppClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionWhatsAppClick);
            // 
            // ucInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picImage2);
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.tabOtherInfo);
            this.Controls.Add(this.grpTotals);
            this.Controls.Add(this.grpInvoiceDetails);
            this.Controls.Add(this.grpCustomer);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucInvoice";
            this.Size = new System.Drawing.Size(1300, 600);
            this.Load += new System.EventHandler(this.ucInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).EndInit();
            this.grpCustomer.ResumeLayout(false);
            this.grpCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvoiceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).EndInit();
            this.grpTotals.ResumeLayout(false);
            this.grpTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDiscountAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRounding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxableAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackingCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbValuedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).EndInit();
            this.grpInvoiceDetails.ResumeLayout(false);
            this.grpInvoiceDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintMRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPOBillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEWayBillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEWayBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrokerPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLRNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveredAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            this.tabOtherInfo.ResumeLayout(false);
            this.tabInvoiceDetails.ResumeLayout(false);
            this.tabInvoiceDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails)).EndInit();
            this.tabPaymentHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
