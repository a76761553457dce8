using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    partial class ucPurchaseReturn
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn34 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn36 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn37 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn38 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn39 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn40 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn41 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn42 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn43 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpSupplier = new Telerik.WinControls.UI.RadGroupBox();
            this.txtCustomerDetails = new Telerik.WinControls.UI.RadTextBox();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.rgProduct = new Telerik.WinControls.UI.RadGridView();
            this.rgSizeQuantity = new Telerik.WinControls.UI.RadGridView();
            this.rgRate = new Telerik.WinControls.UI.RadGridView();
            this.grpPurchaseReturnDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.dtpPurchaseReturnDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.txtTotalQty = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.txtPurchaseReturnNumber = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new Telerik.WinControls.UI.RadLabel();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.lblPurchaseReturnID = new Telerik.WinControls.UI.RadLabel();
            this.label12 = new Telerik.WinControls.UI.RadLabel();
            this.txtGrossAmount = new Telerik.WinControls.UI.RadTextBox();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).BeginInit();
            this.grpSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchaseReturnDetails)).BeginInit();
            this.grpPurchaseReturnDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseReturnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseReturnNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseReturnID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSupplier
            // 
            this.grpSupplier.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSupplier.Controls.Add(this.txtCustomerDetails);
            this.grpSupplier.Controls.Add(this.cmbSupplier);
            this.grpSupplier.Controls.Add(this.label1);
            this.grpSupplier.Enabled = false;
            this.grpSupplier.HeaderText = "Supplier Details";
            this.grpSupplier.Location = new System.Drawing.Point(3, 41);
            this.grpSupplier.Name = "grpSupplier";
            this.grpSupplier.Size = new System.Drawing.Size(358, 120);
            this.grpSupplier.TabIndex = 1;
            this.grpSupplier.TabStop = false;
            this.grpSupplier.Text = "Supplier Details";
            // 
            // txtCustomerDetails
            // 
            this.txtCustomerDetails.AutoSize = false;
            this.txtCustomerDetails.BackColor = System.Drawing.Color.White;
            this.txtCustomerDetails.Location = new System.Drawing.Point(50, 48);
            this.txtCustomerDetails.Multiline = true;
            this.txtCustomerDetails.Name = "txtCustomerDetails";
            this.txtCustomerDetails.ReadOnly = true;
            this.txtCustomerDetails.Size = new System.Drawing.Size(300, 65);
            this.txtCustomerDetails.TabIndex = 2;
            this.txtCustomerDetails.TabStop = false;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmbSupplier.DropDownHeight = 200;
            this.cmbSupplier.Location = new System.Drawing.Point(50, 22);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(300, 20);
            this.cmbSupplier.TabIndex = 1;
            this.cmbSupplier.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // rgProduct
            // 
            this.rgProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.rgProduct.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgProduct.Enabled = false;
            this.rgProduct.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgProduct.Location = new System.Drawing.Point(3, 167);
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
            gridViewComboBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            gridViewComboBoxColumn1.FieldName = "ProductColorID";
            gridViewComboBoxColumn1.HeaderText = "Color";
            gridViewComboBoxColumn1.Name = "ProductColor";
            gridViewComboBoxColumn1.Width = 130;
            gridViewComboBoxColumn2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            gridViewComboBoxColumn2.FieldName = "PurchaseID";
            gridViewComboBoxColumn2.HeaderText = "Bill No";
            gridViewComboBoxColumn2.Name = "PurchaseBillNo";
            gridViewComboBoxColumn2.Width = 150;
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
            gridViewComboBoxColumn3.FieldName = "ProductItemGroupID";
            gridViewComboBoxColumn3.HeaderText = "Group";
            gridViewComboBoxColumn3.Name = "ProductItemGroupID";
            gridViewComboBoxColumn3.ReadOnly = true;
            gridViewComboBoxColumn3.Width = 130;
            gridViewTextBoxColumn7.FieldName = "ProductGuid";
            gridViewTextBoxColumn7.HeaderText = "Guid";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "ProductGuid";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 200;
            this.rgProduct.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewComboBoxColumn1,
            gridViewComboBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewComboBoxColumn3,
            gridViewTextBoxColumn7});
            this.rgProduct.MasterTemplate.EnableGrouping = false;
            this.rgProduct.MasterTemplate.MultiSelect = true;
            this.rgProduct.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgProduct.Name = "rgProduct";
            // 
            // 
            // 
            this.rgProduct.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 167, 240, 150);
            this.rgProduct.ShowGroupPanel = false;
            this.rgProduct.ShowGroupPanelScrollbars = false;
            this.rgProduct.Size = new System.Drawing.Size(1085, 219);
            this.rgProduct.TabIndex = 22;
            this.rgProduct.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgProduct_CellBeginEdit);
            this.rgProduct.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEditorInitialized);
            this.rgProduct.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEndEdit);
            this.rgProduct.SelectionChanged += new System.EventHandler(this.rgProduct_SelectionChanged);
            this.rgProduct.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgProduct_UserDeletingRow);
            // 
            // rgSizeQuantity
            // 
            this.rgSizeQuantity.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            gridViewTextBoxColumn8.AllowFiltering = false;
            gridViewTextBoxColumn8.AllowGroup = false;
            gridViewTextBoxColumn8.AllowNaturalSort = false;
            gridViewTextBoxColumn8.AllowReorder = false;
            gridViewTextBoxColumn8.AllowResize = false;
            gridViewTextBoxColumn8.AllowSearching = false;
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.FieldName = "Title";
            gridViewTextBoxColumn8.HeaderText = "";
            gridViewTextBoxColumn8.Name = "Title";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 80;
            gridViewTextBoxColumn9.AllowFiltering = false;
            gridViewTextBoxColumn9.AllowGroup = false;
            gridViewTextBoxColumn9.AllowNaturalSort = false;
            gridViewTextBoxColumn9.AllowReorder = false;
            gridViewTextBoxColumn9.AllowResize = false;
            gridViewTextBoxColumn9.AllowSearching = false;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.DataType = typeof(int);
            gridViewTextBoxColumn9.FieldName = "column1";
            gridViewTextBoxColumn9.HeaderText = "";
            gridViewTextBoxColumn9.Name = "column1";
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 60;
            gridViewTextBoxColumn10.AllowFiltering = false;
            gridViewTextBoxColumn10.AllowGroup = false;
            gridViewTextBoxColumn10.AllowNaturalSort = false;
            gridViewTextBoxColumn10.AllowReorder = false;
            gridViewTextBoxColumn10.AllowResize = false;
            gridViewTextBoxColumn10.AllowSearching = false;
            gridViewTextBoxColumn10.AllowSort = false;
            gridViewTextBoxColumn10.DataType = typeof(int);
            gridViewTextBoxColumn10.HeaderText = "";
            gridViewTextBoxColumn10.Name = "column2";
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.Width = 60;
            gridViewTextBoxColumn11.AllowFiltering = false;
            gridViewTextBoxColumn11.AllowGroup = false;
            gridViewTextBoxColumn11.AllowNaturalSort = false;
            gridViewTextBoxColumn11.AllowReorder = false;
            gridViewTextBoxColumn11.AllowResize = false;
            gridViewTextBoxColumn11.AllowSearching = false;
            gridViewTextBoxColumn11.AllowSort = false;
            gridViewTextBoxColumn11.DataType = typeof(int);
            gridViewTextBoxColumn11.HeaderText = "";
            gridViewTextBoxColumn11.Name = "column3";
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn11.Width = 60;
            gridViewTextBoxColumn12.AllowFiltering = false;
            gridViewTextBoxColumn12.AllowGroup = false;
            gridViewTextBoxColumn12.AllowNaturalSort = false;
            gridViewTextBoxColumn12.AllowReorder = false;
            gridViewTextBoxColumn12.AllowResize = false;
            gridViewTextBoxColumn12.AllowSearching = false;
            gridViewTextBoxColumn12.AllowSort = false;
            gridViewTextBoxColumn12.DataType = typeof(int);
            gridViewTextBoxColumn12.HeaderText = "";
            gridViewTextBoxColumn12.Name = "column4";
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn12.Width = 60;
            gridViewTextBoxColumn13.AllowFiltering = false;
            gridViewTextBoxColumn13.AllowGroup = false;
            gridViewTextBoxColumn13.AllowNaturalSort = false;
            gridViewTextBoxColumn13.AllowReorder = false;
            gridViewTextBoxColumn13.AllowResize = false;
            gridViewTextBoxColumn13.AllowSearching = false;
            gridViewTextBoxColumn13.AllowSort = false;
            gridViewTextBoxColumn13.DataType = typeof(int);
            gridViewTextBoxColumn13.HeaderText = "";
            gridViewTextBoxColumn13.Name = "column5";
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn13.Width = 60;
            gridViewTextBoxColumn14.AllowFiltering = false;
            gridViewTextBoxColumn14.AllowGroup = false;
            gridViewTextBoxColumn14.AllowNaturalSort = false;
            gridViewTextBoxColumn14.AllowReorder = false;
            gridViewTextBoxColumn14.AllowResize = false;
            gridViewTextBoxColumn14.AllowSearching = false;
            gridViewTextBoxColumn14.AllowSort = false;
            gridViewTextBoxColumn14.DataType = typeof(int);
            gridViewTextBoxColumn14.HeaderText = "";
            gridViewTextBoxColumn14.Name = "column6";
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn14.Width = 60;
            gridViewTextBoxColumn15.AllowFiltering = false;
            gridViewTextBoxColumn15.AllowGroup = false;
            gridViewTextBoxColumn15.AllowNaturalSort = false;
            gridViewTextBoxColumn15.AllowReorder = false;
            gridViewTextBoxColumn15.AllowResize = false;
            gridViewTextBoxColumn15.AllowSearching = false;
            gridViewTextBoxColumn15.AllowSort = false;
            gridViewTextBoxColumn15.DataType = typeof(int);
            gridViewTextBoxColumn15.HeaderText = "";
            gridViewTextBoxColumn15.Name = "column7";
            gridViewTextBoxColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn15.Width = 60;
            gridViewTextBoxColumn16.AllowFiltering = false;
            gridViewTextBoxColumn16.AllowGroup = false;
            gridViewTextBoxColumn16.AllowNaturalSort = false;
            gridViewTextBoxColumn16.AllowReorder = false;
            gridViewTextBoxColumn16.AllowResize = false;
            gridViewTextBoxColumn16.AllowSearching = false;
            gridViewTextBoxColumn16.AllowSort = false;
            gridViewTextBoxColumn16.DataType = typeof(int);
            gridViewTextBoxColumn16.HeaderText = "";
            gridViewTextBoxColumn16.Name = "column8";
            gridViewTextBoxColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn16.Width = 60;
            gridViewTextBoxColumn17.AllowFiltering = false;
            gridViewTextBoxColumn17.AllowGroup = false;
            gridViewTextBoxColumn17.AllowNaturalSort = false;
            gridViewTextBoxColumn17.AllowReorder = false;
            gridViewTextBoxColumn17.AllowResize = false;
            gridViewTextBoxColumn17.AllowSearching = false;
            gridViewTextBoxColumn17.AllowSort = false;
            gridViewTextBoxColumn17.DataType = typeof(int);
            gridViewTextBoxColumn17.HeaderText = "";
            gridViewTextBoxColumn17.Name = "column9";
            gridViewTextBoxColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn17.Width = 60;
            gridViewTextBoxColumn18.AllowFiltering = false;
            gridViewTextBoxColumn18.AllowGroup = false;
            gridViewTextBoxColumn18.AllowNaturalSort = false;
            gridViewTextBoxColumn18.AllowReorder = false;
            gridViewTextBoxColumn18.AllowResize = false;
            gridViewTextBoxColumn18.AllowSearching = false;
            gridViewTextBoxColumn18.AllowSort = false;
            gridViewTextBoxColumn18.DataType = typeof(int);
            gridViewTextBoxColumn18.HeaderText = "";
            gridViewTextBoxColumn18.Name = "column10";
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn18.Width = 60;
            gridViewTextBoxColumn19.AllowFiltering = false;
            gridViewTextBoxColumn19.AllowGroup = false;
            gridViewTextBoxColumn19.AllowNaturalSort = false;
            gridViewTextBoxColumn19.AllowReorder = false;
            gridViewTextBoxColumn19.AllowResize = false;
            gridViewTextBoxColumn19.AllowSearching = false;
            gridViewTextBoxColumn19.AllowSort = false;
            gridViewTextBoxColumn19.DataType = typeof(int);
            gridViewTextBoxColumn19.HeaderText = "";
            gridViewTextBoxColumn19.Name = "column11";
            gridViewTextBoxColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn19.Width = 60;
            gridViewTextBoxColumn20.AllowFiltering = false;
            gridViewTextBoxColumn20.AllowGroup = false;
            gridViewTextBoxColumn20.AllowNaturalSort = false;
            gridViewTextBoxColumn20.AllowReorder = false;
            gridViewTextBoxColumn20.AllowResize = false;
            gridViewTextBoxColumn20.AllowSearching = false;
            gridViewTextBoxColumn20.AllowSort = false;
            gridViewTextBoxColumn20.DataType = typeof(int);
            gridViewTextBoxColumn20.HeaderText = "";
            gridViewTextBoxColumn20.Name = "column12";
            gridViewTextBoxColumn20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn20.Width = 60;
            gridViewTextBoxColumn21.AllowFiltering = false;
            gridViewTextBoxColumn21.AllowGroup = false;
            gridViewTextBoxColumn21.AllowNaturalSort = false;
            gridViewTextBoxColumn21.AllowReorder = false;
            gridViewTextBoxColumn21.AllowResize = false;
            gridViewTextBoxColumn21.AllowSearching = false;
            gridViewTextBoxColumn21.AllowSort = false;
            gridViewTextBoxColumn21.DataType = typeof(int);
            gridViewTextBoxColumn21.HeaderText = "";
            gridViewTextBoxColumn21.Name = "column13";
            gridViewTextBoxColumn21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn21.Width = 60;
            gridViewTextBoxColumn22.AllowFiltering = false;
            gridViewTextBoxColumn22.AllowGroup = false;
            gridViewTextBoxColumn22.AllowNaturalSort = false;
            gridViewTextBoxColumn22.AllowReorder = false;
            gridViewTextBoxColumn22.AllowResize = false;
            gridViewTextBoxColumn22.AllowSearching = false;
            gridViewTextBoxColumn22.AllowSort = false;
            gridViewTextBoxColumn22.DataType = typeof(int);
            gridViewTextBoxColumn22.HeaderText = "";
            gridViewTextBoxColumn22.Name = "column14";
            gridViewTextBoxColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn22.Width = 60;
            gridViewTextBoxColumn23.AllowFiltering = false;
            gridViewTextBoxColumn23.AllowGroup = false;
            gridViewTextBoxColumn23.AllowNaturalSort = false;
            gridViewTextBoxColumn23.AllowReorder = false;
            gridViewTextBoxColumn23.AllowResize = false;
            gridViewTextBoxColumn23.AllowSearching = false;
            gridViewTextBoxColumn23.AllowSort = false;
            gridViewTextBoxColumn23.DataType = typeof(int);
            gridViewTextBoxColumn23.HeaderText = "";
            gridViewTextBoxColumn23.Name = "column15";
            gridViewTextBoxColumn23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn23.Width = 60;
            gridViewTextBoxColumn24.AllowFiltering = false;
            gridViewTextBoxColumn24.AllowGroup = false;
            gridViewTextBoxColumn24.AllowNaturalSort = false;
            gridViewTextBoxColumn24.AllowReorder = false;
            gridViewTextBoxColumn24.AllowResize = false;
            gridViewTextBoxColumn24.AllowSearching = false;
            gridViewTextBoxColumn24.AllowSort = false;
            gridViewTextBoxColumn24.DataType = typeof(int);
            gridViewTextBoxColumn24.HeaderText = "";
            gridViewTextBoxColumn24.Name = "column16";
            gridViewTextBoxColumn24.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn24.Width = 60;
            gridViewTextBoxColumn25.AllowFiltering = false;
            gridViewTextBoxColumn25.AllowGroup = false;
            gridViewTextBoxColumn25.AllowNaturalSort = false;
            gridViewTextBoxColumn25.AllowReorder = false;
            gridViewTextBoxColumn25.AllowResize = false;
            gridViewTextBoxColumn25.AllowSearching = false;
            gridViewTextBoxColumn25.AllowSort = false;
            gridViewTextBoxColumn25.FieldName = "ProductGuid";
            gridViewTextBoxColumn25.HeaderText = "Guid";
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "ProductGuid";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.Width = 200;
            this.rgSizeQuantity.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn23,
            gridViewTextBoxColumn24,
            gridViewTextBoxColumn25});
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
            this.rgSizeQuantity.StandardTab = true;
            this.rgSizeQuantity.TabIndex = 23;
            this.rgSizeQuantity.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgSizeQuantity_CellEndEdit);
            // 
            // rgRate
            // 
            this.rgRate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            gridViewTextBoxColumn26.AllowFiltering = false;
            gridViewTextBoxColumn26.AllowGroup = false;
            gridViewTextBoxColumn26.AllowNaturalSort = false;
            gridViewTextBoxColumn26.AllowReorder = false;
            gridViewTextBoxColumn26.AllowResize = false;
            gridViewTextBoxColumn26.AllowSearching = false;
            gridViewTextBoxColumn26.AllowSort = false;
            gridViewTextBoxColumn26.FieldName = "Title";
            gridViewTextBoxColumn26.HeaderText = "";
            gridViewTextBoxColumn26.Name = "Title";
            gridViewTextBoxColumn26.ReadOnly = true;
            gridViewTextBoxColumn26.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn26.Width = 80;
            gridViewTextBoxColumn27.AllowFiltering = false;
            gridViewTextBoxColumn27.AllowGroup = false;
            gridViewTextBoxColumn27.AllowNaturalSort = false;
            gridViewTextBoxColumn27.AllowReorder = false;
            gridViewTextBoxColumn27.AllowResize = false;
            gridViewTextBoxColumn27.AllowSearching = false;
            gridViewTextBoxColumn27.AllowSort = false;
            gridViewTextBoxColumn27.DataType = typeof(int);
            gridViewTextBoxColumn27.FieldName = "column1";
            gridViewTextBoxColumn27.HeaderText = "column1";
            gridViewTextBoxColumn27.Name = "column1";
            gridViewTextBoxColumn27.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn27.Width = 60;
            gridViewTextBoxColumn28.AllowFiltering = false;
            gridViewTextBoxColumn28.AllowGroup = false;
            gridViewTextBoxColumn28.AllowNaturalSort = false;
            gridViewTextBoxColumn28.AllowReorder = false;
            gridViewTextBoxColumn28.AllowResize = false;
            gridViewTextBoxColumn28.AllowSearching = false;
            gridViewTextBoxColumn28.AllowSort = false;
            gridViewTextBoxColumn28.DataType = typeof(int);
            gridViewTextBoxColumn28.HeaderText = "column2";
            gridViewTextBoxColumn28.Name = "column2";
            gridViewTextBoxColumn28.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn28.Width = 60;
            gridViewTextBoxColumn29.AllowFiltering = false;
            gridViewTextBoxColumn29.AllowGroup = false;
            gridViewTextBoxColumn29.AllowNaturalSort = false;
            gridViewTextBoxColumn29.AllowReorder = false;
            gridViewTextBoxColumn29.AllowResize = false;
            gridViewTextBoxColumn29.AllowSearching = false;
            gridViewTextBoxColumn29.AllowSort = false;
            gridViewTextBoxColumn29.DataType = typeof(int);
            gridViewTextBoxColumn29.HeaderText = "column3";
            gridViewTextBoxColumn29.Name = "column3";
            gridViewTextBoxColumn29.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn29.Width = 60;
            gridViewTextBoxColumn30.AllowFiltering = false;
            gridViewTextBoxColumn30.AllowGroup = false;
            gridViewTextBoxColumn30.AllowNaturalSort = false;
            gridViewTextBoxColumn30.AllowReorder = false;
            gridViewTextBoxColumn30.AllowResize = false;
            gridViewTextBoxColumn30.AllowSearching = false;
            gridViewTextBoxColumn30.AllowSort = false;
            gridViewTextBoxColumn30.DataType = typeof(int);
            gridViewTextBoxColumn30.HeaderText = "column4";
            gridViewTextBoxColumn30.Name = "column4";
            gridViewTextBoxColumn30.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn30.Width = 60;
            gridViewTextBoxColumn31.AllowFiltering = false;
            gridViewTextBoxColumn31.AllowGroup = false;
            gridViewTextBoxColumn31.AllowNaturalSort = false;
            gridViewTextBoxColumn31.AllowReorder = false;
            gridViewTextBoxColumn31.AllowResize = false;
            gridViewTextBoxColumn31.AllowSearching = false;
            gridViewTextBoxColumn31.AllowSort = false;
            gridViewTextBoxColumn31.DataType = typeof(int);
            gridViewTextBoxColumn31.HeaderText = "column5";
            gridViewTextBoxColumn31.Name = "column5";
            gridViewTextBoxColumn31.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn31.Width = 60;
            gridViewTextBoxColumn32.AllowFiltering = false;
            gridViewTextBoxColumn32.AllowGroup = false;
            gridViewTextBoxColumn32.AllowNaturalSort = false;
            gridViewTextBoxColumn32.AllowReorder = false;
            gridViewTextBoxColumn32.AllowResize = false;
            gridViewTextBoxColumn32.AllowSearching = false;
            gridViewTextBoxColumn32.AllowSort = false;
            gridViewTextBoxColumn32.DataType = typeof(int);
            gridViewTextBoxColumn32.HeaderText = "column6";
            gridViewTextBoxColumn32.Name = "column6";
            gridViewTextBoxColumn32.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn32.Width = 60;
            gridViewTextBoxColumn33.AllowFiltering = false;
            gridViewTextBoxColumn33.AllowGroup = false;
            gridViewTextBoxColumn33.AllowNaturalSort = false;
            gridViewTextBoxColumn33.AllowReorder = false;
            gridViewTextBoxColumn33.AllowResize = false;
            gridViewTextBoxColumn33.AllowSearching = false;
            gridViewTextBoxColumn33.AllowSort = false;
            gridViewTextBoxColumn33.DataType = typeof(int);
            gridViewTextBoxColumn33.HeaderText = "column7";
            gridViewTextBoxColumn33.Name = "column7";
            gridViewTextBoxColumn33.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn33.Width = 60;
            gridViewTextBoxColumn34.AllowFiltering = false;
            gridViewTextBoxColumn34.AllowGroup = false;
            gridViewTextBoxColumn34.AllowNaturalSort = false;
            gridViewTextBoxColumn34.AllowReorder = false;
            gridViewTextBoxColumn34.AllowResize = false;
            gridViewTextBoxColumn34.AllowSearching = false;
            gridViewTextBoxColumn34.AllowSort = false;
            gridViewTextBoxColumn34.DataType = typeof(int);
            gridViewTextBoxColumn34.HeaderText = "column8";
            gridViewTextBoxColumn34.Name = "column8";
            gridViewTextBoxColumn34.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn34.Width = 60;
            gridViewTextBoxColumn35.AllowFiltering = false;
            gridViewTextBoxColumn35.AllowGroup = false;
            gridViewTextBoxColumn35.AllowNaturalSort = false;
            gridViewTextBoxColumn35.AllowReorder = false;
            gridViewTextBoxColumn35.AllowResize = false;
            gridViewTextBoxColumn35.AllowSearching = false;
            gridViewTextBoxColumn35.AllowSort = false;
            gridViewTextBoxColumn35.DataType = typeof(int);
            gridViewTextBoxColumn35.HeaderText = "column9";
            gridViewTextBoxColumn35.Name = "column9";
            gridViewTextBoxColumn35.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn35.Width = 60;
            gridViewTextBoxColumn36.AllowFiltering = false;
            gridViewTextBoxColumn36.AllowGroup = false;
            gridViewTextBoxColumn36.AllowNaturalSort = false;
            gridViewTextBoxColumn36.AllowReorder = false;
            gridViewTextBoxColumn36.AllowResize = false;
            gridViewTextBoxColumn36.AllowSearching = false;
            gridViewTextBoxColumn36.AllowSort = false;
            gridViewTextBoxColumn36.DataType = typeof(int);
            gridViewTextBoxColumn36.HeaderText = "column10";
            gridViewTextBoxColumn36.Name = "column10";
            gridViewTextBoxColumn36.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn36.Width = 60;
            gridViewTextBoxColumn37.AllowFiltering = false;
            gridViewTextBoxColumn37.AllowGroup = false;
            gridViewTextBoxColumn37.AllowNaturalSort = false;
            gridViewTextBoxColumn37.AllowReorder = false;
            gridViewTextBoxColumn37.AllowResize = false;
            gridViewTextBoxColumn37.AllowSearching = false;
            gridViewTextBoxColumn37.AllowSort = false;
            gridViewTextBoxColumn37.DataType = typeof(int);
            gridViewTextBoxColumn37.HeaderText = "column11";
            gridViewTextBoxColumn37.Name = "column11";
            gridViewTextBoxColumn37.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn37.Width = 60;
            gridViewTextBoxColumn38.AllowFiltering = false;
            gridViewTextBoxColumn38.AllowGroup = false;
            gridViewTextBoxColumn38.AllowNaturalSort = false;
            gridViewTextBoxColumn38.AllowReorder = false;
            gridViewTextBoxColumn38.AllowResize = false;
            gridViewTextBoxColumn38.AllowSearching = false;
            gridViewTextBoxColumn38.AllowSort = false;
            gridViewTextBoxColumn38.DataType = typeof(int);
            gridViewTextBoxColumn38.HeaderText = "column12";
            gridViewTextBoxColumn38.Name = "column12";
            gridViewTextBoxColumn38.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn38.Width = 60;
            gridViewTextBoxColumn39.AllowFiltering = false;
            gridViewTextBoxColumn39.AllowGroup = false;
            gridViewTextBoxColumn39.AllowNaturalSort = false;
            gridViewTextBoxColumn39.AllowReorder = false;
            gridViewTextBoxColumn39.AllowResize = false;
            gridViewTextBoxColumn39.AllowSearching = false;
            gridViewTextBoxColumn39.AllowSort = false;
            gridViewTextBoxColumn39.DataType = typeof(int);
            gridViewTextBoxColumn39.HeaderText = "column13";
            gridViewTextBoxColumn39.Name = "column13";
            gridViewTextBoxColumn39.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn39.Width = 60;
            gridViewTextBoxColumn40.AllowFiltering = false;
            gridViewTextBoxColumn40.AllowGroup = false;
            gridViewTextBoxColumn40.AllowNaturalSort = false;
            gridViewTextBoxColumn40.AllowReorder = false;
            gridViewTextBoxColumn40.AllowResize = false;
            gridViewTextBoxColumn40.AllowSearching = false;
            gridViewTextBoxColumn40.AllowSort = false;
            gridViewTextBoxColumn40.DataType = typeof(int);
            gridViewTextBoxColumn40.HeaderText = "column14";
            gridViewTextBoxColumn40.Name = "column14";
            gridViewTextBoxColumn40.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn40.Width = 60;
            gridViewTextBoxColumn41.AllowFiltering = false;
            gridViewTextBoxColumn41.AllowGroup = false;
            gridViewTextBoxColumn41.AllowNaturalSort = false;
            gridViewTextBoxColumn41.AllowReorder = false;
            gridViewTextBoxColumn41.AllowResize = false;
            gridViewTextBoxColumn41.AllowSearching = false;
            gridViewTextBoxColumn41.AllowSort = false;
            gridViewTextBoxColumn41.DataType = typeof(int);
            gridViewTextBoxColumn41.HeaderText = "column15";
            gridViewTextBoxColumn41.Name = "column15";
            gridViewTextBoxColumn41.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn41.Width = 60;
            gridViewTextBoxColumn42.AllowFiltering = false;
            gridViewTextBoxColumn42.AllowGroup = false;
            gridViewTextBoxColumn42.AllowNaturalSort = false;
            gridViewTextBoxColumn42.AllowReorder = false;
            gridViewTextBoxColumn42.AllowResize = false;
            gridViewTextBoxColumn42.AllowSearching = false;
            gridViewTextBoxColumn42.AllowSort = false;
            gridViewTextBoxColumn42.DataType = typeof(int);
            gridViewTextBoxColumn42.HeaderText = "column16";
            gridViewTextBoxColumn42.Name = "column16";
            gridViewTextBoxColumn42.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn42.Width = 60;
            gridViewTextBoxColumn43.AllowFiltering = false;
            gridViewTextBoxColumn43.AllowGroup = false;
            gridViewTextBoxColumn43.AllowNaturalSort = false;
            gridViewTextBoxColumn43.AllowReorder = false;
            gridViewTextBoxColumn43.AllowResize = false;
            gridViewTextBoxColumn43.AllowSearching = false;
            gridViewTextBoxColumn43.AllowSort = false;
            gridViewTextBoxColumn43.FieldName = "ProductGuid";
            gridViewTextBoxColumn43.HeaderText = "Guid";
            gridViewTextBoxColumn43.IsVisible = false;
            gridViewTextBoxColumn43.Name = "ProductGuid";
            gridViewTextBoxColumn43.ReadOnly = true;
            gridViewTextBoxColumn43.Width = 200;
            this.rgRate.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn26,
            gridViewTextBoxColumn27,
            gridViewTextBoxColumn28,
            gridViewTextBoxColumn29,
            gridViewTextBoxColumn30,
            gridViewTextBoxColumn31,
            gridViewTextBoxColumn32,
            gridViewTextBoxColumn33,
            gridViewTextBoxColumn34,
            gridViewTextBoxColumn35,
            gridViewTextBoxColumn36,
            gridViewTextBoxColumn37,
            gridViewTextBoxColumn38,
            gridViewTextBoxColumn39,
            gridViewTextBoxColumn40,
            gridViewTextBoxColumn41,
            gridViewTextBoxColumn42,
            gridViewTextBoxColumn43});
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
            this.rgRate.StandardTab = true;
            this.rgRate.TabIndex = 24;
            this.rgRate.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgRate_CellEndEdit);
            // 
            // grpPurchaseReturnDetails
            // 
            this.grpPurchaseReturnDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPurchaseReturnDetails.Controls.Add(this.dtpPurchaseReturnDate);
            this.grpPurchaseReturnDetails.Controls.Add(this.txtTotalQty);
            this.grpPurchaseReturnDetails.Controls.Add(this.label3);
            this.grpPurchaseReturnDetails.Controls.Add(this.txtPurchaseReturnNumber);
            this.grpPurchaseReturnDetails.Controls.Add(this.label13);
            this.grpPurchaseReturnDetails.Controls.Add(this.label2);
            this.grpPurchaseReturnDetails.Controls.Add(this.lblPurchaseReturnID);
            this.grpPurchaseReturnDetails.Controls.Add(this.label12);
            this.grpPurchaseReturnDetails.Controls.Add(this.txtGrossAmount);
            this.grpPurchaseReturnDetails.Enabled = false;
            this.grpPurchaseReturnDetails.HeaderText = "";
            this.grpPurchaseReturnDetails.Location = new System.Drawing.Point(367, 49);
            this.grpPurchaseReturnDetails.Name = "grpPurchaseReturnDetails";
            this.grpPurchaseReturnDetails.Size = new System.Drawing.Size(312, 112);
            this.grpPurchaseReturnDetails.TabIndex = 25;
            this.grpPurchaseReturnDetails.TabStop = false;
            // 
            // dtpPurchaseReturnDate
            // 
            this.dtpPurchaseReturnDate.CustomFormat = "dd/MM/yyyy";
            this.dtpPurchaseReturnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchaseReturnDate.Location = new System.Drawing.Point(210, 17);
            this.dtpPurchaseReturnDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpPurchaseReturnDate.Name = "dtpPurchaseReturnDate";
            this.dtpPurchaseReturnDate.Size = new System.Drawing.Size(90, 20);
            this.dtpPurchaseReturnDate.TabIndex = 3;
            this.dtpPurchaseReturnDate.TabStop = false;
            this.dtpPurchaseReturnDate.Text = "12/01/2017";
            this.dtpPurchaseReturnDate.Value = new System.DateTime(2017, 1, 12, 22, 13, 49, 373);
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.BackColor = System.Drawing.Color.White;
            this.txtTotalQty.Location = new System.Drawing.Point(91, 40);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(80, 20);
            this.txtTotalQty.TabIndex = 3;
            this.txtTotalQty.TabStop = false;
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(174, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // txtPurchaseReturnNumber
            // 
            this.txtPurchaseReturnNumber.BackColor = System.Drawing.Color.White;
            this.txtPurchaseReturnNumber.Enabled = false;
            this.txtPurchaseReturnNumber.Location = new System.Drawing.Point(91, 17);
            this.txtPurchaseReturnNumber.Name = "txtPurchaseReturnNumber";
            this.txtPurchaseReturnNumber.Size = new System.Drawing.Size(80, 20);
            this.txtPurchaseReturnNumber.TabIndex = 1;
            this.txtPurchaseReturnNumber.TabStop = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(7, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 18);
            this.label13.TabIndex = 2;
            this.label13.Text = "Total Qty.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "No.";
            // 
            // lblPurchaseReturnID
            // 
            this.lblPurchaseReturnID.AutoSize = false;
            this.lblPurchaseReturnID.BackColor = System.Drawing.Color.White;
            this.lblPurchaseReturnID.Location = new System.Drawing.Point(210, 40);
            this.lblPurchaseReturnID.Name = "lblPurchaseReturnID";
            this.lblPurchaseReturnID.Size = new System.Drawing.Size(80, 20);
            this.lblPurchaseReturnID.TabIndex = 4;
            this.lblPurchaseReturnID.Text = "0";
            this.lblPurchaseReturnID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPurchaseReturnID.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(7, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 18);
            this.label12.TabIndex = 5;
            this.label12.Text = "Gross Amount";
            // 
            // txtGrossAmount
            // 
            this.txtGrossAmount.BackColor = System.Drawing.Color.White;
            this.txtGrossAmount.Location = new System.Drawing.Point(91, 63);
            this.txtGrossAmount.Name = "txtGrossAmount";
            this.txtGrossAmount.ReadOnly = true;
            this.txtGrossAmount.Size = new System.Drawing.Size(80, 20);
            this.txtGrossAmount.TabIndex = 6;
            this.txtGrossAmount.TabStop = false;
            this.txtGrossAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.toolStripControl1.ShowEmailButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(1095, 35);
            this.toolStripControl1.TabIndex = 0;
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // ucPurchaseReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpPurchaseReturnDetails);
            this.Controls.Add(this.rgRate);
            this.Controls.Add(this.rgSizeQuantity);
            this.Controls.Add(this.rgProduct);
            this.Controls.Add(this.grpSupplier);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucPurchaseReturn";
            this.Size = new System.Drawing.Size(1095, 543);
            this.Load += new System.EventHandler(this.ucPurchaseReturnCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).EndInit();
            this.grpSupplier.ResumeLayout(false);
            this.grpSupplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchaseReturnDetails)).EndInit();
            this.grpPurchaseReturnDetails.ResumeLayout(false);
            this.grpPurchaseReturnDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseReturnDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseReturnNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseReturnID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpSupplier;
        private Telerik.WinControls.UI.RadTextBox txtCustomerDetails;
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadGridView rgProduct;
        private Telerik.WinControls.UI.RadGridView rgSizeQuantity;
        private Telerik.WinControls.UI.RadGridView rgRate;
        private Telerik.WinControls.UI.RadGroupBox grpPurchaseReturnDetails;
        private Telerik.WinControls.UI.RadDateTimePicker dtpPurchaseReturnDate;
        private Telerik.WinControls.UI.RadLabel label3;
        private Telerik.WinControls.UI.RadTextBox txtPurchaseReturnNumber;
        private Telerik.WinControls.UI.RadLabel label2;
        private Telerik.WinControls.UI.RadTextBox txtTotalQty;
        private Telerik.WinControls.UI.RadLabel label13;
        private Telerik.WinControls.UI.RadLabel lblPurchaseReturnID;
        private Telerik.WinControls.UI.RadTextBox txtGrossAmount;
        private Telerik.WinControls.UI.RadLabel label12;
    }
}
