namespace BellaLix.UI.Controls
{
    partial class ucCurrentStock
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
            Telerik.WinControls.UI.GridViewTextBoxColumn colProductID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colProductColorID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colTitle = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn col16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rgStock = new Telerik.WinControls.UI.RadGridView();
            this.rcbProducts = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.rgStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgStock.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // rgStock
            // 
            this.rgStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgStock.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgStock.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgStock.Location = new System.Drawing.Point(3, 29);
            // 
            // 
            // 
            this.rgStock.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgStock.MasterTemplate.AllowAddNewRow = false;
            this.rgStock.MasterTemplate.AllowCellContextMenu = false;
            this.rgStock.MasterTemplate.AllowColumnChooser = false;
            this.rgStock.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgStock.MasterTemplate.AllowColumnReorder = false;
            this.rgStock.MasterTemplate.AllowColumnResize = false;
            this.rgStock.MasterTemplate.AllowDeleteRow = false;
            this.rgStock.MasterTemplate.AllowDragToGroup = false;
            this.rgStock.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgStock.MasterTemplate.AllowRowResize = false;
            this.rgStock.MasterTemplate.AutoGenerateColumns = false;
            colProductID.FieldName = "ProductID";
            colProductID.HeaderText = "ProductID";
            colProductID.IsVisible = false;
            colProductID.Name = "ProductID";
            colProductID.ReadOnly = true;
            colProductColorID.FieldName = "ProductColorID";
            colProductColorID.HeaderText = "ProductColorID";
            colProductColorID.IsVisible = false;
            colProductColorID.Name = "ProductColorID";
            colProductColorID.ReadOnly = true;
            colTitle.AllowFiltering = false;
            colTitle.AllowGroup = false;
            colTitle.AllowNaturalSort = false;
            colTitle.AllowReorder = false;
            colTitle.AllowResize = false;
            colTitle.AllowSearching = false;
            colTitle.AllowSort = false;
            colTitle.FieldName = "Title";
            colTitle.HeaderText = "";
            colTitle.Name = "Title";
            colTitle.ReadOnly = true;
            colTitle.Width = 150;
            col1.AllowFiltering = false;
            col1.AllowGroup = false;
            col1.AllowNaturalSort = false;
            col1.AllowReorder = false;
            col1.AllowResize = false;
            col1.AllowSearching = false;
            col1.AllowSort = false;
            col1.DataType = typeof(int);
            col1.FieldName = "column1";
            col1.HeaderText = "";
            col1.IsVisible = false;
            col1.Name = "column1";
            col1.ReadOnly = true;
            col1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col1.Width = 60;
            col2.AllowFiltering = false;
            col2.AllowGroup = false;
            col2.AllowNaturalSort = false;
            col2.AllowReorder = false;
            col2.AllowResize = false;
            col2.AllowSearching = false;
            col2.AllowSort = false;
            col2.DataType = typeof(int);
            col2.HeaderText = "";
            col2.IsVisible = false;
            col2.Name = "column2";
            col2.ReadOnly = true;
            col2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col2.Width = 60;
            col3.AllowFiltering = false;
            col3.AllowGroup = false;
            col3.AllowNaturalSort = false;
            col3.AllowReorder = false;
            col3.AllowResize = false;
            col3.AllowSearching = false;
            col3.AllowSort = false;
            col3.DataType = typeof(int);
            col3.HeaderText = "";
            col3.IsVisible = false;
            col3.Name = "column3";
            col3.ReadOnly = true;
            col3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col3.Width = 60;
            col4.AllowFiltering = false;
            col4.AllowGroup = false;
            col4.AllowNaturalSort = false;
            col4.AllowReorder = false;
            col4.AllowResize = false;
            col4.AllowSearching = false;
            col4.AllowSort = false;
            col4.DataType = typeof(int);
            col4.HeaderText = "";
            col4.IsVisible = false;
            col4.Name = "column4";
            col4.ReadOnly = true;
            col4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col4.Width = 60;
            col5.AllowFiltering = false;
            col5.AllowGroup = false;
            col5.AllowNaturalSort = false;
            col5.AllowReorder = false;
            col5.AllowResize = false;
            col5.AllowSearching = false;
            col5.AllowSort = false;
            col5.DataType = typeof(int);
            col5.HeaderText = "";
            col5.IsVisible = false;
            col5.Name = "column5";
            col5.ReadOnly = true;
            col5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col5.Width = 60;
            col6.AllowFiltering = false;
            col6.AllowGroup = false;
            col6.AllowNaturalSort = false;
            col6.AllowReorder = false;
            col6.AllowResize = false;
            col6.AllowSearching = false;
            col6.AllowSort = false;
            col6.DataType = typeof(int);
            col6.HeaderText = "";
            col6.IsVisible = false;
            col6.Name = "column6";
            col6.ReadOnly = true;
            col6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col6.Width = 60;
            col7.AllowFiltering = false;
            col7.AllowGroup = false;
            col7.AllowNaturalSort = false;
            col7.AllowReorder = false;
            col7.AllowResize = false;
            col7.AllowSearching = false;
            col7.AllowSort = false;
            col7.DataType = typeof(int);
            col7.HeaderText = "";
            col7.IsVisible = false;
            col7.Name = "column7";
            col7.ReadOnly = true;
            col7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col7.Width = 60;
            col8.AllowFiltering = false;
            col8.AllowGroup = false;
            col8.AllowNaturalSort = false;
            col8.AllowReorder = false;
            col8.AllowResize = false;
            col8.AllowSearching = false;
            col8.AllowSort = false;
            col8.DataType = typeof(int);
            col8.HeaderText = "";
            col8.IsVisible = false;
            col8.Name = "column8";
            col8.ReadOnly = true;
            col8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col8.Width = 60;
            col9.AllowFiltering = false;
            col9.AllowGroup = false;
            col9.AllowNaturalSort = false;
            col9.AllowReorder = false;
            col9.AllowResize = false;
            col9.AllowSearching = false;
            col9.AllowSort = false;
            col9.DataType = typeof(int);
            col9.HeaderText = "";
            col9.IsVisible = false;
            col9.Name = "column9";
            col9.ReadOnly = true;
            col9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col9.Width = 60;
            col10.AllowFiltering = false;
            col10.AllowGroup = false;
            col10.AllowNaturalSort = false;
            col10.AllowReorder = false;
            col10.AllowResize = false;
            col10.AllowSearching = false;
            col10.AllowSort = false;
            col10.DataType = typeof(int);
            col10.HeaderText = "";
            col10.IsVisible = false;
            col10.Name = "column10";
            col10.ReadOnly = true;
            col10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col10.Width = 60;
            col11.AllowFiltering = false;
            col11.AllowGroup = false;
            col11.AllowNaturalSort = false;
            col11.AllowReorder = false;
            col11.AllowResize = false;
            col11.AllowSearching = false;
            col11.AllowSort = false;
            col11.DataType = typeof(int);
            col11.HeaderText = "";
            col11.IsVisible = false;
            col11.Name = "column11";
            col11.ReadOnly = true;
            col11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col11.Width = 60;
            col12.AllowFiltering = false;
            col12.AllowGroup = false;
            col12.AllowNaturalSort = false;
            col12.AllowReorder = false;
            col12.AllowResize = false;
            col12.AllowSearching = false;
            col12.AllowSort = false;
            col12.DataType = typeof(int);
            col12.HeaderText = "";
            col12.IsVisible = false;
            col12.Name = "column12";
            col12.ReadOnly = true;
            col12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col12.Width = 60;
            col13.AllowFiltering = false;
            col13.AllowGroup = false;
            col13.AllowNaturalSort = false;
            col13.AllowReorder = false;
            col13.AllowResize = false;
            col13.AllowSearching = false;
            col13.AllowSort = false;
            col13.DataType = typeof(int);
            col13.HeaderText = "";
            col13.IsVisible = false;
            col13.Name = "column13";
            col13.ReadOnly = true;
            col13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col13.Width = 60;
            col14.AllowFiltering = false;
            col14.AllowGroup = false;
            col14.AllowNaturalSort = false;
            col14.AllowReorder = false;
            col14.AllowResize = false;
            col14.AllowSearching = false;
            col14.AllowSort = false;
            col14.DataType = typeof(int);
            col14.HeaderText = "";
            col14.IsVisible = false;
            col14.Name = "column14";
            col14.ReadOnly = true;
            col14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col14.Width = 60;
            col15.AllowFiltering = false;
            col15.AllowGroup = false;
            col15.AllowNaturalSort = false;
            col15.AllowReorder = false;
            col15.AllowResize = false;
            col15.AllowSearching = false;
            col15.AllowSort = false;
            col15.DataType = typeof(int);
            col15.HeaderText = "";
            col15.IsVisible = false;
            col15.Name = "column15";
            col15.ReadOnly = true;
            col15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col15.Width = 60;
            col16.AllowFiltering = false;
            col16.AllowGroup = false;
            col16.AllowNaturalSort = false;
            col16.AllowReorder = false;
            col16.AllowResize = false;
            col16.AllowSearching = false;
            col16.AllowSort = false;
            col16.DataType = typeof(int);
            col16.HeaderText = "";
            col16.IsVisible = false;
            col16.Name = "column16";
            col16.ReadOnly = true;
            col16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            col16.Width = 60;
            this.rgStock.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colProductID,
            colProductColorID,
            colTitle,
            col1,
            col2,
            col3,
            col4,
            col5,
            col6,
            col7,
            col8,
            col9,
            col10,
            col11,
            col12,
            col13,
            col14,
            col15,
            col16});
            this.rgStock.MasterTemplate.EnableGrouping = false;
            this.rgStock.MasterTemplate.MultiSelect = true;
            this.rgStock.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgStock.Name = "rgStock";
            this.rgStock.ReadOnly = true;
            // 
            // 
            // 
            this.rgStock.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 29, 240, 150);
            this.rgStock.ShowGroupPanel = false;
            this.rgStock.ShowGroupPanelScrollbars = false;
            this.rgStock.Size = new System.Drawing.Size(1053, 218);
            this.rgStock.TabIndex = 1;
            // 
            // rcbProducts
            // 
            this.rcbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rcbProducts.DropDownHeight = 200;
            this.rcbProducts.Location = new System.Drawing.Point(3, 3);
            this.rcbProducts.Name = "rcbProducts";
            this.rcbProducts.NullText = "Please Select";
            this.rcbProducts.Size = new System.Drawing.Size(200, 20);
            this.rcbProducts.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
            this.rcbProducts.TabIndex = 0;
            this.rcbProducts.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rcbProducts_SelectedIndexChanged);
            // 
            // ucCurrentStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rcbProducts);
            this.Controls.Add(this.rgStock);
            this.Name = "ucCurrentStock";
            this.Size = new System.Drawing.Size(1060, 250);
            this.Load += new System.EventHandler(this.ucCurrentStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgStock.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadGridView rgStock;
        private Telerik.WinControls.UI.RadDropDownList rcbProducts;
    }
}
