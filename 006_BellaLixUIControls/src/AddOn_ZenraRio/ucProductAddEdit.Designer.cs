namespace BellaLix.UI.Controls.AddOn_ZenraRio
{
    partial class ucProductAddEdit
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewBrowseColumn gridViewBrowseColumn1 = new Telerik.WinControls.UI.GridViewBrowseColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn44 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn45 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn46 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn47 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn48 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn49 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn50 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn51 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn52 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn53 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn54 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn55 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn56 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn57 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn58 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn59 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn60 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn61 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn62 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn63 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpProductInfo = new Telerik.WinControls.UI.RadGroupBox();
            this.rgRate = new Telerik.WinControls.UI.RadGridView();
            this.txtProductDescription = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProductName = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProductNumber = new Telerik.WinControls.UI.RadTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rpvProductDetails = new Telerik.WinControls.UI.RadPageView();
            this.rpvColor = new Telerik.WinControls.UI.RadPageViewPage();
            this.grpColor = new Telerik.WinControls.UI.RadGroupBox();
            this.picImage2 = new System.Windows.Forms.PictureBox();
            this.rgvColor = new Telerik.WinControls.UI.RadGridView();
            this.rpvStock = new Telerik.WinControls.UI.RadPageViewPage();
            this.grpStock = new Telerik.WinControls.UI.RadGroupBox();
            this.rgSizeQuantity = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            this.txtSupplierDNo = new Telerik.WinControls.UI.RadTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbItemCategory = new Telerik.WinControls.UI.RadDropDownList();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbProductBrand = new Telerik.WinControls.UI.RadDropDownList();
            this.lblProductID = new System.Windows.Forms.Label();
            this.cmbItemGroup = new Telerik.WinControls.UI.RadDropDownList();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpProductInfo)).BeginInit();
            this.grpProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpvProductDetails)).BeginInit();
            this.rpvProductDetails.SuspendLayout();
            this.rpvColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpColor)).BeginInit();
            this.grpColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvColor.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvColor)).BeginInit();
            this.rpvStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpStock)).BeginInit();
            this.grpStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierDNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // grpProductInfo
            // 
            this.grpProductInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpProductInfo.Controls.Add(this.txtSupplierDNo);
            this.grpProductInfo.Controls.Add(this.label7);
            this.grpProductInfo.Controls.Add(this.cmbSupplier);
            this.grpProductInfo.Controls.Add(this.label5);
            this.grpProductInfo.Controls.Add(this.cmbItemCategory);
            this.grpProductInfo.Controls.Add(this.label13);
            this.grpProductInfo.Controls.Add(this.cmbProductBrand);
            this.grpProductInfo.Controls.Add(this.lblProductID);
            this.grpProductInfo.Controls.Add(this.cmbItemGroup);
            this.grpProductInfo.Controls.Add(this.label6);
            this.grpProductInfo.Controls.Add(this.label4);
            this.grpProductInfo.Controls.Add(this.txtProductDescription);
            this.grpProductInfo.Controls.Add(this.label3);
            this.grpProductInfo.Controls.Add(this.txtProductName);
            this.grpProductInfo.Controls.Add(this.label2);
            this.grpProductInfo.Controls.Add(this.txtProductNumber);
            this.grpProductInfo.Controls.Add(this.label1);
            this.grpProductInfo.Enabled = false;
            this.grpProductInfo.HeaderText = "";
            this.grpProductInfo.Location = new System.Drawing.Point(4, 44);
            this.grpProductInfo.Name = "grpProductInfo";
            this.grpProductInfo.Size = new System.Drawing.Size(635, 135);
            this.grpProductInfo.TabIndex = 0;
            this.grpProductInfo.TabStop = false;
            // 
            // rgRate
            // 
            this.rgRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.rgRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgRate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgRate.Location = new System.Drawing.Point(5, 116);
            this.rgRate.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgRate.MasterTemplate.AllowAddNewRow = false;
            this.rgRate.MasterTemplate.AllowCellContextMenu = false;
            this.rgRate.MasterTemplate.AllowColumnChooser = false;
            this.rgRate.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgRate.MasterTemplate.AllowColumnReorder = false;
            this.rgRate.MasterTemplate.AllowColumnResize = false;
            this.rgRate.MasterTemplate.AllowDeleteRow = false;
            this.rgRate.MasterTemplate.AllowDragToGroup = false;
            this.rgRate.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgRate.MasterTemplate.AllowRowResize = false;
            this.rgRate.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.AllowFiltering = false;
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.AllowNaturalSort = false;
            gridViewTextBoxColumn1.AllowReorder = false;
            gridViewTextBoxColumn1.AllowResize = false;
            gridViewTextBoxColumn1.AllowSearching = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.FieldName = "Title";
            gridViewTextBoxColumn1.HeaderText = "";
            gridViewTextBoxColumn1.Name = "Title";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 150;
            gridViewTextBoxColumn9.AllowFiltering = false;
            gridViewTextBoxColumn9.AllowGroup = false;
            gridViewTextBoxColumn9.AllowNaturalSort = false;
            gridViewTextBoxColumn9.AllowReorder = false;
            gridViewTextBoxColumn9.AllowResize = false;
            gridViewTextBoxColumn9.AllowSearching = false;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.DataType = typeof(int);
            gridViewTextBoxColumn9.FieldName = "column1";
            gridViewTextBoxColumn9.HeaderText = "column1";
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
            gridViewTextBoxColumn10.HeaderText = "column2";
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
            gridViewTextBoxColumn11.HeaderText = "column3";
            gridViewTextBoxColumn11.Name = "column3";
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn11.Width = 60;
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
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn30);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn31);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn32);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn33);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn34);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn35);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn36);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn37);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn38);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn39);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn40);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn41);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn42);
            this.rgRate.MasterTemplate.Columns.Add(gridViewTextBoxColumn43);
            this.rgRate.MasterTemplate.EnableGrouping = false;
            this.rgRate.MasterTemplate.MultiSelect = true;
            this.rgRate.MasterTemplate.ShowColumnHeaders = false;
            this.rgRate.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgRate.Name = "rgRate";
            this.rgRate.RootElement.ControlBounds = new System.Drawing.Rectangle(5, 116, 862, 70);
            this.rgRate.ShowGroupPanel = false;
            this.rgRate.ShowGroupPanelScrollbars = false;
            this.rgRate.Size = new System.Drawing.Size(862, 70);
            this.rgRate.TabIndex = 6;
            // 
            // txtProductDescription
            // 
            this.txtProductDescription.Location = new System.Drawing.Point(110, 34);
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.Size = new System.Drawing.Size(517, 20);
            this.txtProductDescription.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Description";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(427, 10);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(200, 20);
            this.txtProductName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(325, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Product Name";
            // 
            // txtProductNumber
            // 
            this.txtProductNumber.Location = new System.Drawing.Point(110, 10);
            this.txtProductNumber.Name = "txtProductNumber";
            this.txtProductNumber.ReadOnly = true;
            this.txtProductNumber.Size = new System.Drawing.Size(200, 20);
            this.txtProductNumber.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Product Number";
            // 
            // rpvProductDetails
            // 
            this.rpvProductDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rpvProductDetails.Controls.Add(this.rpvColor);
            this.rpvProductDetails.Controls.Add(this.rpvStock);
            this.rpvProductDetails.DefaultPage = this.rpvColor;
            this.rpvProductDetails.ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualWidth;
            this.rpvProductDetails.Location = new System.Drawing.Point(4, 185);
            this.rpvProductDetails.Name = "rpvProductDetails";
            this.rpvProductDetails.SelectedPage = this.rpvColor;
            this.rpvProductDetails.Size = new System.Drawing.Size(893, 309);
            this.rpvProductDetails.TabIndex = 1;
            this.rpvProductDetails.Text = "radPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvProductDetails.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvProductDetails.GetChildAt(0))).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvProductDetails.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualWidth;
            // 
            // rpvColor
            // 
            this.rpvColor.Controls.Add(this.grpColor);
            this.rpvColor.ItemSize = new System.Drawing.SizeF(76F, 24F);
            this.rpvColor.Location = new System.Drawing.Point(10, 33);
            this.rpvColor.Name = "rpvColor";
            this.rpvColor.Size = new System.Drawing.Size(872, 265);
            this.rpvColor.Text = "Color";
            this.rpvColor.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpColor
            // 
            this.grpColor.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpColor.Controls.Add(this.picImage2);
            this.grpColor.Controls.Add(this.rgvColor);
            this.grpColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpColor.Enabled = false;
            this.grpColor.HeaderText = "";
            this.grpColor.Location = new System.Drawing.Point(0, 0);
            this.grpColor.Name = "grpColor";
            this.grpColor.Size = new System.Drawing.Size(872, 265);
            this.grpColor.TabIndex = 0;
            // 
            // picImage2
            // 
            this.picImage2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.picImage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImage2.Location = new System.Drawing.Point(614, 3);
            this.picImage2.Name = "picImage2";
            this.picImage2.Size = new System.Drawing.Size(250, 257);
            this.picImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage2.TabIndex = 83;
            this.picImage2.TabStop = false;
            // 
            // rgvColor
            // 
            this.rgvColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rgvColor.Location = new System.Drawing.Point(5, 3);
            gridViewTextBoxColumn44.HeaderText = "ProductColorID";
            gridViewTextBoxColumn44.IsVisible = false;
            gridViewTextBoxColumn44.Name = "ProductColorID";
            gridViewComboBoxColumn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn1.FieldName = "ProductColorID";
            gridViewComboBoxColumn1.HeaderText = "Color";
            gridViewComboBoxColumn1.Name = "ColorID";
            gridViewComboBoxColumn1.Width = 300;
            gridViewBrowseColumn1.FieldName = "ProductColorImage";
            gridViewBrowseColumn1.HeaderText = "Image/Picture";
            gridViewBrowseColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewBrowseColumn1.IsVisible = false;
            gridViewBrowseColumn1.Name = "ProductColorImage";
            gridViewBrowseColumn1.Width = 200;
            gridViewCommandColumn1.DefaultText = "Select Image";
            gridViewCommandColumn1.HeaderText = "";
            gridViewCommandColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn1.Name = "BrowseImage";
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            gridViewCommandColumn2.DefaultText = "Remove Image";
            gridViewCommandColumn2.HeaderText = "";
            gridViewCommandColumn2.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn2.Name = "RemoveImage";
            gridViewCommandColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rgvColor.MasterTemplate.Columns.Add(gridViewTextBoxColumn44);
            this.rgvColor.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.rgvColor.MasterTemplate.Columns.Add(gridViewBrowseColumn1);
            this.rgvColor.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.rgvColor.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.rgvColor.MasterTemplate.MultiSelect = true;
            this.rgvColor.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgvColor.Name = "rgvColor";
            this.rgvColor.ShowGroupPanel = false;
            this.rgvColor.ShowGroupPanelScrollbars = false;
            this.rgvColor.Size = new System.Drawing.Size(603, 257);
            this.rgvColor.TabIndex = 0;
            this.rgvColor.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.rgvColor_ValueChanging);
            this.rgvColor.SelectionChanged += new System.EventHandler(this.rgvColor_SelectionChanged);
            this.rgvColor.UserAddingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgvColor_UserAddingRow);
            this.rgvColor.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgvColor_UserAddedRow);
            this.rgvColor.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgvColor_UserDeletingRow);
            this.rgvColor.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgvColor_CellValueChanged);
            this.rgvColor.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.rgvColor_CommandCellClick);
            // 
            // rpvStock
            // 
            this.rpvStock.Controls.Add(this.grpStock);
            this.rpvStock.ItemSize = new System.Drawing.SizeF(76F, 24F);
            this.rpvStock.Location = new System.Drawing.Point(10, 37);
            this.rpvStock.Name = "rpvStock";
            this.rpvStock.Size = new System.Drawing.Size(872, 191);
            this.rpvStock.Text = "Stock Details";
            this.rpvStock.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpStock
            // 
            this.grpStock.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpStock.Controls.Add(this.rgRate);
            this.grpStock.Controls.Add(this.rgSizeQuantity);
            this.grpStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpStock.Enabled = false;
            this.grpStock.HeaderText = "";
            this.grpStock.Location = new System.Drawing.Point(0, 0);
            this.grpStock.Name = "grpStock";
            this.grpStock.Size = new System.Drawing.Size(872, 191);
            this.grpStock.TabIndex = 0;
            // 
            // rgSizeQuantity
            // 
            this.rgSizeQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgSizeQuantity.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgSizeQuantity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSizeQuantity.Location = new System.Drawing.Point(5, 9);
            this.rgSizeQuantity.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgSizeQuantity.MasterTemplate.AllowAddNewRow = false;
            this.rgSizeQuantity.MasterTemplate.AllowCellContextMenu = false;
            this.rgSizeQuantity.MasterTemplate.AllowColumnChooser = false;
            this.rgSizeQuantity.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgSizeQuantity.MasterTemplate.AllowColumnReorder = false;
            this.rgSizeQuantity.MasterTemplate.AllowColumnResize = false;
            this.rgSizeQuantity.MasterTemplate.AllowDeleteRow = false;
            this.rgSizeQuantity.MasterTemplate.AllowDragToGroup = false;
            this.rgSizeQuantity.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgSizeQuantity.MasterTemplate.AllowRowResize = false;
            this.rgSizeQuantity.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn45.FieldName = "ColorID";
            gridViewTextBoxColumn45.HeaderText = "ColorID";
            gridViewTextBoxColumn45.IsVisible = false;
            gridViewTextBoxColumn45.Name = "ColorID";
            gridViewTextBoxColumn46.AllowFiltering = false;
            gridViewTextBoxColumn46.AllowGroup = false;
            gridViewTextBoxColumn46.AllowNaturalSort = false;
            gridViewTextBoxColumn46.AllowReorder = false;
            gridViewTextBoxColumn46.AllowResize = false;
            gridViewTextBoxColumn46.AllowSearching = false;
            gridViewTextBoxColumn46.AllowSort = false;
            gridViewTextBoxColumn46.FieldName = "Title";
            gridViewTextBoxColumn46.HeaderText = "";
            gridViewTextBoxColumn46.Name = "Title";
            gridViewTextBoxColumn46.ReadOnly = true;
            gridViewTextBoxColumn46.Width = 150;
            gridViewTextBoxColumn47.AllowFiltering = false;
            gridViewTextBoxColumn47.AllowGroup = false;
            gridViewTextBoxColumn47.AllowNaturalSort = false;
            gridViewTextBoxColumn47.AllowReorder = false;
            gridViewTextBoxColumn47.AllowResize = false;
            gridViewTextBoxColumn47.AllowSearching = false;
            gridViewTextBoxColumn47.AllowSort = false;
            gridViewTextBoxColumn47.DataType = typeof(int);
            gridViewTextBoxColumn47.FieldName = "column1";
            gridViewTextBoxColumn47.HeaderText = "";
            gridViewTextBoxColumn47.Name = "column1";
            gridViewTextBoxColumn47.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn47.Width = 60;
            gridViewTextBoxColumn48.AllowFiltering = false;
            gridViewTextBoxColumn48.AllowGroup = false;
            gridViewTextBoxColumn48.AllowNaturalSort = false;
            gridViewTextBoxColumn48.AllowReorder = false;
            gridViewTextBoxColumn48.AllowResize = false;
            gridViewTextBoxColumn48.AllowSearching = false;
            gridViewTextBoxColumn48.AllowSort = false;
            gridViewTextBoxColumn48.DataType = typeof(int);
            gridViewTextBoxColumn48.HeaderText = "";
            gridViewTextBoxColumn48.Name = "column2";
            gridViewTextBoxColumn48.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn48.Width = 60;
            gridViewTextBoxColumn49.AllowFiltering = false;
            gridViewTextBoxColumn49.AllowGroup = false;
            gridViewTextBoxColumn49.AllowNaturalSort = false;
            gridViewTextBoxColumn49.AllowReorder = false;
            gridViewTextBoxColumn49.AllowResize = false;
            gridViewTextBoxColumn49.AllowSearching = false;
            gridViewTextBoxColumn49.AllowSort = false;
            gridViewTextBoxColumn49.DataType = typeof(int);
            gridViewTextBoxColumn49.HeaderText = "";
            gridViewTextBoxColumn49.Name = "column3";
            gridViewTextBoxColumn49.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn49.Width = 60;
            gridViewTextBoxColumn50.AllowFiltering = false;
            gridViewTextBoxColumn50.AllowGroup = false;
            gridViewTextBoxColumn50.AllowNaturalSort = false;
            gridViewTextBoxColumn50.AllowReorder = false;
            gridViewTextBoxColumn50.AllowResize = false;
            gridViewTextBoxColumn50.AllowSearching = false;
            gridViewTextBoxColumn50.AllowSort = false;
            gridViewTextBoxColumn50.DataType = typeof(int);
            gridViewTextBoxColumn50.HeaderText = "";
            gridViewTextBoxColumn50.Name = "column4";
            gridViewTextBoxColumn50.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn50.Width = 60;
            gridViewTextBoxColumn51.AllowFiltering = false;
            gridViewTextBoxColumn51.AllowGroup = false;
            gridViewTextBoxColumn51.AllowNaturalSort = false;
            gridViewTextBoxColumn51.AllowReorder = false;
            gridViewTextBoxColumn51.AllowResize = false;
            gridViewTextBoxColumn51.AllowSearching = false;
            gridViewTextBoxColumn51.AllowSort = false;
            gridViewTextBoxColumn51.DataType = typeof(int);
            gridViewTextBoxColumn51.HeaderText = "";
            gridViewTextBoxColumn51.Name = "column5";
            gridViewTextBoxColumn51.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn51.Width = 60;
            gridViewTextBoxColumn52.AllowFiltering = false;
            gridViewTextBoxColumn52.AllowGroup = false;
            gridViewTextBoxColumn52.AllowNaturalSort = false;
            gridViewTextBoxColumn52.AllowReorder = false;
            gridViewTextBoxColumn52.AllowResize = false;
            gridViewTextBoxColumn52.AllowSearching = false;
            gridViewTextBoxColumn52.AllowSort = false;
            gridViewTextBoxColumn52.DataType = typeof(int);
            gridViewTextBoxColumn52.HeaderText = "";
            gridViewTextBoxColumn52.Name = "column6";
            gridViewTextBoxColumn52.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn52.Width = 60;
            gridViewTextBoxColumn53.AllowFiltering = false;
            gridViewTextBoxColumn53.AllowGroup = false;
            gridViewTextBoxColumn53.AllowNaturalSort = false;
            gridViewTextBoxColumn53.AllowReorder = false;
            gridViewTextBoxColumn53.AllowResize = false;
            gridViewTextBoxColumn53.AllowSearching = false;
            gridViewTextBoxColumn53.AllowSort = false;
            gridViewTextBoxColumn53.DataType = typeof(int);
            gridViewTextBoxColumn53.HeaderText = "";
            gridViewTextBoxColumn53.Name = "column7";
            gridViewTextBoxColumn53.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn53.Width = 60;
            gridViewTextBoxColumn54.AllowFiltering = false;
            gridViewTextBoxColumn54.AllowGroup = false;
            gridViewTextBoxColumn54.AllowNaturalSort = false;
            gridViewTextBoxColumn54.AllowReorder = false;
            gridViewTextBoxColumn54.AllowResize = false;
            gridViewTextBoxColumn54.AllowSearching = false;
            gridViewTextBoxColumn54.AllowSort = false;
            gridViewTextBoxColumn54.DataType = typeof(int);
            gridViewTextBoxColumn54.HeaderText = "";
            gridViewTextBoxColumn54.Name = "column8";
            gridViewTextBoxColumn54.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn54.Width = 60;
            gridViewTextBoxColumn55.AllowFiltering = false;
            gridViewTextBoxColumn55.AllowGroup = false;
            gridViewTextBoxColumn55.AllowNaturalSort = false;
            gridViewTextBoxColumn55.AllowReorder = false;
            gridViewTextBoxColumn55.AllowResize = false;
            gridViewTextBoxColumn55.AllowSearching = false;
            gridViewTextBoxColumn55.AllowSort = false;
            gridViewTextBoxColumn55.DataType = typeof(int);
            gridViewTextBoxColumn55.HeaderText = "";
            gridViewTextBoxColumn55.Name = "column9";
            gridViewTextBoxColumn55.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn55.Width = 60;
            gridViewTextBoxColumn56.AllowFiltering = false;
            gridViewTextBoxColumn56.AllowGroup = false;
            gridViewTextBoxColumn56.AllowNaturalSort = false;
            gridViewTextBoxColumn56.AllowReorder = false;
            gridViewTextBoxColumn56.AllowResize = false;
            gridViewTextBoxColumn56.AllowSearching = false;
            gridViewTextBoxColumn56.AllowSort = false;
            gridViewTextBoxColumn56.DataType = typeof(int);
            gridViewTextBoxColumn56.HeaderText = "";
            gridViewTextBoxColumn56.Name = "column10";
            gridViewTextBoxColumn56.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn56.Width = 60;
            gridViewTextBoxColumn57.AllowFiltering = false;
            gridViewTextBoxColumn57.AllowGroup = false;
            gridViewTextBoxColumn57.AllowNaturalSort = false;
            gridViewTextBoxColumn57.AllowReorder = false;
            gridViewTextBoxColumn57.AllowResize = false;
            gridViewTextBoxColumn57.AllowSearching = false;
            gridViewTextBoxColumn57.AllowSort = false;
            gridViewTextBoxColumn57.DataType = typeof(int);
            gridViewTextBoxColumn57.HeaderText = "";
            gridViewTextBoxColumn57.Name = "column11";
            gridViewTextBoxColumn57.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn57.Width = 60;
            gridViewTextBoxColumn58.AllowFiltering = false;
            gridViewTextBoxColumn58.AllowGroup = false;
            gridViewTextBoxColumn58.AllowNaturalSort = false;
            gridViewTextBoxColumn58.AllowReorder = false;
            gridViewTextBoxColumn58.AllowResize = false;
            gridViewTextBoxColumn58.AllowSearching = false;
            gridViewTextBoxColumn58.AllowSort = false;
            gridViewTextBoxColumn58.DataType = typeof(int);
            gridViewTextBoxColumn58.HeaderText = "";
            gridViewTextBoxColumn58.Name = "column12";
            gridViewTextBoxColumn58.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn58.Width = 60;
            gridViewTextBoxColumn59.AllowFiltering = false;
            gridViewTextBoxColumn59.AllowGroup = false;
            gridViewTextBoxColumn59.AllowNaturalSort = false;
            gridViewTextBoxColumn59.AllowReorder = false;
            gridViewTextBoxColumn59.AllowResize = false;
            gridViewTextBoxColumn59.AllowSearching = false;
            gridViewTextBoxColumn59.AllowSort = false;
            gridViewTextBoxColumn59.DataType = typeof(int);
            gridViewTextBoxColumn59.HeaderText = "";
            gridViewTextBoxColumn59.Name = "column13";
            gridViewTextBoxColumn59.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn59.Width = 60;
            gridViewTextBoxColumn60.AllowFiltering = false;
            gridViewTextBoxColumn60.AllowGroup = false;
            gridViewTextBoxColumn60.AllowNaturalSort = false;
            gridViewTextBoxColumn60.AllowReorder = false;
            gridViewTextBoxColumn60.AllowResize = false;
            gridViewTextBoxColumn60.AllowSearching = false;
            gridViewTextBoxColumn60.AllowSort = false;
            gridViewTextBoxColumn60.DataType = typeof(int);
            gridViewTextBoxColumn60.HeaderText = "";
            gridViewTextBoxColumn60.Name = "column14";
            gridViewTextBoxColumn60.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn60.Width = 60;
            gridViewTextBoxColumn61.AllowFiltering = false;
            gridViewTextBoxColumn61.AllowGroup = false;
            gridViewTextBoxColumn61.AllowNaturalSort = false;
            gridViewTextBoxColumn61.AllowReorder = false;
            gridViewTextBoxColumn61.AllowResize = false;
            gridViewTextBoxColumn61.AllowSearching = false;
            gridViewTextBoxColumn61.AllowSort = false;
            gridViewTextBoxColumn61.DataType = typeof(int);
            gridViewTextBoxColumn61.HeaderText = "";
            gridViewTextBoxColumn61.Name = "column15";
            gridViewTextBoxColumn61.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn61.Width = 60;
            gridViewTextBoxColumn62.AllowFiltering = false;
            gridViewTextBoxColumn62.AllowGroup = false;
            gridViewTextBoxColumn62.AllowNaturalSort = false;
            gridViewTextBoxColumn62.AllowReorder = false;
            gridViewTextBoxColumn62.AllowResize = false;
            gridViewTextBoxColumn62.AllowSearching = false;
            gridViewTextBoxColumn62.AllowSort = false;
            gridViewTextBoxColumn62.DataType = typeof(int);
            gridViewTextBoxColumn62.HeaderText = "";
            gridViewTextBoxColumn62.Name = "column16";
            gridViewTextBoxColumn62.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn62.Width = 60;
            gridViewTextBoxColumn63.AllowFiltering = false;
            gridViewTextBoxColumn63.AllowGroup = false;
            gridViewTextBoxColumn63.AllowNaturalSort = false;
            gridViewTextBoxColumn63.AllowReorder = false;
            gridViewTextBoxColumn63.AllowResize = false;
            gridViewTextBoxColumn63.AllowSearching = false;
            gridViewTextBoxColumn63.AllowSort = false;
            gridViewTextBoxColumn63.FieldName = "ProductGuid";
            gridViewTextBoxColumn63.HeaderText = "Guid";
            gridViewTextBoxColumn63.IsVisible = false;
            gridViewTextBoxColumn63.Name = "ProductGuid";
            gridViewTextBoxColumn63.ReadOnly = true;
            gridViewTextBoxColumn63.Width = 200;
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn45);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn46);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn47);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn48);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn49);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn50);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn51);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn52);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn53);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn54);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn55);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn56);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn57);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn58);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn59);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn60);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn61);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn62);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewTextBoxColumn63);
            this.rgSizeQuantity.MasterTemplate.EnableGrouping = false;
            this.rgSizeQuantity.MasterTemplate.MultiSelect = true;
            this.rgSizeQuantity.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.rgSizeQuantity.Name = "rgSizeQuantity";
            this.rgSizeQuantity.RootElement.ControlBounds = new System.Drawing.Rectangle(5, 9, 862, 101);
            this.rgSizeQuantity.ShowGroupPanel = false;
            this.rgSizeQuantity.ShowGroupPanelScrollbars = false;
            this.rgSizeQuantity.Size = new System.Drawing.Size(862, 101);
            this.rgSizeQuantity.TabIndex = 5;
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
            this.toolStripControl1.ShowRequiredButton = true;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(900, 40);
            this.toolStripControl1.TabIndex = 2;
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionRequiredClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionRequiredClick);
            // 
            // txtSupplierDNo
            // 
            this.txtSupplierDNo.Location = new System.Drawing.Point(427, 106);
            this.txtSupplierDNo.Name = "txtSupplierDNo";
            this.txtSupplierDNo.Size = new System.Drawing.Size(200, 20);
            this.txtSupplierDNo.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(325, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Supplier D. No.";
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbSupplier.Location = new System.Drawing.Point(110, 58);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(200, 20);
            this.cmbSupplier.TabIndex = 8;
            this.cmbSupplier.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Supplier";
            // 
            // cmbItemCategory
            // 
            this.cmbItemCategory.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbItemCategory.Location = new System.Drawing.Point(427, 82);
            this.cmbItemCategory.Name = "cmbItemCategory";
            this.cmbItemCategory.Size = new System.Drawing.Size(200, 20);
            this.cmbItemCategory.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(325, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Product Category";
            // 
            // cmbProductBrand
            // 
            this.cmbProductBrand.BackColor = System.Drawing.Color.White;
            this.cmbProductBrand.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbProductBrand.Location = new System.Drawing.Point(427, 58);
            this.cmbProductBrand.Name = "cmbProductBrand";
            this.cmbProductBrand.Size = new System.Drawing.Size(200, 20);
            this.cmbProductBrand.TabIndex = 10;
            // 
            // lblProductID
            // 
            this.lblProductID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProductID.Location = new System.Drawing.Point(581, 34);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(46, 21);
            this.lblProductID.TabIndex = 6;
            this.lblProductID.Text = "0";
            this.lblProductID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProductID.Visible = false;
            // 
            // cmbItemGroup
            // 
            this.cmbItemGroup.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbItemGroup.Location = new System.Drawing.Point(110, 82);
            this.cmbItemGroup.Name = "cmbItemGroup";
            this.cmbItemGroup.Size = new System.Drawing.Size(200, 20);
            this.cmbItemGroup.TabIndex = 12;
            this.cmbItemGroup.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rcbItemGroup_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Product Group";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Brand";
            // 
            // ucProductAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rpvProductDetails);
            this.Controls.Add(this.grpProductInfo);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucProductAddEdit";
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.ucProductAddEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpProductInfo)).EndInit();
            this.grpProductInfo.ResumeLayout(false);
            this.grpProductInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpvProductDetails)).EndInit();
            this.rpvProductDetails.ResumeLayout(false);
            this.rpvColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpColor)).EndInit();
            this.grpColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvColor.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvColor)).EndInit();
            this.rpvStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpStock)).EndInit();
            this.grpStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierDNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion        
    }
}
