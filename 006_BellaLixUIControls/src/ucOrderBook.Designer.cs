using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    partial class ucOrderBook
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

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpCustomer = new Telerik.WinControls.UI.RadGroupBox();
            this.lblBillingName = new Telerik.WinControls.UI.RadLabel();
            this.txtCustomerDetails = new Telerik.WinControls.UI.RadTextBox();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.cmbAddress = new Telerik.WinControls.UI.RadDropDownList();
            this.grpInvoiceDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.dtpDispatchDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtDeliveredAt = new Telerik.WinControls.UI.RadTextBox();
            this.cmbBroker = new Telerik.WinControls.UI.RadDropDownList();
            this.label5 = new Telerik.WinControls.UI.RadLabel();
            this.label15 = new Telerik.WinControls.UI.RadLabel();
            this.txtPreparedBy = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new Telerik.WinControls.UI.RadLabel();
            this.dtpOrderDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.txtOrderNumber = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.grpTotals = new Telerik.WinControls.UI.RadGroupBox();
            this.cmbTransporter = new Telerik.WinControls.UI.RadDropDownList();
            this.label14 = new Telerik.WinControls.UI.RadLabel();
            this.cmbTransportType = new Telerik.WinControls.UI.RadDropDownList();
            this.label6 = new Telerik.WinControls.UI.RadLabel();
            this.txtTotalQty = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new Telerik.WinControls.UI.RadLabel();
            this.lblOrderBookID = new Telerik.WinControls.UI.RadLabel();
            this.txtGrossAmount = new Telerik.WinControls.UI.RadTextBox();
            this.label12 = new Telerik.WinControls.UI.RadLabel();
            this.rgProduct = new Telerik.WinControls.UI.RadGridView();
            this.grpNotes = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNotes = new Telerik.WinControls.UI.RadTextBox();
            this.rgDetails = new Telerik.WinControls.UI.RadGridView();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.txtBarcode = new Telerik.WinControls.UI.RadTextBox();
            this.lblProcessTime = new Telerik.WinControls.UI.RadLabel();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).BeginInit();
            this.grpCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).BeginInit();
            this.grpInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDispatchDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveredAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).BeginInit();
            this.grpTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderBookID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessTime)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCustomer
            // 
            this.grpCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpCustomer.Controls.Add(this.lblBillingName);
            this.grpCustomer.Controls.Add(this.txtCustomerDetails);
            this.grpCustomer.Controls.Add(this.cmbCustomer);
            this.grpCustomer.Controls.Add(this.label1);
            this.grpCustomer.Controls.Add(this.cmbAddress);
            this.grpCustomer.Enabled = false;
            this.grpCustomer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCustomer.HeaderText = "Customer Details";
            this.grpCustomer.Location = new System.Drawing.Point(3, 41);
            this.grpCustomer.Name = "grpCustomer";
            this.grpCustomer.Size = new System.Drawing.Size(330, 140);
            this.grpCustomer.TabIndex = 0;
            this.grpCustomer.TabStop = false;
            this.grpCustomer.Text = "Customer Details";
            // 
            // lblBillingName
            // 
            this.lblBillingName.AutoSize = false;
            this.lblBillingName.BackColor = System.Drawing.Color.White;
            this.lblBillingName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillingName.Location = new System.Drawing.Point(50, 115);
            this.lblBillingName.Name = "lblBillingName";
            this.lblBillingName.Size = new System.Drawing.Size(275, 20);
            this.lblBillingName.TabIndex = 3;
            // 
            // txtCustomerDetails
            // 
            this.txtCustomerDetails.AutoSize = false;
            this.txtCustomerDetails.BackColor = System.Drawing.Color.White;
            this.txtCustomerDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerDetails.Location = new System.Drawing.Point(50, 48);
            this.txtCustomerDetails.Multiline = true;
            this.txtCustomerDetails.Name = "txtCustomerDetails";
            this.txtCustomerDetails.ReadOnly = true;
            this.txtCustomerDetails.Size = new System.Drawing.Size(258, 64);
            this.txtCustomerDetails.TabIndex = 2;
            this.txtCustomerDetails.TabStop = false;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.AutoSize = false;
            this.cmbCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbCustomer.DropDownAnimationEnabled = true;
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCustomer.Location = new System.Drawing.Point(50, 22);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(275, 20);
            this.cmbCustomer.TabIndex = 1;
            this.cmbCustomer.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // cmbAddress
            // 
            this.cmbAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAddress.AutoSize = false;
            this.cmbAddress.AutoSizeItems = true;
            this.cmbAddress.DropDownAnimationEnabled = true;
            this.cmbAddress.DropDownHeight = 200;
            this.cmbAddress.Location = new System.Drawing.Point(50, 48);
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Size = new System.Drawing.Size(275, 64);
            this.cmbAddress.TabIndex = 14;
            this.cmbAddress.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbAddress_SelectedIndexChanged);
            // 
            // grpInvoiceDetails
            // 
            this.grpInvoiceDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpInvoiceDetails.Controls.Add(this.dtpDispatchDate);
            this.grpInvoiceDetails.Controls.Add(this.radLabel1);
            this.grpInvoiceDetails.Controls.Add(this.txtDeliveredAt);
            this.grpInvoiceDetails.Controls.Add(this.cmbBroker);
            this.grpInvoiceDetails.Controls.Add(this.label5);
            this.grpInvoiceDetails.Controls.Add(this.label15);
            this.grpInvoiceDetails.Controls.Add(this.txtPreparedBy);
            this.grpInvoiceDetails.Controls.Add(this.label4);
            this.grpInvoiceDetails.Controls.Add(this.dtpOrderDate);
            this.grpInvoiceDetails.Controls.Add(this.label3);
            this.grpInvoiceDetails.Controls.Add(this.txtOrderNumber);
            this.grpInvoiceDetails.Controls.Add(this.label2);
            this.grpInvoiceDetails.Enabled = false;
            this.grpInvoiceDetails.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpInvoiceDetails.HeaderText = "Order Details";
            this.grpInvoiceDetails.Location = new System.Drawing.Point(339, 41);
            this.grpInvoiceDetails.Name = "grpInvoiceDetails";
            this.grpInvoiceDetails.Size = new System.Drawing.Size(363, 140);
            this.grpInvoiceDetails.TabIndex = 1;
            this.grpInvoiceDetails.TabStop = false;
            this.grpInvoiceDetails.Text = "Order Details";
            // 
            // dtpDispatchDate
            // 
            this.dtpDispatchDate.AutoSize = false;
            this.dtpDispatchDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDispatchDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDispatchDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDispatchDate.Location = new System.Drawing.Point(100, 115);
            this.dtpDispatchDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpDispatchDate.Name = "dtpDispatchDate";
            this.dtpDispatchDate.Size = new System.Drawing.Size(100, 20);
            this.dtpDispatchDate.TabIndex = 11;
            this.dtpDispatchDate.TabStop = false;
            this.dtpDispatchDate.Value = new System.DateTime(((long)(0)));
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(7, 116);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(83, 19);
            this.radLabel1.TabIndex = 10;
            this.radLabel1.Text = "Dispatch Date";
            // 
            // txtDeliveredAt
            // 
            this.txtDeliveredAt.AutoSize = false;
            this.txtDeliveredAt.BackColor = System.Drawing.Color.White;
            this.txtDeliveredAt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveredAt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveredAt.Location = new System.Drawing.Point(100, 92);
            this.txtDeliveredAt.Name = "txtDeliveredAt";
            this.txtDeliveredAt.Size = new System.Drawing.Size(258, 20);
            this.txtDeliveredAt.TabIndex = 9;
            // 
            // cmbBroker
            // 
            this.cmbBroker.AutoSize = false;
            this.cmbBroker.DropDownAnimationEnabled = true;
            this.cmbBroker.DropDownHeight = 200;
            this.cmbBroker.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbBroker.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBroker.Location = new System.Drawing.Point(100, 45);
            this.cmbBroker.Name = "cmbBroker";
            this.cmbBroker.Size = new System.Drawing.Size(258, 20);
            this.cmbBroker.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(7, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 19);
            this.label5.TabIndex = 8;
            this.label5.Text = "Delivery At";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(7, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 19);
            this.label15.TabIndex = 4;
            this.label15.Text = "Broker";
            // 
            // txtPreparedBy
            // 
            this.txtPreparedBy.AutoSize = false;
            this.txtPreparedBy.BackColor = System.Drawing.Color.White;
            this.txtPreparedBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPreparedBy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreparedBy.Location = new System.Drawing.Point(100, 68);
            this.txtPreparedBy.Name = "txtPreparedBy";
            this.txtPreparedBy.Size = new System.Drawing.Size(258, 21);
            this.txtPreparedBy.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(7, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 19);
            this.label4.TabIndex = 6;
            this.label4.Text = "Prepared By";
            // 
            // dtpOrderDate
            // 
            this.dtpOrderDate.AutoSize = false;
            this.dtpOrderDate.CustomFormat = "dd/MM/yyyy";
            this.dtpOrderDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpOrderDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrderDate.Location = new System.Drawing.Point(258, 22);
            this.dtpOrderDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpOrderDate.Name = "dtpOrderDate";
            this.dtpOrderDate.Size = new System.Drawing.Size(100, 20);
            this.dtpOrderDate.TabIndex = 3;
            this.dtpOrderDate.TabStop = false;
            this.dtpOrderDate.Value = new System.DateTime(((long)(0)));
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(220, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 19);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.AutoSize = false;
            this.txtOrderNumber.BackColor = System.Drawing.Color.White;
            this.txtOrderNumber.Enabled = false;
            this.txtOrderNumber.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNumber.Location = new System.Drawing.Point(100, 22);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Size = new System.Drawing.Size(100, 20);
            this.txtOrderNumber.TabIndex = 1;
            this.txtOrderNumber.TabStop = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "No.";
            // 
            // grpTotals
            // 
            this.grpTotals.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTotals.Controls.Add(this.cmbTransporter);
            this.grpTotals.Controls.Add(this.label14);
            this.grpTotals.Controls.Add(this.cmbTransportType);
            this.grpTotals.Controls.Add(this.label6);
            this.grpTotals.Controls.Add(this.txtTotalQty);
            this.grpTotals.Controls.Add(this.label13);
            this.grpTotals.Controls.Add(this.lblOrderBookID);
            this.grpTotals.Controls.Add(this.txtGrossAmount);
            this.grpTotals.Controls.Add(this.label12);
            this.grpTotals.Enabled = false;
            this.grpTotals.HeaderText = "";
            this.grpTotals.Location = new System.Drawing.Point(708, 41);
            this.grpTotals.Name = "grpTotals";
            this.grpTotals.Size = new System.Drawing.Size(255, 140);
            this.grpTotals.TabIndex = 4;
            this.grpTotals.TabStop = false;
            // 
            // cmbTransporter
            // 
            this.cmbTransporter.AutoSize = false;
            this.cmbTransporter.DropDownAnimationEnabled = true;
            this.cmbTransporter.DropDownHeight = 200;
            this.cmbTransporter.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbTransporter.Enabled = false;
            this.cmbTransporter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTransporter.Location = new System.Drawing.Point(100, 92);
            this.cmbTransporter.Name = "cmbTransporter";
            this.cmbTransporter.Size = new System.Drawing.Size(150, 20);
            this.cmbTransporter.TabIndex = 8;
            this.cmbTransporter.Visible = false;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 19);
            this.label14.TabIndex = 7;
            this.label14.Text = "Transporter";
            this.label14.Visible = false;
            // 
            // cmbTransportType
            // 
            this.cmbTransportType.AutoSize = false;
            this.cmbTransportType.DropDownAnimationEnabled = true;
            this.cmbTransportType.DropDownHeight = 200;
            this.cmbTransportType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbTransportType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTransportType.Location = new System.Drawing.Point(100, 68);
            this.cmbTransportType.Name = "cmbTransportType";
            this.cmbTransportType.Size = new System.Drawing.Size(150, 20);
            this.cmbTransportType.TabIndex = 6;
            this.cmbTransportType.Visible = false;
            this.cmbTransportType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbTransportType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 19);
            this.label6.TabIndex = 5;
            this.label6.Text = "Transport Type";
            this.label6.Visible = false;
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.AutoSize = false;
            this.txtTotalQty.BackColor = System.Drawing.Color.White;
            this.txtTotalQty.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalQty.Location = new System.Drawing.Point(100, 22);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(80, 20);
            this.txtTotalQty.TabIndex = 1;
            this.txtTotalQty.TabStop = false;
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 19);
            this.label13.TabIndex = 0;
            this.label13.Text = "Total Qty.";
            // 
            // lblOrderBookID
            // 
            this.lblOrderBookID.AutoSize = false;
            this.lblOrderBookID.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderBookID.Location = new System.Drawing.Point(222, 23);
            this.lblOrderBookID.Name = "lblOrderBookID";
            this.lblOrderBookID.Size = new System.Drawing.Size(12, 18);
            this.lblOrderBookID.TabIndex = 2;
            this.lblOrderBookID.Text = "0";
            this.lblOrderBookID.Visible = false;
            // 
            // txtGrossAmount
            // 
            this.txtGrossAmount.AutoSize = false;
            this.txtGrossAmount.BackColor = System.Drawing.Color.White;
            this.txtGrossAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossAmount.Location = new System.Drawing.Point(100, 45);
            this.txtGrossAmount.Name = "txtGrossAmount";
            this.txtGrossAmount.ReadOnly = true;
            this.txtGrossAmount.Size = new System.Drawing.Size(80, 20);
            this.txtGrossAmount.TabIndex = 4;
            this.txtGrossAmount.TabStop = false;
            this.txtGrossAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 19);
            this.label12.TabIndex = 3;
            this.label12.Text = "Gross Amount";
            // 
            // rgProduct
            // 
            this.rgProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgProduct.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgProduct.Enabled = false;
            this.rgProduct.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgProduct.Location = new System.Drawing.Point(3, 214);
            // 
            // 
            // 
            this.rgProduct.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgProduct.MasterTemplate.AllowCellContextMenu = false;
            this.rgProduct.MasterTemplate.AllowColumnChooser = false;
            this.rgProduct.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgProduct.MasterTemplate.AllowColumnReorder = false;
            this.rgProduct.MasterTemplate.AllowColumnResize = false;
            this.rgProduct.MasterTemplate.AllowDragToGroup = false;
            this.rgProduct.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgProduct.MasterTemplate.AllowRowResize = false;
            this.rgProduct.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "ProductID";
            gridViewTextBoxColumn1.HeaderText = "ProductID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ProductID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 70;
            gridViewTextBoxColumn2.FieldName = "ProductBarcode";
            gridViewTextBoxColumn2.HeaderText = "Barcode";
            gridViewTextBoxColumn2.Name = "ProductBarcode";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "ProductNumber";
            gridViewTextBoxColumn3.HeaderText = "Code";
            gridViewTextBoxColumn3.Name = "ProductNumber";
            gridViewTextBoxColumn3.Width = 100;
            gridViewComboBoxColumn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn1.FieldName = "ProductColor";
            gridViewComboBoxColumn1.HeaderText = "Color";
            gridViewComboBoxColumn1.Name = "ProductColor";
            gridViewComboBoxColumn1.Width = 130;
            gridViewTextBoxColumn4.FieldName = "ProductName";
            gridViewTextBoxColumn4.HeaderText = "Name";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "ProductName";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 130;
            gridViewTextBoxColumn5.FieldName = "ProductDescription";
            gridViewTextBoxColumn5.HeaderText = "Description";
            gridViewTextBoxColumn5.Name = "ProductDescription";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 300;
            gridViewTextBoxColumn6.FieldName = "ProductHSN";
            gridViewTextBoxColumn6.HeaderText = "HSN";
            gridViewTextBoxColumn6.Name = "ProductHSN";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.FieldName = "ProductBrand";
            gridViewTextBoxColumn7.HeaderText = "Brand";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "ProductBrand";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 130;
            gridViewTextBoxColumn8.FieldName = "ProductModel";
            gridViewTextBoxColumn8.HeaderText = "Model";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "ProductModel";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 130;
            gridViewComboBoxColumn2.FieldName = "ProductItemGroupID";
            gridViewComboBoxColumn2.HeaderText = "Group";
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "ProductItemGroupID";
            gridViewComboBoxColumn2.ReadOnly = true;
            gridViewComboBoxColumn2.Width = 130;
            gridViewTextBoxColumn9.FieldName = "ProductGuid";
            gridViewTextBoxColumn9.HeaderText = "Guid";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "ProductGuid";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 200;
            this.rgProduct.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewComboBoxColumn2,
            gridViewTextBoxColumn9});
            this.rgProduct.MasterTemplate.EnableGrouping = false;
            this.rgProduct.MasterTemplate.MultiSelect = true;
            this.rgProduct.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgProduct.Name = "rgProduct";
            // 
            // 
            // 
            this.rgProduct.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 214, 1091, 172);
            this.rgProduct.ShowGroupPanel = false;
            this.rgProduct.ShowGroupPanelScrollbars = false;
            this.rgProduct.Size = new System.Drawing.Size(1091, 172);
            this.rgProduct.TabIndex = 2;
            this.rgProduct.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgProduct_CellBeginEdit);
            this.rgProduct.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEditorInitialized);
            this.rgProduct.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEndEdit);
            this.rgProduct.SelectionChanged += new System.EventHandler(this.rgProduct_SelectionChanged);
            this.rgProduct.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_UserAddedRow);
            this.rgProduct.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgProduct_UserDeletingRow);
            this.rgProduct.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_UserDeletedRow);
            this.rgProduct.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_DefaultValuesNeeded);
            // 
            // grpNotes
            // 
            this.grpNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Enabled = false;
            this.grpNotes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNotes.HeaderText = "Notes";
            this.grpNotes.Location = new System.Drawing.Point(969, 41);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(125, 140);
            this.grpNotes.TabIndex = 5;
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
            this.txtNotes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotes.Location = new System.Drawing.Point(5, 22);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(115, 112);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.TabStop = false;
            // 
            // rgDetails
            // 
            this.rgDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDetails.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgDetails.Enabled = false;
            this.rgDetails.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDetails.Location = new System.Drawing.Point(3, 392);
            // 
            // 
            // 
            this.rgDetails.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgDetails.MasterTemplate.AllowAddNewRow = false;
            this.rgDetails.MasterTemplate.AllowCellContextMenu = false;
            this.rgDetails.MasterTemplate.AllowColumnChooser = false;
            this.rgDetails.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgDetails.MasterTemplate.AllowColumnReorder = false;
            this.rgDetails.MasterTemplate.AllowColumnResize = false;
            this.rgDetails.MasterTemplate.AllowDeleteRow = false;
            this.rgDetails.MasterTemplate.AllowDragToGroup = false;
            this.rgDetails.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgDetails.MasterTemplate.AllowRowResize = false;
            this.rgDetails.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn10.FieldName = "ProductLength";
            gridViewTextBoxColumn10.HeaderText = "Size";
            gridViewTextBoxColumn10.Name = "ProductLength";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.Width = 80;
            gridViewTextBoxColumn11.DataType = typeof(int);
            gridViewTextBoxColumn11.FieldName = "OrderQuantity";
            gridViewTextBoxColumn11.HeaderText = "Qty";
            gridViewTextBoxColumn11.Name = "OrderQuantity";
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn11.Width = 80;
            gridViewTextBoxColumn12.DataType = typeof(double);
            gridViewTextBoxColumn12.FieldName = "OrderCostPrice";
            gridViewTextBoxColumn12.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn12.HeaderText = "Cost Price";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "OrderCostPrice";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn12.Width = 80;
            gridViewTextBoxColumn13.DataType = typeof(double);
            gridViewTextBoxColumn13.FieldName = "OrderSalePrice";
            gridViewTextBoxColumn13.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn13.HeaderText = "S. Price";
            gridViewTextBoxColumn13.Name = "OrderSalePrice";
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.DataType = typeof(double);
            gridViewTextBoxColumn14.FieldName = "OrderMRP";
            gridViewTextBoxColumn14.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn14.HeaderText = "MRP";
            gridViewTextBoxColumn14.Name = "OrderMRP";
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn14.Width = 80;
            gridViewTextBoxColumn15.AllowFiltering = false;
            gridViewTextBoxColumn15.AllowGroup = false;
            gridViewTextBoxColumn15.AllowNaturalSort = false;
            gridViewTextBoxColumn15.AllowReorder = false;
            gridViewTextBoxColumn15.AllowResize = false;
            gridViewTextBoxColumn15.AllowSearching = false;
            gridViewTextBoxColumn15.AllowSort = false;
            gridViewTextBoxColumn15.FieldName = "ProductGuid";
            gridViewTextBoxColumn15.HeaderText = "Guid";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "ProductGuid";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 200;
            this.rgDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15});
            this.rgDetails.MasterTemplate.EnableGrouping = false;
            this.rgDetails.MasterTemplate.MultiSelect = true;
            this.rgDetails.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgDetails.Name = "rgDetails";
            // 
            // 
            // 
            this.rgDetails.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 392, 1091, 148);
            this.rgDetails.ShowGroupPanel = false;
            this.rgDetails.ShowGroupPanelScrollbars = false;
            this.rgDetails.Size = new System.Drawing.Size(1091, 148);
            this.rgDetails.TabIndex = 3;
            this.rgDetails.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgDetails_CellBeginEdit);
            this.rgDetails.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgDetails_CellEndEdit);
            // 
            // radLabel14
            // 
            this.radLabel14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel14.Location = new System.Drawing.Point(9, 188);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(51, 19);
            this.radLabel14.TabIndex = 7;
            this.radLabel14.Text = "Barcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBarcode.Enabled = false;
            this.txtBarcode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcode.Location = new System.Drawing.Point(62, 187);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(181, 21);
            this.txtBarcode.TabIndex = 8;
            this.txtBarcode.TabStop = false;
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // lblProcessTime
            // 
            this.lblProcessTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcessTime.AutoSize = false;
            this.lblProcessTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessTime.Location = new System.Drawing.Point(1006, 11);
            this.lblProcessTime.Name = "lblProcessTime";
            this.lblProcessTime.Size = new System.Drawing.Size(83, 19);
            this.lblProcessTime.TabIndex = 11;
            this.lblProcessTime.Text = "00:00:00";
            this.lblProcessTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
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
            this.toolStripControl1.ShowPrintButton = true;
            this.toolStripControl1.ShowPurchaseOrderButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(1100, 40);
            this.toolStripControl1.TabIndex = 6;
            this.toolStripControl1.ToolStripBackColor = System.Drawing.Color.Empty;
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionPrintClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionPrintClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionEmailClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEmailClick);
            // 
            // ucOrderBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblProcessTime);
            this.Controls.Add(this.radLabel14);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.rgDetails);
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.rgProduct);
            this.Controls.Add(this.grpTotals);
            this.Controls.Add(this.grpInvoiceDetails);
            this.Controls.Add(this.grpCustomer);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucOrderBook";
            this.Size = new System.Drawing.Size(1100, 543);
            this.Load += new System.EventHandler(this.ucOrderBook_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).EndInit();
            this.grpCustomer.ResumeLayout(false);
            this.grpCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).EndInit();
            this.grpInvoiceDetails.ResumeLayout(false);
            this.grpInvoiceDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDispatchDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveredAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).EndInit();
            this.grpTotals.ResumeLayout(false);
            this.grpTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderBookID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProcessTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpCustomer;
        private Telerik.WinControls.UI.RadTextBox txtCustomerDetails;
        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadGroupBox grpInvoiceDetails;
        private Telerik.WinControls.UI.RadDateTimePicker dtpOrderDate;
        private Telerik.WinControls.UI.RadLabel label3;
        private Telerik.WinControls.UI.RadTextBox txtOrderNumber;
        private Telerik.WinControls.UI.RadLabel label2;
        private Telerik.WinControls.UI.RadTextBox txtPreparedBy;
        private Telerik.WinControls.UI.RadLabel label4;
        private Telerik.WinControls.UI.RadTextBox txtDeliveredAt;
        private Telerik.WinControls.UI.RadLabel label5;
        private Telerik.WinControls.UI.RadGroupBox grpTotals;
        private Telerik.WinControls.UI.RadTextBox txtGrossAmount;
        private Telerik.WinControls.UI.RadLabel label12;
        private Telerik.WinControls.UI.RadLabel lblOrderBookID;
        private Telerik.WinControls.UI.RadTextBox txtTotalQty;
        private Telerik.WinControls.UI.RadLabel label13;
        private Telerik.WinControls.UI.RadDropDownList cmbBroker;
        private Telerik.WinControls.UI.RadLabel label15;
        private Telerik.WinControls.UI.RadLabel lblBillingName;
        private Telerik.WinControls.UI.RadGridView rgProduct;
        private Telerik.WinControls.UI.RadGroupBox grpNotes;
        private Telerik.WinControls.UI.RadTextBox txtNotes;
        private Telerik.WinControls.UI.RadGridView rgDetails;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDispatchDate;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList cmbTransporter;
        private Telerik.WinControls.UI.RadLabel label14;
        private Telerik.WinControls.UI.RadDropDownList cmbTransportType;
        private Telerik.WinControls.UI.RadLabel label6;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadTextBox txtBarcode;
        private Telerik.WinControls.UI.RadDropDownList cmbAddress;
        private Telerik.WinControls.UI.RadLabel lblProcessTime;
    }
}
