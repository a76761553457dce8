namespace BellaLix.UI.Controls.AddOn_ZenraRio
{
    partial class ucChallan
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rgProduct = new Telerik.WinControls.UI.RadGridView();
            this.grpInvoiceDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.cmbTransporter = new Telerik.WinControls.UI.RadDropDownList();
            this.label14 = new Telerik.WinControls.UI.RadLabel();
            this.cmbTransportType = new Telerik.WinControls.UI.RadDropDownList();
            this.label6 = new Telerik.WinControls.UI.RadLabel();
            this.txtDeliveredAt = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new Telerik.WinControls.UI.RadLabel();
            this.txtPreparedBy = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new Telerik.WinControls.UI.RadLabel();
            this.dtpChallanDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.txtChallanNumber = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.grpTotals = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtCreditLimit = new Telerik.WinControls.UI.RadSpinEditor();
            this.dtpLRDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtLRNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cmbBroker = new Telerik.WinControls.UI.RadDropDownList();
            this.label15 = new Telerik.WinControls.UI.RadLabel();
            this.txtTotalQty = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new Telerik.WinControls.UI.RadLabel();
            this.lblChallanID = new Telerik.WinControls.UI.RadLabel();
            this.label7 = new Telerik.WinControls.UI.RadLabel();
            this.txtCreditDays = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtGrossAmount = new Telerik.WinControls.UI.RadTextBox();
            this.label12 = new Telerik.WinControls.UI.RadLabel();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.txtCustomerDetails = new Telerik.WinControls.UI.RadTextBox();
            this.lblBillingName = new Telerik.WinControls.UI.RadLabel();
            this.grpCustomer = new Telerik.WinControls.UI.RadGroupBox();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).BeginInit();
            this.grpInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveredAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreparedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChallanDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChallanNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).BeginInit();
            this.grpTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLRNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChallanID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).BeginInit();
            this.grpCustomer.SuspendLayout();
            this.SuspendLayout();
            // 
            // rgProduct
            // 
            this.rgProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgProduct.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgProduct.Enabled = false;
            this.rgProduct.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgProduct.Location = new System.Drawing.Point(3, 192);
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
            gridViewTextBoxColumn2.FieldName = "ProductNumber";
            gridViewTextBoxColumn2.HeaderText = "Code";
            gridViewTextBoxColumn2.Name = "ProductNumber";
            gridViewTextBoxColumn2.Width = 100;
            gridViewComboBoxColumn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn1.FieldName = "ProductColor";
            gridViewComboBoxColumn1.HeaderText = "Color";
            gridViewComboBoxColumn1.Name = "ProductColor";
            gridViewComboBoxColumn1.Width = 130;
            gridViewTextBoxColumn3.FieldName = "ProductName";
            gridViewTextBoxColumn3.HeaderText = "Name";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ProductName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 130;
            gridViewTextBoxColumn4.FieldName = "ProductDescription";
            gridViewTextBoxColumn4.HeaderText = "Description";
            gridViewTextBoxColumn4.Name = "ProductDescription";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 250;
            gridViewComboBoxColumn2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn2.FieldName = "ProductLength";
            gridViewComboBoxColumn2.HeaderText = "Size";
            gridViewComboBoxColumn2.Name = "ProductLength";
            gridViewComboBoxColumn2.Width = 80;
            gridViewTextBoxColumn5.DataType = typeof(int);
            gridViewTextBoxColumn5.FieldName = "ProductQuantity";
            gridViewTextBoxColumn5.FormatString = "{0:###,###}";
            gridViewTextBoxColumn5.HeaderText = "Qty";
            gridViewTextBoxColumn5.Name = "ProductQuantity";
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 80;
            gridViewTextBoxColumn6.DataType = typeof(double);
            gridViewTextBoxColumn6.FieldName = "ProductCostPrice";
            gridViewTextBoxColumn6.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "C. Price";
            gridViewTextBoxColumn6.Name = "ProductCostPrice";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.DataType = typeof(double);
            gridViewTextBoxColumn7.FieldName = "ProductSalePrice";
            gridViewTextBoxColumn7.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "S. Price";
            gridViewTextBoxColumn7.Name = "ProductSalePrice";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.DataType = typeof(double);
            gridViewTextBoxColumn8.FieldName = "ProductMRP";
            gridViewTextBoxColumn8.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn8.HeaderText = "M.R.P.";
            gridViewTextBoxColumn8.Name = "ProductMRP";
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.DataType = typeof(double);
            gridViewTextBoxColumn9.FieldName = "ProductTotalValue";
            gridViewTextBoxColumn9.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn9.HeaderText = "Total";
            gridViewTextBoxColumn9.Name = "ProductTotalValue";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.FieldName = "ProductBrand";
            gridViewTextBoxColumn10.HeaderText = "Brand";
            gridViewTextBoxColumn10.Name = "ProductBrand";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 130;
            gridViewTextBoxColumn11.FieldName = "ProductModel";
            gridViewTextBoxColumn11.HeaderText = "Model";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "ProductModel";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 130;
            gridViewComboBoxColumn3.FieldName = "ProductItemGroupID";
            gridViewComboBoxColumn3.HeaderText = "Group";
            gridViewComboBoxColumn3.Name = "ProductItemGroupID";
            gridViewComboBoxColumn3.ReadOnly = true;
            gridViewComboBoxColumn3.Width = 130;
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewComboBoxColumn2);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewComboBoxColumn3);
            this.rgProduct.MasterTemplate.EnableGrouping = false;
            this.rgProduct.MasterTemplate.MultiSelect = true;
            this.rgProduct.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgProduct.Name = "rgProduct";
            this.rgProduct.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextRow;
            // 
            // 
            // 
            this.rgProduct.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 192, 1085, 348);
            this.rgProduct.ShowGroupPanel = false;
            this.rgProduct.ShowGroupPanelScrollbars = false;
            this.rgProduct.Size = new System.Drawing.Size(1085, 348);
            this.rgProduct.TabIndex = 3;
            this.rgProduct.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgProduct_CellBeginEdit);
            this.rgProduct.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEditorInitialized);
            this.rgProduct.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEndEdit);
            this.rgProduct.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_UserAddedRow);
            this.rgProduct.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_UserDeletedRow);
            this.rgProduct.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_DefaultValuesNeeded);
            // 
            // grpInvoiceDetails
            // 
            this.grpInvoiceDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpInvoiceDetails.Controls.Add(this.cmbTransporter);
            this.grpInvoiceDetails.Controls.Add(this.label14);
            this.grpInvoiceDetails.Controls.Add(this.cmbTransportType);
            this.grpInvoiceDetails.Controls.Add(this.label6);
            this.grpInvoiceDetails.Controls.Add(this.txtDeliveredAt);
            this.grpInvoiceDetails.Controls.Add(this.label5);
            this.grpInvoiceDetails.Controls.Add(this.txtPreparedBy);
            this.grpInvoiceDetails.Controls.Add(this.label4);
            this.grpInvoiceDetails.Controls.Add(this.dtpChallanDate);
            this.grpInvoiceDetails.Controls.Add(this.label3);
            this.grpInvoiceDetails.Controls.Add(this.txtChallanNumber);
            this.grpInvoiceDetails.Controls.Add(this.label2);
            this.grpInvoiceDetails.Enabled = false;
            this.grpInvoiceDetails.HeaderText = "Challan Details";
            this.grpInvoiceDetails.Location = new System.Drawing.Point(367, 46);
            this.grpInvoiceDetails.Name = "grpInvoiceDetails";
            this.grpInvoiceDetails.Size = new System.Drawing.Size(312, 140);
            this.grpInvoiceDetails.TabIndex = 1;
            this.grpInvoiceDetails.TabStop = false;
            this.grpInvoiceDetails.Text = "Challan Details";
            // 
            // cmbTransporter
            // 
            this.cmbTransporter.DropDownHeight = 200;
            this.cmbTransporter.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbTransporter.Enabled = false;
            this.cmbTransporter.Location = new System.Drawing.Point(100, 115);
            this.cmbTransporter.Name = "cmbTransporter";
            this.cmbTransporter.Size = new System.Drawing.Size(200, 20);
            this.cmbTransporter.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(7, 116);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 18);
            this.label14.TabIndex = 10;
            this.label14.Text = "Transporter";
            // 
            // cmbTransportType
            // 
            this.cmbTransportType.DropDownHeight = 200;
            this.cmbTransportType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbTransportType.Location = new System.Drawing.Point(100, 92);
            this.cmbTransportType.Name = "cmbTransportType";
            this.cmbTransportType.Size = new System.Drawing.Size(200, 20);
            this.cmbTransportType.TabIndex = 9;
            this.cmbTransportType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbTransportType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 18);
            this.label6.TabIndex = 8;
            this.label6.Text = "Transport Type";
            // 
            // txtDeliveredAt
            // 
            this.txtDeliveredAt.BackColor = System.Drawing.Color.White;
            this.txtDeliveredAt.Location = new System.Drawing.Point(100, 69);
            this.txtDeliveredAt.MaxLength = 50;
            this.txtDeliveredAt.Name = "txtDeliveredAt";
            this.txtDeliveredAt.Size = new System.Drawing.Size(200, 20);
            this.txtDeliveredAt.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 18);
            this.label5.TabIndex = 6;
            this.label5.Text = "Delivered At";
            // 
            // txtPreparedBy
            // 
            this.txtPreparedBy.BackColor = System.Drawing.Color.White;
            this.txtPreparedBy.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreparedBy.Location = new System.Drawing.Point(100, 45);
            this.txtPreparedBy.MaxLength = 50;
            this.txtPreparedBy.Name = "txtPreparedBy";
            this.txtPreparedBy.Size = new System.Drawing.Size(200, 21);
            this.txtPreparedBy.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 18);
            this.label4.TabIndex = 4;
            this.label4.Text = "Prepared By";
            // 
            // dtpChallanDate
            // 
            this.dtpChallanDate.CustomFormat = "dd/MM/yyyy";
            this.dtpChallanDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpChallanDate.Location = new System.Drawing.Point(210, 22);
            this.dtpChallanDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpChallanDate.Name = "dtpChallanDate";
            this.dtpChallanDate.Size = new System.Drawing.Size(90, 20);
            this.dtpChallanDate.TabIndex = 3;
            this.dtpChallanDate.TabStop = false;
            this.dtpChallanDate.Text = "07/01/2017";
            this.dtpChallanDate.Value = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(172, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // txtChallanNumber
            // 
            this.txtChallanNumber.BackColor = System.Drawing.Color.White;
            this.txtChallanNumber.Enabled = false;
            this.txtChallanNumber.Location = new System.Drawing.Point(100, 22);
            this.txtChallanNumber.Name = "txtChallanNumber";
            this.txtChallanNumber.Size = new System.Drawing.Size(70, 20);
            this.txtChallanNumber.TabIndex = 1;
            this.txtChallanNumber.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "No.";
            // 
            // grpTotals
            // 
            this.grpTotals.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTotals.Controls.Add(this.radLabel3);
            this.grpTotals.Controls.Add(this.txtCreditLimit);
            this.grpTotals.Controls.Add(this.dtpLRDate);
            this.grpTotals.Controls.Add(this.radLabel2);
            this.grpTotals.Controls.Add(this.txtLRNo);
            this.grpTotals.Controls.Add(this.radLabel1);
            this.grpTotals.Controls.Add(this.cmbBroker);
            this.grpTotals.Controls.Add(this.label15);
            this.grpTotals.Controls.Add(this.txtTotalQty);
            this.grpTotals.Controls.Add(this.label13);
            this.grpTotals.Controls.Add(this.lblChallanID);
            this.grpTotals.Controls.Add(this.label7);
            this.grpTotals.Controls.Add(this.txtCreditDays);
            this.grpTotals.Controls.Add(this.txtGrossAmount);
            this.grpTotals.Controls.Add(this.label12);
            this.grpTotals.Enabled = false;
            this.grpTotals.HeaderText = "";
            this.grpTotals.Location = new System.Drawing.Point(685, 46);
            this.grpTotals.Name = "grpTotals";
            this.grpTotals.Size = new System.Drawing.Size(403, 140);
            this.grpTotals.TabIndex = 2;
            this.grpTotals.TabStop = false;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(238, 93);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(64, 18);
            this.radLabel3.TabIndex = 9;
            this.radLabel3.Text = "Credit Limit";
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Location = new System.Drawing.Point(308, 92);
            this.txtCreditLimit.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Size = new System.Drawing.Size(90, 20);
            this.txtCreditLimit.TabIndex = 10;
            this.txtCreditLimit.TabStop = false;
            this.txtCreditLimit.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCreditLimit.ThousandsSeparator = true;
            // 
            // dtpLRDate
            // 
            this.dtpLRDate.CustomFormat = "dd/MM/yyyy";
            this.dtpLRDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLRDate.Location = new System.Drawing.Point(308, 115);
            this.dtpLRDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpLRDate.Name = "dtpLRDate";
            this.dtpLRDate.Size = new System.Drawing.Size(90, 20);
            this.dtpLRDate.TabIndex = 14;
            this.dtpLRDate.TabStop = false;
            this.dtpLRDate.Text = "12/01/2017";
            this.dtpLRDate.Value = new System.DateTime(2017, 1, 12, 22, 13, 49, 373);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(249, 116);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(53, 18);
            this.radLabel2.TabIndex = 13;
            this.radLabel2.Text = "L. R. Date";
            // 
            // txtLRNo
            // 
            this.txtLRNo.BackColor = System.Drawing.Color.White;
            this.txtLRNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLRNo.Location = new System.Drawing.Point(94, 115);
            this.txtLRNo.MaxLength = 15;
            this.txtLRNo.Name = "txtLRNo";
            this.txtLRNo.Size = new System.Drawing.Size(149, 21);
            this.txtLRNo.TabIndex = 12;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 116);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(47, 18);
            this.radLabel1.TabIndex = 11;
            this.radLabel1.Text = "L. R. No.";
            // 
            // cmbBroker
            // 
            this.cmbBroker.DropDownHeight = 200;
            this.cmbBroker.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbBroker.Location = new System.Drawing.Point(94, 22);
            this.cmbBroker.Name = "cmbBroker";
            this.cmbBroker.Size = new System.Drawing.Size(304, 20);
            this.cmbBroker.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 18);
            this.label15.TabIndex = 0;
            this.label15.Text = "Broker";
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.BackColor = System.Drawing.Color.White;
            this.txtTotalQty.Location = new System.Drawing.Point(94, 45);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(80, 20);
            this.txtTotalQty.TabIndex = 3;
            this.txtTotalQty.TabStop = false;
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 18);
            this.label13.TabIndex = 2;
            this.label13.Text = "Total Qty.";
            // 
            // lblChallanID
            // 
            this.lblChallanID.AutoSize = false;
            this.lblChallanID.BackColor = System.Drawing.Color.White;
            this.lblChallanID.BorderVisible = true;
            this.lblChallanID.Location = new System.Drawing.Point(308, 44);
            this.lblChallanID.Name = "lblChallanID";
            this.lblChallanID.Size = new System.Drawing.Size(90, 20);
            this.lblChallanID.TabIndex = 4;
            this.lblChallanID.Text = "0";
            this.lblChallanID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChallanID.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 18);
            this.label7.TabIndex = 7;
            this.label7.Text = "Credit Days";
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.Location = new System.Drawing.Point(94, 92);
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.Size = new System.Drawing.Size(80, 20);
            this.txtCreditDays.TabIndex = 8;
            this.txtCreditDays.TabStop = false;
            this.txtCreditDays.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGrossAmount
            // 
            this.txtGrossAmount.BackColor = System.Drawing.Color.White;
            this.txtGrossAmount.Location = new System.Drawing.Point(94, 69);
            this.txtGrossAmount.Name = "txtGrossAmount";
            this.txtGrossAmount.ReadOnly = true;
            this.txtGrossAmount.Size = new System.Drawing.Size(80, 20);
            this.txtGrossAmount.TabIndex = 6;
            this.txtGrossAmount.TabStop = false;
            this.txtGrossAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 18);
            this.label12.TabIndex = 5;
            this.label12.Text = "Gross Amount";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(50, 22);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(300, 20);
            this.cmbCustomer.TabIndex = 1;
            this.cmbCustomer.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // txtCustomerDetails
            // 
            this.txtCustomerDetails.AutoSize = false;
            this.txtCustomerDetails.BackColor = System.Drawing.Color.White;
            this.txtCustomerDetails.Location = new System.Drawing.Point(50, 46);
            this.txtCustomerDetails.Multiline = true;
            this.txtCustomerDetails.Name = "txtCustomerDetails";
            this.txtCustomerDetails.ReadOnly = true;
            this.txtCustomerDetails.Size = new System.Drawing.Size(300, 65);
            this.txtCustomerDetails.TabIndex = 2;
            this.txtCustomerDetails.TabStop = false;
            // 
            // lblBillingName
            // 
            this.lblBillingName.AutoSize = false;
            this.lblBillingName.BackColor = System.Drawing.Color.White;
            this.lblBillingName.Location = new System.Drawing.Point(50, 115);
            this.lblBillingName.Name = "lblBillingName";
            this.lblBillingName.Size = new System.Drawing.Size(300, 20);
            this.lblBillingName.TabIndex = 3;
            this.lblBillingName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpCustomer
            // 
            this.grpCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpCustomer.Controls.Add(this.lblBillingName);
            this.grpCustomer.Controls.Add(this.txtCustomerDetails);
            this.grpCustomer.Controls.Add(this.cmbCustomer);
            this.grpCustomer.Controls.Add(this.label1);
            this.grpCustomer.Enabled = false;
            this.grpCustomer.HeaderText = "Customer Details";
            this.grpCustomer.Location = new System.Drawing.Point(3, 46);
            this.grpCustomer.Name = "grpCustomer";
            this.grpCustomer.Size = new System.Drawing.Size(358, 140);
            this.grpCustomer.TabIndex = 0;
            this.grpCustomer.TabStop = false;
            this.grpCustomer.Text = "Customer Details";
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
            this.toolStripControl1.ShowDeleteButton = true;
            this.toolStripControl1.ShowEditButton = true;
            this.toolStripControl1.ShowEmailButton = true;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = true;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = true;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(1095, 40);
            this.toolStripControl1.TabIndex = 6;
            this.toolStripControl1.ActionAddClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionPrintClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionPrintClick);
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionEmailClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionEmailClick);
            this.toolStripControl1.ActionInvoiceClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionInvoiceClick);
            // 
            // ucChallan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpTotals);
            this.Controls.Add(this.grpInvoiceDetails);
            this.Controls.Add(this.rgProduct);
            this.Controls.Add(this.grpCustomer);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucChallan";
            this.Size = new System.Drawing.Size(1095, 543);
            this.Load += new System.EventHandler(this.ucChallanCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).EndInit();
            this.grpInvoiceDetails.ResumeLayout(false);
            this.grpInvoiceDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveredAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreparedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChallanDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChallanNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).EndInit();
            this.grpTotals.ResumeLayout(false);
            this.grpTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLRNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChallanID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).EndInit();
            this.grpCustomer.ResumeLayout(false);
            this.grpCustomer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGridView rgProduct;
        private Telerik.WinControls.UI.RadGroupBox grpInvoiceDetails;
        private Telerik.WinControls.UI.RadDropDownList cmbTransporter;
        private Telerik.WinControls.UI.RadLabel label14;
        private Telerik.WinControls.UI.RadDropDownList cmbTransportType;
        private Telerik.WinControls.UI.RadLabel label6;
        private Telerik.WinControls.UI.RadTextBox txtDeliveredAt;
        private Telerik.WinControls.UI.RadLabel label5;
        private Telerik.WinControls.UI.RadTextBox txtPreparedBy;
        private Telerik.WinControls.UI.RadLabel label4;
        private Telerik.WinControls.UI.RadDateTimePicker dtpChallanDate;
        private Telerik.WinControls.UI.RadLabel label3;
        private Telerik.WinControls.UI.RadTextBox txtChallanNumber;
        private Telerik.WinControls.UI.RadLabel label2;
        private Telerik.WinControls.UI.RadGroupBox grpTotals;
        private Telerik.WinControls.UI.RadDropDownList cmbBroker;
        private Telerik.WinControls.UI.RadLabel label15;
        private Telerik.WinControls.UI.RadTextBox txtTotalQty;
        private Telerik.WinControls.UI.RadLabel label13;
        private Telerik.WinControls.UI.RadLabel lblChallanID;
        private Telerik.WinControls.UI.RadLabel label7;
        private Telerik.WinControls.UI.RadSpinEditor txtCreditDays;
        private Telerik.WinControls.UI.RadTextBox txtGrossAmount;
        private Telerik.WinControls.UI.RadLabel label12;
        private Telerik.WinControls.UI.RadDateTimePicker dtpLRDate;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox txtLRNo;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadSpinEditor txtCreditLimit;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private Telerik.WinControls.UI.RadTextBox txtCustomerDetails;
        private Telerik.WinControls.UI.RadLabel lblBillingName;
        private Telerik.WinControls.UI.RadGroupBox grpCustomer;
    }
}
