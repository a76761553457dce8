/*
 * Lets the user find a product by brand and product-number prefix and pass its ID back to the
 * calling form. Typing, changing the brand or pressing Search each run the same query and rebind
 * the grid. Select stores the first selected row's ProductID in GlobalClass, raises a change flag
 * and closes the form, so the caller must read GlobalClass after the dialog closes.
 */
namespace BellaLix.UI.Controls
{
    using BellaLix.Business.Models;
    using BellaLix.Data.Controllers;
    using BellaLix.Framework.DTO;
    using BellaLix.UI.CustomControls;
    using BellaLix.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public class ucProductSelect : CustomUserControl
    {
        private Label label1;
        private RadTextBox txtProductNumber;
        private RadGridView rgProductList;
        private ToolStripControl toolStripControl1;
        private RadDropDownList cmbBrand;
        private Label label4;
        private ProductDC productDC = new ProductDC();
        private IContainer components = null;

        public ucProductSelect()
        {
            this.InitializeComponent();
        }

        private void ucProductSelect_Load(object sender, EventArgs e)
        {
            this.PopulateBrandList();
            List<Product> ProductList = this.productDC.GetProductList("", 0, true);
            // The grid starts empty until a search runs.
            this.rgProductList.Rows.Clear();
        }

        /// <summary>
        /// Each keystroke runs a new database query.
        /// </summary>
        private void txtProductNumber_TextChanged(object sender, EventArgs e)
        {
            this.SearchProducts();
        }

        private void cmbBrand_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            this.SearchProducts();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            base.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            this.SearchProducts();
        }

