namespace BellaLix.UI.Controls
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn34 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn36 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rgProduct = new Telerik.WinControls.UI.RadGridView();
            this.rgSizeQuantity = new Telerik.WinControls.UI.RadGridView();
            this.rgRate = new Telerik.WinControls.UI.RadGridView();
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
            this.toolStripControl1 = new ToolStripControl();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.txtCustomerDetails = new Telerik.WinControls.UI.RadTextBox();
            this.lblBillingName = new Telerik.WinControls.UI.RadLabel();
            this.grpCustomer = new Telerik.WinControls.UI.RadGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate.MasterTemplate)).BeginInit();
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
            this.rgProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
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
            gridViewTextBoxColumn3.Name = "ProductName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 130;
            gridViewTextBoxColumn4.FieldName = "ProductDescription";
            gridViewTextBoxColumn4.HeaderText = "Description";
            gridViewTextBoxColumn4.Name = "ProductDescription";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 250;
            gridViewTextBoxColumn5.FieldName = "ProductBrand";
            gridViewTextBoxColumn5.HeaderText = "Brand";
            gridViewTextBoxColumn5.Name = "ProductBrand";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 130;
            gridViewTextBoxColumn6.FieldName = "ProductModel";
            gridViewTextBoxColumn6.HeaderText = "Model";
            gridViewTextBoxColumn6.Name = "ProductModel";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 130;
            gridViewComboBoxColumn2.FieldName = "ProductItemGroupID";
            gridViewComboBoxColumn2.HeaderText = "Group";
            gridViewComboBoxColumn2.Name = "ProductItemGroupID";
            gridViewComboBoxColumn2.ReadOnly = true;
            gridViewComboBoxColumn2.Width = 130;
            gridViewTextBoxColumn7.FieldName = "ProductGuid";
            gridViewTextBoxColumn7.HeaderText = "Guid";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "ProductGuid";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 200;
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewComboBoxColumn2);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.rgProduct.MasterTemplate.EnableGrouping = false;
            this.rgProduct.MasterTemplate.MultiSelect = true;
            this.rgProduct.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgProduct.Name = "rgProduct";
            this.rgProduct.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextRow;
            // 
            // 
            // 
            this.rgProduct.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 192, 240, 150);
            this.rgProduct.ShowGroupPanel = false;
            this.rgProduct.ShowGroupPanelScrollbars = false;
            this.rgProduct.Size = new System.Drawing.Size(1085, 194);
            this.rgProduct.TabIndex = 3;
            this.rgProduct.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgProduct_CellBeginEdit);
            this.rgProduct.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEditorInitialized);
            this.rgProduct.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEndEdit);
            this.rgProduct.SelectionChanged += new System.EventHandler(this.rgProduct_SelectionChanged);
            this.rgProduct.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgProduct_UserDeletingRow);
            this.rgProduct.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_UserDeletedRow);
            this.rgProduct.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_DefaultValuesNeeded);
            // 
            // rgSizeQuantity
            // 
            this.rgSizeQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rgSizeQuantity.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgSizeQuantity.Enabled = false;
            this.rgSizeQuantity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSizeQuantity.Location = new System.Drawing.Point(3, 392);
            // 
            // 
            // 
            this.rgSizeQuantity.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgSizeQuantity.MasterTemplate.AllowAddNewRow = false;
            this.rgSizeQuantity.MasterTemplate.AllowCellContextMenu = false;
            this.rgSizeQuantity.MasterTemplate.AllowColumnChooser = false;
            this.rgSizeQuantity.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgSizeQuantity.MasterTemplate.AllowColumnReorder = false;
            this.rgSizeQuantity.MasterTemplate.AllowColumnResize = false;
            this.rgSizeQuantity.MasterTemplate.AllowDragToGroup = false;
            this.rgSizeQuantity.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgSizeQuantity.MasterTemplate.AllowRowResize = false;
            this.rgSizeQuantity.MasterTemplate.AutoGenerateColumns = false;
            gridViewDataColumn1.AllowFiltering = false;
            gridViewDataColumn1.AllowGroup = false;
            gridViewDataColumn1.AllowNaturalSort = false;
            gridViewDataColumn1.AllowReorder = false;
            gridViewDataColumn1.AllowResize = false;
            gridViewDataColumn1.AllowSearching = false;
            gridViewDataColumn1.AllowSort = false;
            gridViewDataColumn1.FieldName = "Title";
            gridViewDataColumn1.HeaderText = "";
            gridViewDataColumn1.Name = "Title";
            gridViewDataColumn1.ReadOnly = true;
            gridViewDataColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn1.Width = 80;
            gridViewDataColumn2.AllowFiltering = false;
            gridViewDataColumn2.AllowGroup = false;
            gridViewDataColumn2.AllowNaturalSort = false;
            gridViewDataColumn2.AllowReorder = false;
            gridViewDataColumn2.AllowResize = false;
            gridViewDataColumn2.AllowSearching = false;
            gridViewDataColumn2.AllowSort = false;
            gridViewDataColumn2.DataType = typeof(int);
            gridViewDataColumn2.FieldName = "column1";
            gridViewDataColumn2.HeaderText = "";
            gridViewDataColumn2.Name = "column1";
            gridViewDataColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn2.Width = 60;
            gridViewDataColumn3.AllowFiltering = false;
            gridViewDataColumn3.AllowGroup = false;
            gridViewDataColumn3.AllowNaturalSort = false;
            gridViewDataColumn3.AllowReorder = false;
            gridViewDataColumn3.AllowResize = false;
            gridViewDataColumn3.AllowSearching = false;
            gridViewDataColumn3.AllowSort = false;
            gridViewDataColumn3.DataType = typeof(int);
            gridViewDataColumn3.HeaderText = "";
            gridViewDataColumn3.Name = "column2";
            gridViewDataColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn3.Width = 60;
            gridViewDataColumn4.AllowFiltering = false;
            gridViewDataColumn4.AllowGroup = false;
            gridViewDataColumn4.AllowNaturalSort = false;
            gridViewDataColumn4.AllowReorder = false;
            gridViewDataColumn4.AllowResize = false;
            gridViewDataColumn4.AllowSearching = false;
            gridViewDataColumn4.AllowSort = false;
            gridViewDataColumn4.DataType = typeof(int);
            gridViewDataColumn4.HeaderText = "";
            gridViewDataColumn4.Name = "column3";
            gridViewDataColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn4.Width = 60;
            gridViewDataColumn5.AllowFiltering = false;
            gridViewDataColumn5.AllowGroup = false;
            gridViewDataColumn5.AllowNaturalSort = false;
            gridViewDataColumn5.AllowReorder = false;
            gridViewDataColumn5.AllowResize = false;
            gridViewDataColumn5.AllowSearching = false;
            gridViewDataColumn5.AllowSort = false;
            gridViewDataColumn5.DataType = typeof(int);
            gridViewDataColumn5.HeaderText = "";
            gridViewDataColumn5.Name = "column4";
            gridViewDataColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn5.Width = 60;
            gridViewDataColumn6.AllowFiltering = false;
            gridViewDataColumn6.AllowGroup = false;
            gridViewDataColumn6.AllowNaturalSort = false;
            gridViewDataColumn6.AllowReorder = false;
            gridViewDataColumn6.AllowResize = false;
            gridViewDataColumn6.AllowSearching = false;
            gridViewDataColumn6.AllowSort = false;
            gridViewDataColumn6.DataType = typeof(int);
            gridViewDataColumn6.HeaderText = "";
            gridViewDataColumn6.Name = "column5";
            gridViewDataColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn6.Width = 60;
            gridViewDataColumn7.AllowFiltering = false;
            gridViewDataColumn7.AllowGroup = false;
            gridViewDataColumn7.AllowNaturalSort = false;
            gridViewDataColumn7.AllowReorder = false;
            gridViewDataColumn7.AllowResize = false;
            gridViewDataColumn7.AllowSearching = false;
            gridViewDataColumn7.AllowSort = false;
            gridViewDataColumn7.DataType = typeof(int);
            gridViewDataColumn7.HeaderText = "";
            gridViewDataColumn7.Name = "column6";
            gridViewDataColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn7.Width = 60;
            gridViewDataColumn8.AllowFiltering = false;
            gridViewDataColumn8.AllowGroup = false;
            gridViewDataColumn8.AllowNaturalSort = false;
            gridViewDataColumn8.AllowReorder = false;
            gridViewDataColumn8.AllowResize = false;
            gridViewDataColumn8.AllowSearching = false;
            gridViewDataColumn8.AllowSort = false;
            gridViewDataColumn8.DataType = typeof(int);
            gridViewDataColumn8.HeaderText = "";
            gridViewDataColumn8.Name = "column7";
            gridViewDataColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn8.Width = 60;
            gridViewDataColumn9.AllowFiltering = false;
            gridViewDataColumn9.AllowGroup = false;
            gridViewDataColumn9.AllowNaturalSort = false;
            gridViewDataColumn9.AllowReorder = false;
            gridViewDataColumn9.AllowResize = false;
            gridViewDataColumn9.AllowSearching = false;
            gridViewDataColumn9.AllowSort = false;
            gridViewDataColumn9.DataType = typeof(int);
            gridViewDataColumn9.HeaderText = "";
            gridViewDataColumn9.Name = "column8";
            gridViewDataColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn9.Width = 60;
            gridViewDataColumn10.AllowFiltering = false;
            gridViewDataColumn10.AllowGroup = false;
            gridViewDataColumn10.AllowNaturalSort = false;
            gridViewDataColumn10.AllowReorder = false;
            gridViewDataColumn10.AllowResize = false;
            gridViewDataColumn10.AllowSearching = false;
            gridViewDataColumn10.AllowSort = false;
            gridViewDataColumn10.DataType = typeof(int);
            gridViewDataColumn10.HeaderText = "";
            gridViewDataColumn10.Name = "column9";
            gridViewDataColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn10.Width = 60;
            gridViewDataColumn11.AllowFiltering = false;
            gridViewDataColumn11.AllowGroup = false;
            gridViewDataColumn11.AllowNaturalSort = false;
            gridViewDataColumn11.AllowReorder = false;
            gridViewDataColumn11.AllowResize = false;
            gridViewDataColumn11.AllowSearching = false;
            gridViewDataColumn11.AllowSort = false;
            gridViewDataColumn11.DataType = typeof(int);
            gridViewDataColumn11.HeaderText = "";
            gridViewDataColumn11.Name = "column10";
            gridViewDataColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn11.Width = 60;
            gridViewDataColumn12.AllowFiltering = false;
            gridViewDataColumn12.AllowGroup = false;
            gridViewDataColumn12.AllowNaturalSort = false;
            gridViewDataColumn12.AllowReorder = false;
            gridViewDataColumn12.AllowResize = false;
            gridViewDataColumn12.AllowSearching = false;
            gridViewDataColumn12.AllowSort = false;
            gridViewDataColumn12.DataType = typeof(int);
            gridViewDataColumn12.HeaderText = "";
            gridViewDataColumn12.Name = "column11";
            gridViewDataColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn12.Width = 60;
            gridViewDataColumn13.AllowFiltering = false;
            gridViewDataColumn13.AllowGroup = false;
            gridViewDataColumn13.AllowNaturalSort = false;
            gridViewDataColumn13.AllowReorder = false;
            gridViewDataColumn13.AllowResize = false;
            gridViewDataColumn13.AllowSearching = false;
            gridViewDataColumn13.AllowSort = false;
            gridViewDataColumn13.DataType = typeof(int);
            gridViewDataColumn13.HeaderText = "";
            gridViewDataColumn13.Name = "column12";
            gridViewDataColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn13.Width = 60;
            gridViewDataColumn14.AllowFiltering = false;
            gridViewDataColumn14.AllowGroup = false;
            gridViewDataColumn14.AllowNaturalSort = false;
            gridViewDataColumn14.AllowReorder = false;
            gridViewDataColumn14.AllowResize = false;
            gridViewDataColumn14.AllowSearching = false;
            gridViewDataColumn14.AllowSort = false;
            gridViewDataColumn14.DataType = typeof(int);
            gridViewDataColumn14.HeaderText = "";
            gridViewDataColumn14.Name = "column13";
            gridViewDataColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn14.Width = 60;
            gridViewDataColumn15.AllowFiltering = false;
            gridViewDataColumn15.AllowGroup = false;
            gridViewDataColumn15.AllowNaturalSort = false;
            gridViewDataColumn15.AllowReorder = false;
            gridViewDataColumn15.AllowResize = false;
            gridViewDataColumn15.AllowSearching = false;
            gridViewDataColumn15.AllowSort = false;
            gridViewDataColumn15.DataType = typeof(int);
            gridViewDataColumn15.HeaderText = "";
            gridViewDataColumn15.Name = "column14";
            gridViewDataColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn15.Width = 60;
            gridViewDataColumn16.AllowFiltering = false;
            gridViewDataColumn16.AllowGroup = false;
            gridViewDataColumn16.AllowNaturalSort = false;
            gridViewDataColumn16.AllowReorder = false;
            gridViewDataColumn16.AllowResize = false;
            gridViewDataColumn16.AllowSearching = false;
            gridViewDataColumn16.AllowSort = false;
            gridViewDataColumn16.DataType = typeof(int);
            gridViewDataColumn16.HeaderText = "";
            gridViewDataColumn16.Name = "column15";
            gridViewDataColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn16.Width = 60;
            gridViewDataColumn17.AllowFiltering = false;
            gridViewDataColumn17.AllowGroup = false;
            gridViewDataColumn17.AllowNaturalSort = false;
            gridViewDataColumn17.AllowReorder = false;
            gridViewDataColumn17.AllowResize = false;
            gridViewDataColumn17.AllowSearching = false;
            gridViewDataColumn17.AllowSort = false;
            gridViewDataColumn17.DataType = typeof(int);
            gridViewDataColumn17.HeaderText = "";
            gridViewDataColumn17.Name = "column16";
            gridViewDataColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn17.Width = 60;
            gridViewDataColumn18.AllowFiltering = false;
            gridViewDataColumn18.AllowGroup = false;
            gridViewDataColumn18.AllowNaturalSort = false;
            gridViewDataColumn18.AllowReorder = false;
            gridViewDataColumn18.AllowResize = false;
            gridViewDataColumn18.AllowSearching = false;
            gridViewDataColumn18.AllowSort = false;
            gridViewDataColumn18.FieldName = "ProductGuid";
            gridViewDataColumn18.HeaderText = "Guid";
            gridViewDataColumn18.IsVisible = false;
            gridViewDataColumn18.Name = "ProductGuid";
            gridViewDataColumn18.ReadOnly = true;
            gridViewDataColumn18.Width = 200;
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn1);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn2);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn3);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn4);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn5);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn6);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn7);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn8);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn9);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn10);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn11);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn12);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn13);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn14);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn15);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn16);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn17);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn18);
            this.rgSizeQuantity.MasterTemplate.EnableGrouping = false;
            this.rgSizeQuantity.MasterTemplate.MultiSelect = true;
            this.rgSizeQuantity.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgSizeQuantity.Name = "rgSizeQuantity";
            // 
            // 
            // 
            this.rgSizeQuantity.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 392, 240, 150);
            this.rgSizeQuantity.ShowGroupPanel = false;
            this.rgSizeQuantity.ShowGroupPanelScrollbars = false;
            this.rgSizeQuantity.Size = new System.Drawing.Size(1085, 71);
            this.rgSizeQuantity.TabIndex = 4;
            this.rgSizeQuantity.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgSizeQuantity_CellEndEdit);
            // 
            // rgRate
            // 
            this.rgRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rgRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgRate.Enabled = false;
            this.rgRate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgRate.Location = new System.Drawing.Point(3, 469);
            // 
            // 
            // 
            this.rgRate.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgRate.MasterTemplate.AllowAddNewRow = false;
            this.rgRate.MasterTemplate.AllowCellContextMenu = false;
            this.rgRate.MasterTemplate.AllowColumnChooser = false;
            this.rgRate.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgRate.MasterTemplate.AllowColumnReorder = false;
            this.rgRate.MasterTemplate.AllowColumnResize = false;
            this.rgRate.MasterTemplate.AllowDragToGroup = false;
            this.rgRate.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgRate.MasterTemplate.AllowRowResize = false;
            this.rgRate.MasterTemplate.AutoGenerateColumns = false;
            gridViewDataColumn19.AllowFiltering = false;
            gridViewDataColumn19.AllowGroup = false;
            gridViewDataColumn19.AllowNaturalSort = false;
            gridViewDataColumn19.AllowReorder = false;
            gridViewDataColumn19.AllowResize = false;
            gridViewDataColumn19.AllowSearching = false;
            gridViewDataColumn19.AllowSort = false;
            gridViewDataColumn19.FieldName = "Title";
            gridViewDataColumn19.HeaderText = "";
            gridViewDataColumn19.Name = "Title";
            gridViewDataColumn19.ReadOnly = true;
            gridViewDataColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn19.Width = 80;
            gridViewDataColumn20.AllowFiltering = false;
            gridViewDataColumn20.AllowGroup = false;
            gridViewDataColumn20.AllowNaturalSort = false;
            gridViewDataColumn20.AllowReorder = false;
            gridViewDataColumn20.AllowResize = false;
            gridViewDataColumn20.AllowSearching = false;
            gridViewDataColumn20.AllowSort = false;
            gridViewDataColumn20.DataType = typeof(int);
            gridViewDataColumn20.FieldName = "column1";
            gridViewDataColumn20.HeaderText = "column1";
            gridViewDataColumn20.Name = "column1";
            gridViewDataColumn20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn20.Width = 60;
            gridViewDataColumn21.AllowFiltering = false;
            gridViewDataColumn21.AllowGroup = false;
            gridViewDataColumn21.AllowNaturalSort = false;
            gridViewDataColumn21.AllowReorder = false;
            gridViewDataColumn21.AllowResize = false;
            gridViewDataColumn21.AllowSearching = false;
            gridViewDataColumn21.AllowSort = false;
            gridViewDataColumn21.DataType = typeof(int);
            gridViewDataColumn21.HeaderText = "column2";
            gridViewDataColumn21.Name = "column2";
            gridViewDataColumn21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn21.Width = 60;
            gridViewDataColumn22.AllowFiltering = false;
            gridViewDataColumn22.AllowGroup = false;
            gridViewDataColumn22.AllowNaturalSort = false;
            gridViewDataColumn22.AllowReorder = false;
            gridViewDataColumn22.AllowResize = false;
            gridViewDataColumn22.AllowSearching = false;
            gridViewDataColumn22.AllowSort = false;
            gridViewDataColumn22.DataType = typeof(int);
            gridViewDataColumn22.HeaderText = "column3";
            gridViewDataColumn22.Name = "column3";
            gridViewDataColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn22.Width = 60;
            gridViewDataColumn23.AllowFiltering = false;
            gridViewDataColumn23.AllowGroup = false;
            gridViewDataColumn23.AllowNaturalSort = false;
            gridViewDataColumn23.AllowReorder = false;
            gridViewDataColumn23.AllowResize = false;
            gridViewDataColumn23.AllowSearching = false;
            gridViewDataColumn23.AllowSort = false;
            gridViewDataColumn23.DataType = typeof(int);
            gridViewDataColumn23.HeaderText = "column4";
            gridViewDataColumn23.Name = "column4";
            gridViewDataColumn23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn23.Width = 60;
            gridViewDataColumn24.AllowFiltering = false;
            gridViewDataColumn24.AllowGroup = false;
            gridViewDataColumn24.AllowNaturalSort = false;
            gridViewDataColumn24.AllowReorder = false;
            gridViewDataColumn24.AllowResize = false;
            gridViewDataColumn24.AllowSearching = false;
            gridViewDataColumn24.AllowSort = false;
            gridViewDataColumn24.DataType = typeof(int);
            gridViewDataColumn24.HeaderText = "column5";
            gridViewDataColumn24.Name = "column5";
            gridViewDataColumn24.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn24.Width = 60;
            gridViewDataColumn25.AllowFiltering = false;
            gridViewDataColumn25.AllowGroup = false;
            gridViewDataColumn25.AllowNaturalSort = false;
            gridViewDataColumn25.AllowReorder = false;
            gridViewDataColumn25.AllowResize = false;
            gridViewDataColumn25.AllowSearching = false;
            gridViewDataColumn25.AllowSort = false;
            gridViewDataColumn25.DataType = typeof(int);
            gridViewDataColumn25.HeaderText = "column6";
            gridViewDataColumn25.Name = "column6";
            gridViewDataColumn25.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn25.Width = 60;
            gridViewDataColumn26.AllowFiltering = false;
            gridViewDataColumn26.AllowGroup = false;
            gridViewDataColumn26.AllowNaturalSort = false;
            gridViewDataColumn26.AllowReorder = false;
            gridViewDataColumn26.AllowResize = false;
            gridViewDataColumn26.AllowSearching = false;
            gridViewDataColumn26.AllowSort = false;
            gridViewDataColumn26.DataType = typeof(int);
            gridViewDataColumn26.HeaderText = "column7";
            gridViewDataColumn26.Name = "column7";
            gridViewDataColumn26.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn26.Width = 60;
            gridViewDataColumn27.AllowFiltering = false;
            gridViewDataColumn27.AllowGroup = false;
            gridViewDataColumn27.AllowNaturalSort = false;
            gridViewDataColumn27.AllowReorder = false;
            gridViewDataColumn27.AllowResize = false;
            gridViewDataColumn27.AllowSearching = false;
            gridViewDataColumn27.AllowSort = false;
            gridViewDataColumn27.DataType = typeof(int);
            gridViewDataColumn27.HeaderText = "column8";
            gridViewDataColumn27.Name = "column8";
            gridViewDataColumn27.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn27.Width = 60;
            gridViewDataColumn28.AllowFiltering = false;
            gridViewDataColumn28.AllowGroup = false;
            gridViewDataColumn28.AllowNaturalSort = false;
            gridViewDataColumn28.AllowReorder = false;
            gridViewDataColumn28.AllowResize = false;
            gridViewDataColumn28.AllowSearching = false;
            gridViewDataColumn28.AllowSort = false;
            gridViewDataColumn28.DataType = typeof(int);
            gridViewDataColumn28.HeaderText = "column9";
            gridViewDataColumn28.Name = "column9";
            gridViewDataColumn28.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn28.Width = 60;
            gridViewDataColumn29.AllowFiltering = false;
            gridViewDataColumn29.AllowGroup = false;
            gridViewDataColumn29.AllowNaturalSort = false;
            gridViewDataColumn29.AllowReorder = false;
            gridViewDataColumn29.AllowResize = false;
            gridViewDataColumn29.AllowSearching = false;
            gridViewDataColumn29.AllowSort = false;
            gridViewDataColumn29.DataType = typeof(int);
            gridViewDataColumn29.HeaderText = "column10";
            gridViewDataColumn29.Name = "column10";
            gridViewDataColumn29.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn29.Width = 60;
            gridViewDataColumn30.AllowFiltering = false;
            gridViewDataColumn30.AllowGroup = false;
            gridViewDataColumn30.AllowNaturalSort = false;
            gridViewDataColumn30.AllowReorder = false;
            gridViewDataColumn30.AllowResize = false;
            gridViewDataColumn30.AllowSearching = false;
            gridViewDataColumn30.AllowSort = false;
            gridViewDataColumn30.DataType = typeof(int);
            gridViewDataColumn30.HeaderText = "column11";
            gridViewDataColumn30.Name = "column11";
            gridViewDataColumn30.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn30.Width = 60;
            gridViewDataColumn31.AllowFiltering = false;
            gridViewDataColumn31.AllowGroup = false;
            gridViewDataColumn31.AllowNaturalSort = false;
            gridViewDataColumn31.AllowReorder = false;
            gridViewDataColumn31.AllowResize = false;
            gridViewDataColumn31.AllowSearching = false;
            gridViewDataColumn31.AllowSort = false;
            gridViewDataColumn31.DataType = typeof(int);
            gridViewDataColumn31.HeaderText = "column12";
            gridViewDataColumn31.Name = "column12";
            gridViewDataColumn31.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn31.Width = 60;
            gridViewDataColumn32.AllowFiltering = false;
            gridViewDataColumn32.AllowGroup = false;
            gridViewDataColumn32.AllowNaturalSort = false;
            gridViewDataColumn32.AllowReorder = false;
            gridViewDataColumn32.AllowResize = false;
            gridViewDataColumn32.AllowSearching = false;
            gridViewDataColumn32.AllowSort = false;
            gridViewDataColumn32.DataType = typeof(int);
            gridViewDataColumn32.HeaderText = "column13";
            gridViewDataColumn32.Name = "column13";
            gridViewDataColumn32.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn32.Width = 60;
            gridViewDataColumn33.AllowFiltering = false;
            gridViewDataColumn33.AllowGroup = false;
            gridViewDataColumn33.AllowNaturalSort = false;
            gridViewDataColumn33.AllowReorder = false;
            gridViewDataColumn33.AllowResize = false;
            gridViewDataColumn33.AllowSearching = false;
            gridViewDataColumn33.AllowSort = false;
            gridViewDataColumn33.DataType = typeof(int);
            gridViewDataColumn33.HeaderText = "column14";
            gridViewDataColumn33.Name = "column14";
            gridViewDataColumn33.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn33.Width = 60;
            gridViewDataColumn34.AllowFiltering = false;
            gridViewDataColumn34.AllowGroup = false;
            gridViewDataColumn34.AllowNaturalSort = false;
            gridViewDataColumn34.AllowReorder = false;
            gridViewDataColumn34.AllowResize = false;
            gridViewDataColumn34.AllowSearching = false;
            gridViewDataColumn34.AllowSort = false;
            gridViewDataColumn34.DataType = typeof(int);
            gridViewDataColumn34.HeaderText = "column15";
            gridViewDataColumn34.Name = "column15";
            gridViewDataColumn34.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn34.Width = 60;
            gridViewDataColumn35.AllowFiltering = false;
            gridViewDataColumn35.AllowGroup = false;
            gridViewDataColumn35.AllowNaturalSort = false;
            gridViewDataColumn35.AllowReorder = false;
            gridViewDataColumn35.AllowResize = false;
            gridViewDataColumn35.AllowSearching = false;
            gridViewDataColumn35.AllowSort = false;
            gridViewDataColumn35.DataType = typeof(int);
            gridViewDataColumn35.HeaderText = "column16";
            gridViewDataColumn35.Name = "column16";
            gridViewDataColumn35.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn35.Width = 60;
            gridViewDataColumn36.AllowFiltering = false;
            gridViewDataColumn36.AllowGroup = false;
            gridViewDataColumn36.AllowNaturalSort = false;
            gridViewDataColumn36.AllowReorder = false;
            gridViewDataColumn36.AllowResize = false;
            gridViewDataColumn36.AllowSearching = false;
            gridViewDataColumn36.AllowSort = false;
            gridViewDataColumn36.FieldName = "ProductGuid";
            gridViewDataColumn36.HeaderText = "Guid";
            gridViewDataColumn36.IsVisible = false;
            gridViewDataColumn36.Name = "ProductGuid";
            gridViewDataColumn36.ReadOnly = true;
            gridViewDataColumn36.Width = 200;
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn19);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn20);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn21);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn22);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn23);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn24);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn25);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn26);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn27);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn28);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn29);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn30);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn31);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn32);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn33);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn34);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn35);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn36);
            this.rgRate.MasterTemplate.EnableGrouping = false;
            this.rgRate.MasterTemplate.MultiSelect = true;
            this.rgRate.MasterTemplate.ShowColumnHeaders = false;
            this.rgRate.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.rgRate.Name = "rgRate";
            // 
            // 
            // 
            this.rgRate.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 469, 240, 150);
            this.rgRate.ShowGroupPanel = false;
            this.rgRate.ShowGroupPanelScrollbars = false;
            this.rgRate.Size = new System.Drawing.Size(1085, 71);
            this.rgRate.TabIndex = 5;
            this.rgRate.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgRate_CellEndEdit);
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
            this.dtpChallanDate.Text = "01/07/2017";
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
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionPrintClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionPrintClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionEmailClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEmailClick);
            this.toolStripControl1.ActionInvoiceClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionInvoiceClick);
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
            // ucChallan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpTotals);
            this.Controls.Add(this.grpInvoiceDetails);
            this.Controls.Add(this.rgRate);
            this.Controls.Add(this.rgSizeQuantity);
            this.Controls.Add(this.rgProduct);
            this.Controls.Add(this.grpCustomer);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucChallan";
            this.Size = new System.Drawing.Size(1095, 543);
            this.Load += new System.EventHandler(this.ucChallanCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate)).EndInit();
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
        private Telerik.WinControls.UI.RadGridView rgSizeQuantity;
        private Telerik.WinControls.UI.RadGridView rgRate;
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
