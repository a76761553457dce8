/*
 * Edits product categories in a grid and saves every row back through ProductCategoryDC. On load
 * the grid is filled from the category list and the Group combo column is bound to item groups.
 * Save commits pending edits, turns each grid row into a ProductCategory, saves it, and then
 * reloads the grid. Cancel closes the hosting form.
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

    public class ucProductCategory : CustomUserControl
    {
        private RadGridView rgProductCategoryList;
        private ToolStripControl toolStripControl1;
        /// <summary>
        /// One data controller instance is shared by loading and saving for the life of the
        /// control.
        /// </summary>
        private ProductCategoryDC ProductCategoryDC = new ProductCategoryDC();
        private IContainer components = null;

        public ucProductCategory()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The list is converted to a DataTable before binding, and the grid's fixed columns pick
        /// their values by FieldName.
        /// </summary>
        private void PopulateProductCategoryList()
        {
            List<ProductCategory> ProductCategoryList = this.ProductCategoryDC.GetProductCategoryList();
            this.rgProductCategoryList.DataSource = ConversionUtility.ToDataTable<ProductCategory>(ProductCategoryList);
        }

        /// <summary>
        /// The categories are bound before the group lookup is attached, so the Group cell shows
        /// the group name for the ID already in the row.
        /// </summary>
        private void ucProductCategory_Load(object sender, EventArgs e)
        {
            this.PopulateProductCategoryList();
            this.PopulateGroupList();
        }

        /// <summary>
        /// EndEdit commits a cell still being edited, so its value is included in the save.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            this.rgProductCategoryList.EndEdit();
            this.rgProductCategoryList.EndUpdate();
            // Every row is saved, whether or not it changed.
            foreach (GridViewRowInfo row in this.rgProductCategoryList.Rows)
            {
                ProductCategory productCategory = new ProductCategory();
                // A blank ID leaves ProductCategoryID at its default, and the same holds for an
                // empty name or description.
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["ProductCategoryID"].Value)))
                {
                    productCategory.ProductCategoryID = Common.ToInt(row.Cells["ProductCategoryID"].Value);
                }
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["ProductCategoryName"].Value)))
                {
                    productCategory.ProductCategoryName = Common.ToString(row.Cells["ProductCategoryName"].Value);
                }
                if (!string.IsNullOrEmpty(Common.ToString(row.Cells["ProductCategoryDescription"].Value)))
                {
                    productCategory.ProductCategoryDescription = Common.ToString(row.Cells["ProductCategoryDescription"].Value);
                }
                // The group ID is converted even when the cell is empty.
                productCategory.ProductCategoryGroupID = Common.ToInt(row.Cells["ProductCategoryGroupID"].Value);
                // The ID returned by the save is stored on the object, but the grid is refilled
                // right after the loop.
                productCategory.ProductCategoryID = this.ProductCategoryDC.SaveProductCategory(productCategory);
            }
            this.PopulateProductCategoryList();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            base.ParentForm.Close();
        }

        /// <summary>
        /// Looks up the combo column by the name given in InitializeComponent, so renaming or
        /// retyping that column breaks this cast.
        /// </summary>
        private void PopulateGroupList()
        {
            List<ItemGroup> ItemGroupList = new ItemGroupDC().GetItemGroupList(false);
            GridViewComboBoxColumn cmb = (GridViewComboBoxColumn)this.rgProductCategoryList.Columns["ProductCategoryGroupID"];
            cmb.DataSource = ItemGroupList;
            cmb.DisplayMember = "ItemGroupName";
            cmb.ValueMember = "ItemGroupID";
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
            GridViewComboBoxColumn column4 = new GridViewComboBoxColumn();
            TableViewDefinition definition = new TableViewDefinition();
            this.rgProductCategoryList = new RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            ((ISupportInitialize)this.rgProductCategoryList).BeginInit();
            ((ISupportInitialize)this.rgProductCategoryList.MasterTemplate).BeginInit();
            base.SuspendLayout();
            this.rgProductCategoryList.Dock = DockStyle.Fill;
            this.rgProductCategoryList.Location = new System.Drawing.Point(0, 40);
            this.rgProductCategoryList.MasterTemplate.AllowColumnReorder = false;
            column.DataType = typeof(int);
            column.FieldName = "ProductCategoryID";
            column.HeaderText = "ProductCategoryID";
            column.IsVisible = false;
            column.Name = "ProductCategoryID";
            column2.FieldName = "ProductCategoryName";
            column2.HeaderText = "Category Name";
            column2.Name = "ProductCategoryName";
            column2.Width = 200;
            column3.FieldName = "ProductCategoryDescription";
            column3.HeaderText = "Description";
            column3.Name = "ProductCategoryDescription";
            column3.Width = 300;
            column4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            column4.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            column4.FieldName = "ProductCategoryGroupID";
            column4.HeaderText = "Group";
            column4.Name = "ProductCategoryGroupID";
            column4.Width = 200;
            this.rgProductCategoryList.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { column, column2, column3, column4 });
            this.rgProductCategoryList.MasterTemplate.ViewDefinition = definition;
            this.rgProductCategoryList.Name = "rgProductCategoryList";
            this.rgProductCategoryList.ShowGroupPanel = false;
            this.rgProductCategoryList.Size = new System.Drawing.Size(750, 0x136);
            this.rgProductCategoryList.TabIndex = 8;
            this.rgProductCategoryList.Text = "ProductCategory";
            this.toolStripControl1.Dock = DockStyle.Top;
            this.toolStripControl1.Location = new System.Drawing.Point(0, 0);
            this.toolStripControl1.Name = "toolStripControl1";
            this.toolStripControl1.ShowAddButton = false;
            this.toolStripControl1.ShowBarcodeButton = false;
            this.toolStripControl1.ShowCancelButton = true;
            this.toolStripControl1.ShowChallanButton = false;
            this.toolStripControl1.ShowDeleteButton = false;
            this.toolStripControl1.ShowEditButton = false;
            this.toolStripControl1.ShowEmailButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = false;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(750, 40);
            this.toolStripControl1.TabIndex = 7;
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.rgProductCategoryList);
            base.Controls.Add(this.toolStripControl1);
            base.Name = "ucProductCategory";
            base.Size = new System.Drawing.Size(750, 350);
            base.Load += new EventHandler(this.ucProductCategory_Load);
            ((ISupportInitialize)this.rgProductCategoryList.MasterTemplate).EndInit();
            ((ISupportInitialize)this.rgProductCategoryList).EndInit();
            base.ResumeLayout(false);
        }
    }
}