        /// <summary>
        /// Only the first selected row is used, even though the grid allows multi-select. With no
        /// selection the form stays open.
        /// </summary>
        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (this.rgProductList.SelectedRows.Count == 0)
            {
                return;
            }
            GlobalClass.SearchedProductID = Common.ToInt(this.rgProductList.SelectedRows[0].Cells["ProductID"].Value);
            GlobalClass.IsSelectedProductChanged = true;
            base.ParentForm.Close();
        }

        /// <summary>
        /// Strips any '%' the user typed and adds one trailing '%', so " AB%1 " becomes "AB1%" and
        /// an empty box becomes "%". The "Please Select" entry passes BrandID 0.
        /// </summary>
        private void SearchProducts()
        {
            string productNumber = this.txtProductNumber.Text.Trim().Replace("%", "") + "%";
            List<Product> ProductList = this.productDC.GetProductList(productNumber, Common.ToInt(this.cmbBrand.SelectedValue), true);
            // The old binding is cleared before the rows are emptied and the new list is attached.
            this.rgProductList.DataSource = null;
            this.rgProductList.Rows.Clear();
            this.rgProductList.DataSource = ProductList;
            // The first result is made current, so Select works without a click.
            if (this.rgProductList.Rows.Count > 0)
            {
                this.rgProductList.Rows[0].IsCurrent = true;
            }
        }

        /// <summary>
        /// A placeholder with BrandID 0 is put at index 0 and selected, so SelectedValue is never
        /// null at first.
        /// </summary>
        private void PopulateBrandList()
        {
            List<Brand> brandList = new BrandDC().GetBrandList();
            brandList.Insert(0, new Brand { BrandID = 0, BrandName = "Please Select" });
            this.cmbBrand.ValueMember = "BrandID";
            this.cmbBrand.DisplayMember = "BrandName";
            this.cmbBrand.DataSource = brandList;
            this.cmbBrand.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GridViewTextBoxColumn column = new GridViewTextBoxColumn();
            GridViewTextBoxColumn column2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn column3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn column4 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn column5 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn column6 = new GridViewTextBoxColumn();
            TableViewDefinition definition = new TableViewDefinition();
            this.label1 = new Label();
            this.txtProductNumber = new RadTextBox();
            this.rgProductList = new RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            this.cmbBrand = new RadDropDownList();
            this.label4 = new Label();
            ((ISupportInitialize)this.txtProductNumber).BeginInit();
            ((ISupportInitialize)this.rgProductList).BeginInit();
            ((ISupportInitialize)this.rgProductList.MasterTemplate).BeginInit();
            ((ISupportInitialize)this.cmbBrand).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0xff, 0x31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x60, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Product Number";
            this.txtProductNumber.Location = new System.Drawing.Point(0x165, 0x2e);
            this.txtProductNumber.MaxLength = 50;
            this.txtProductNumber.Name = "txtProductNumber";
            this.txtProductNumber.Size = new System.Drawing.Size(100, 20);
            this.txtProductNumber.TabIndex = 3;
            this.txtProductNumber.TextChanged += new EventHandler(this.txtProductNumber_TextChanged);
            this.rgProductList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rgProductList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgProductList.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rgProductList.Location = new System.Drawing.Point(3, 0x48);
            this.rgProductList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgProductList.MasterTemplate.AllowAddNewRow = false;
            this.rgProductList.MasterTemplate.AllowCellContextMenu = false;
            this.rgProductList.MasterTemplate.AllowColumnChooser = false;
            this.rgProductList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgProductList.MasterTemplate.AllowColumnReorder = false;
            this.rgProductList.MasterTemplate.AllowColumnResize = false;
            this.rgProductList.MasterTemplate.AllowDeleteRow = false;
            this.rgProductList.MasterTemplate.AllowDragToGroup = false;
            this.rgProductList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgProductList.MasterTemplate.AllowRowResize = false;
            this.rgProductList.MasterTemplate.AutoGenerateColumns = false;
            column.FieldName = "ProductID";
            column.HeaderText = "ProductID";
            column.IsVisible = false;
            column.Name = "ProductID";
            column.ReadOnly = true;
            column.Width = 100;
            column2.FieldName = "ProductNumber";
            column2.HeaderText = "D. No.";
            column2.Name = "Number";
            column2.ReadOnly = true;
            column2.Width = 150;
            column3.FieldName = "ProductSourceCode";
            column3.HeaderText = "Source Code";
            column3.Name = "ProductSourceCode";
            column3.ReadOnly = true;
            column3.Width = 150;
            column4.FieldName = "ProductName";
            column4.HeaderText = "Name";
            column4.Name = "Name";
            column4.ReadOnly = true;
            column4.Width = 150;
            column5.FieldName = "ProductDescription";
            column5.HeaderText = "Description";
            column5.Name = "Description";
            column5.ReadOnly = true;
            column5.Width = 300;
            column6.FieldName = "ProductBrand";
            column6.HeaderText = "Brand";
            column6.Name = "Brand";
            column6.ReadOnly = true;
            column6.Width = 150;
            this.rgProductList.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { column, column2, column3, column4, column5, column6 });
            this.rgProductList.MasterTemplate.EnableGrouping = false;
            this.rgProductList.MasterTemplate.MultiSelect = true;
            this.rgProductList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgProductList.MasterTemplate.ViewDefinition = definition;
            this.rgProductList.Name = "rgProductList";
            this.rgProductList.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 0x48, 240, 150);
            this.rgProductList.ShowGroupPanel = false;
            this.rgProductList.ShowGroupPanelScrollbars = false;
            this.rgProductList.Size = new System.Drawing.Size(0x397, 0x145);
            this.rgProductList.TabIndex = 4;
            this.toolStripControl1.Dock = DockStyle.Top;
            this.toolStripControl1.Location = new System.Drawing.Point(0, 0);
            this.toolStripControl1.Name = "toolStripControl1";
            this.toolStripControl1.ShowAddButton = false;
            this.toolStripControl1.ShowBarcodeButton = false;
            this.toolStripControl1.ShowCancelButton = true;
            this.toolStripControl1.ShowChallanButton = false;
            this.toolStripControl1.ShowClearButton = false;
            this.toolStripControl1.ShowDeleteButton = false;
            this.toolStripControl1.ShowDuplicateButton = false;
            this.toolStripControl1.ShowEditButton = false;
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
            this.toolStripControl1.ShowSaveButton = false;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = true;
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(0x39b, 40);
            this.toolStripControl1.TabIndex = 5;
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionSelectClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            this.cmbBrand.BackColor = System.Drawing.Color.White;
            this.cmbBrand.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbBrand.Location = new System.Drawing.Point(0x31, 0x2e);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(200, 20);
            this.cmbBrand.TabIndex = 1;
            this.cmbBrand.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbBrand_SelectedIndexChanged);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 0x31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Brand";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.cmbBrand);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.toolStripControl1);
            base.Controls.Add(this.rgProductList);
            base.Controls.Add(this.txtProductNumber);
            base.Controls.Add(this.label1);
            base.Name = "ucProductSelect";
            base.Size = new System.Drawing.Size(0x39b, 400);
            base.Load += new EventHandler(this.ucProductSelect_Load);
            ((ISupportInitialize)this.txtProductNumber).EndInit();
            ((ISupportInitialize)this.rgProductList.MasterTemplate).EndInit();
            ((ISupportInitialize)this.rgProductList).EndInit();
            ((ISupportInitialize)this.cmbBrand).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
