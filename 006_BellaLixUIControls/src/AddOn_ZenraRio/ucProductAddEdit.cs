/*
 * Edits one product record through a WinForms/Telerik user control, with a toolbar that drives
 * Add, Edit, Save, Delete, Search and Cancel modes. Load fills the brand, group, category,
 * supplier and color lists and builds a three-row price grid. Choosing an item group decides which
 * of the sixteen size columns, Column1 to Column16, are visible in the price and quantity grids,
 * and each column's header text holds that size's length. The color grid and the size-quantity
 * grid are kept in step by handlers that add, rename or remove one quantity row per color. Save
 * writes the product, its images, its per-size prices and its non-zero quantities in one SQL
 * transaction, and Search reloads all of them by matching stored lengths against the column
 * headers.
 */
using BellaLix.Data.Controllers;
using BellaLix.Framework.Enums;
using BellaLix.UI.CustomControls;
using BellaLix.UI.Controls.Components;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Controllers;
using BellaLix.Utility;
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Data;

namespace BellaLix.UI.Controls.AddOn_ZenraRio
{
    public partial class ucProductAddEdit: CustomUserControl
    {
        private ToolStripControl toolStripControl1;
        private RadGroupBox grpProductInfo;
        private RadTextBox txtProductName;
        private Label label2;
        private RadTextBox txtProductNumber;
        private Label label1;
        private RadTextBox txtProductDescription;
        private Label label3;
        private RadDropDownList cmbItemGroup;
        private Label label6;
        private Label label4;
        private Label lblProductID;
        private RadDropDownList cmbProductBrand;
        private RadPageView rpvProductDetails;
        private RadPageViewPage rpvColor;
        private RadGroupBox grpColor;
        private PictureBox picImage2;
        private RadGridView rgvColor;
        private RadDropDownList cmbItemCategory;
        private Label label13;
        private RadPageViewPage rpvStock;
        private RadGroupBox grpStock;
        private RadGridView rgSizeQuantity;
        private RadGridView rgRate;
        private RadTextBox txtSupplierDNo;
        private Label label7;
        private RadDropDownList cmbSupplier;
        private Label label5;
        /// <summary>
        /// Holds the ID of the last brand in the loaded list flagged as primary; it stays 0 when no
        /// brand is primary.
        /// </summary>
        private int DefaultBrandID { get; set; }

        private GeneralDC generalDC = new GeneralDC();
        private ProductDC productDC = new ProductDC();
        private ProductColorDC productColorDC = new ProductColorDC();
        private ContactDC contactDC = new ContactDC();
        private List<ProductPart> ItemQtyList = new List<ProductPart>();

        public ucProductAddEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control loads. It binds every drop-down before the price rows exist,
        /// so handlers fired by that binding see an empty rgRate.
        /// </summary>
        private void ucProductAddEdit_Load(object sender, EventArgs e)
        {
            // The permission entry is found by matching this control's Name, "ucProductAddEdit",
            // against MenuNavigationForm.
            GroupPermission groupPermission = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            toolStripControl1.SetUserPermissions(groupPermission);
            DefaultBrandID = 0;
            PopulateBrandList();
            PopulateItemGroupList();
            PopulateItemCategoryList(0);
            PopulateSupplierList();
            PopulateColorList();
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
            // The three rows are fixed by position: row 0 is the cost rate, row 1 the sale price
            // and row 2 the MRP. Save and Search read them by these indexes, so the order must
            // match ClearAllFields.
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows[0].Cells["Title"].Value = "RATE";
            rgRate.Rows[1].Cells["Title"].Value = "S. Price";
            rgRate.Rows[2].Cells["Title"].Value = "MRP";
            rgRate.Rows[0].Cells[0].IsSelected = true;
        }
        
        /// <summary>
        /// Starts a new record. The form is cleared first, so lblProductID returns to "0" and Save
        /// will treat the record as new.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();
            txtProductNumber.Enabled = true;
            grpProductInfo.Enabled = true;
            grpColor.Enabled = true;
            grpStock.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
        }

        /// <summary>
        /// Discards any unsaved input and locks all three groups again.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            ClearAllFields();
            txtProductNumber.Enabled = false;
            grpProductInfo.Enabled = false;
            grpColor.Enabled = false;
            grpStock.Enabled = false;
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        /// <summary>
        /// Deletes only after the user confirms, using the ID in the hidden lblProductID label that
        /// Search filled in.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            DialogResult result = RadMessageBox.Show("Are you sure you wish to delete this record permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, RadMessageIcon.Question);
            if (result == DialogResult.Yes)
            {
                productDC.DeleteProduct(Common.ToInt(lblProductID.Text));
                ClearAllFields();
                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }

        /// <summary>
        /// Unlocks editing of the loaded record but keeps the product number disabled, because that
        /// number identifies the record and is checked for duplicates.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            txtProductNumber.Enabled = false;
            grpProductInfo.Enabled = true;
            grpColor.Enabled = true;
            grpStock.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        /// <summary>
        /// Opens the required-fields setup for the product module.
        /// </summary>
        private void toolStripControl1_ActionRequiredClick(object sender, EventArgs e)
        {
            List<Object> selectedParameters = new List<object>();
            // The module is set before the form is shown, so the setup form edits the same module
            // that ValidateForm checks with ModuleName.Product.
            GlobalClass.CurrentModule = ModuleName.Product;
            ApplicationController.FormController.ShowForm("ucRequiredFields", "Set Required Fields", true, "", selectedParameters);            
        }

        /// <summary>
        /// Saves the whole product, replacing its parts, images and color quantities. Any exception
        /// rolls back everything written in this call and leaves the form as it was.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            if (!ValidateForm())
                return;
            // A dedicated connection is opened here so that every data call below shares one
            // transaction.
            SqlConnection _conn = new SqlConnection(ConfigurationReader.ConnectionString);
            SqlTransaction _transaction = null;
            try
            {
                _conn.Open();
                // Every write below receives this transaction, so a failure at any step undoes the
                // earlier ones.
                _transaction = _conn.BeginTransaction();
                Product product = new Product();
                // An ID of 0 marks a new product, and SaveProduct returns the ID that is then used
                // for all child rows.
                product.ProductID = Common.ToInt(lblProductID.Text);
                product.ProductNumber = Common.ToString(txtProductNumber.Text.Trim());
                product.ProductName = Common.ToString(txtProductName.Text.Trim());
                product.ProductDescription = Common.ToString(txtProductDescription.Text.Trim());
                product.ProductBrandID = Common.ToInt(cmbProductBrand.SelectedValue);
                product.ProductItemGroupID = Common.ToInt(cmbItemGroup.SelectedValue);
                product.ProductCategoryID = Common.ToInt(cmbItemCategory.SelectedValue);
                product.ProductSupplierID = Common.ToInt(cmbSupplier.SelectedValue);
                product.ProductSupplierDNo = txtSupplierDNo.Text;
                product.ProductType = generalDC.GetReferenceIdByName("ProductTypeProduct");
                product.ProductID = productDC.SaveProduct(product, _transaction);
                // Parts and images are deleted and written again instead of being updated. An edit
                // therefore replaces the full set shown in the grids.
                productDC.DeleteProductPartByProductID(product.ProductID, _transaction);

                //Image
                productColorDC.DeleteProductImageByProductID(product.ProductID, _transaction);
                // One image row is written for each color-grid row, even when its image path is
                // empty.
                foreach (var row in rgvColor.Rows)
                {
                    productColorDC.SaveProductImage(product.ProductID, Common.ToInt(row.Cells["ColorID"].Value), Common.ToString(row.Cells["ProductColorImage"].Value), ConfigurationReader.ImageWebPath, _transaction);
                }

                // Column k in rgRate stands for the k-th size of the selected item group. A header
                // of "XL" on Column3, for example, saves a part with ProductLength "XL".
                for (int i = 1; i <= 16; i++)
                {
                    // Hidden columns belong to no size of the current group and are skipped.
                    if (!rgRate.Columns["Column" + i].IsVisible)
                        continue;
                    var productPart = new ProductPart();
                    productPart.ProductID = product.ProductID;
                    // The column header, not a cell value, supplies the length. Search depends on
                    // the same header text to match the parts back.
                    productPart.ProductLength = Common.ToString(rgRate.Rows[0].Cells["Column" + i].ColumnInfo.HeaderText);
                    productPart.ProductCostPrice = Common.ToDouble(rgRate.Rows[0].Cells["Column" + i].Value);
                    productPart.ProductSalePrice = Common.ToDouble(rgRate.Rows[1].Cells["Column" + i].Value);
                    productPart.ProductMRP = Common.ToDouble(rgRate.Rows[2].Cells["Column" + i].Value);
                    productPart.ProductType = generalDC.GetReferenceIdByName("ProductTypeMasterPart");
                    productPart.ProductToProductID = productDC.SaveProductPart(productPart, _transaction);
                }

                //Size and Color Quantities
                ProductColor productColor = new ProductColor();
                // Each quantity row stands for one color. Only cells with a quantity above 0
                // become ProductColor rows, so a color with all zeros stores nothing.
                foreach (var row in rgSizeQuantity.Rows)
                {
                    for (int i = 1; i <= 16; i++)
                    {
                        if (Common.ToInt(row.Cells["Column" + i].Value) > 0)
                        {
                            productColor = new ProductColor();
                            productColor.ProductID = product.ProductID;
                            productColor.ColorID = Common.ToInt(row.Cells["ColorID"].Value);
                            // The length again comes from the column header. A quantity of 5 under
                            // the header "M" for color 7 is saved as ColorID 7, length "M",
                            // opening quantity 5.
                            productColor.ProductColorLength = row.Cells["Column" + i].ColumnInfo.HeaderText;
                            productColor.ProductColorOpeningQty = Common.ToInt(row.Cells["Column" + i].Value);                            
                            productColor.ProductColorID = productColorDC.SaveProductColor(productColor, _transaction);
                        }
                    }
                }
                // This step runs only when the record was new, that is, when lblProductID still
                // held 0 or less.
                if (Common.ToInt(lblProductID.Text) <= 0)
                    contactDC.UpdateProductNumber(product.ProductSupplierID, _transaction);
                _transaction.Commit();
                
                ClearAllFields();
                txtProductNumber.Enabled = false;
                grpProductInfo.Enabled = false;
                grpColor.Enabled = false;
                grpStock.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
            }
            catch(Exception ex)
            {
                // The transaction is null when opening the connection or starting the transaction
                // failed, so there is nothing to roll back.
                if (_transaction != null)
                    _transaction.Rollback();
                RadMessageBox.Show("Error while saving record" + Environment.NewLine + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                // The connection is closed on both the success and the error path.
                if (_conn.State == ConnectionState.Open) _conn.Close();
            }
        }

        /// <summary>
        /// Opens the product search and, if a product was picked, loads it into every field and
        /// grid.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<Object> selectedParameters = new List<object>();
            // The flag is reset before the search opens and read right after ShowForm returns. The
            // search form must set it, together with GlobalClass.SearchedProductID, for anything
            // to load.
            GlobalClass.IsSelectedProductChanged = false;
            ApplicationController.FormController.ShowForm("ucProductSelect", "Product Search", true, "", selectedParameters);
            if (GlobalClass.IsSelectedProductChanged)
            {
                ClearAllFields();
                Product product = productDC.GetProductDetailsByID(GlobalClass.SearchedProductID);
                lblProductID.Text = Common.ToString(product.ProductID);
                txtProductName.Text = product.ProductName;
                txtProductDescription.Text = product.ProductDescription;
                cmbProductBrand.SelectedValue = Common.ToInt(product.ProductBrandID);
                // Setting the group ahead of the grids matters: when it changes the selection, the
                // group handler sets the size headers the loops below match against, and it
                // rebinds the category list.
                cmbItemGroup.SelectedValue = product.ProductItemGroupID;
                // The category is set after the group because the group handler rebinds
                // cmbItemCategory and resets it to "Please Select".
                cmbItemCategory.SelectedValue = product.ProductCategoryID;
                cmbSupplier.SelectedValue = product.ProductSupplierID;
                // After the supplier, whose handler writes a newly generated number.
                txtProductNumber.Text = product.ProductNumber;
                txtSupplierDNo.Text = product.ProductSupplierDNo;

                // Each stored part is placed in the column whose header equals its ProductLength.
                // Parts whose length matches no header are not shown.
                for (int i = 1; i <= 16; i++)
                {
                    var productPart = product.ProductParts.Find(x => x.ProductLength == rgRate.Columns["Column" + i].HeaderText);
                    if (productPart != null)
                    {
                        rgRate.Rows[0].Cells["Column" + i].Value = productPart.ProductCostPrice;
                        rgRate.Rows[1].Cells["Column" + i].Value = productPart.ProductSalePrice;
                        rgRate.Rows[2].Cells["Column" + i].Value = productPart.ProductMRP;
                    }
                }
                rgRate.EndEdit();
                rgRate.EndUpdate();
                if (rgRate.Rows.Count > 0)
                    rgRate.Rows[0].IsCurrent = true;
               
                rgvColor.EndEdit();
                // The data source is detached before the rows are cleared, then
                // product.ProductImages is bound as the new source.
                rgvColor.DataSource = null;
                rgvColor.Rows.Clear();
                rgvColor.DataSource = product.ProductImages;
                if (rgvColor.Rows.Count > 0)
                    rgvColor.Rows[0].IsCurrent = true;

                // One quantity row is built per image, so the colors in the quantity grid follow
                // the product's image list.
                foreach (ProductImage productimage in product.ProductImages)
                {
                    var newRow = rgSizeQuantity.Rows.AddNew();
                    newRow.Cells["ColorID"].Value = productimage.ProductColorID;
                    newRow.Cells["Title"].Value = productimage.ProductColorName;
                    for (int i = 1; i <= 16; i++)
                    {
                        string lenght = rgSizeQuantity.Columns["Column" + i].HeaderText;
                        // A cell is filled only when a stored quantity matches both the color and
                        // this column's length. All other cells keep their default value.
                        var productcolorRaw = product.ProductColors.Find(x => x.ColorID == productimage.ProductColorID && x.ProductColorLength == lenght);
                        if (productcolorRaw != null)
                            newRow.Cells["Column" + i].Value = productcolorRaw.ProductColorOpeningQty;
                    }
                    rgSizeQuantity.EndUpdate();
                }
                if (rgSizeQuantity.Rows.Count > 0)
                    rgSizeQuantity.Rows[0].IsCurrent = true;

                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        /// <summary>
        /// Resets every field, clears all three grids and rebuilds the three fixed price rows.
        /// </summary>
        private void ClearAllFields()
        {
            lblProductID.Text = "0";
            txtProductNumber.Text = "";                           
            txtProductName.Text = "";
            txtProductDescription.Text = "";
            // Setting the indexes fires the selection handlers. Index 0 of cmbItemGroup loads the
            // sizes and categories for group 0, and index 0 of cmbSupplier blanks the product
            // number.
            cmbProductBrand.SelectedIndex = 0;
            cmbItemGroup.SelectedIndex = 0;
            cmbItemCategory.SelectedIndex = 0;
            cmbSupplier.SelectedIndex = 0;
            txtSupplierDNo.Text = "";
            picImage2.ImageLocation = "";
            picImage2.Image = null;
            rgvColor.EndEdit();
            rgvColor.Rows.Clear();
            rgSizeQuantity.EndEdit();
            rgSizeQuantity.Rows.Clear();
            rgRate.EndEdit();
            rgRate.Rows.Clear();
            // The rows are rebuilt in the same order as in Load, because Save and Search address
            // them by index.
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows[0].Cells["Title"].Value = "RATE";
            rgRate.Rows[1].Cells["Title"].Value = "S. Price";
            rgRate.Rows[2].Cells["Title"].Value = "MRP";
            rgRate.Rows[0].Cells[0].IsSelected = true;
        }

        /// <summary>
        /// Binds the brand list with a "Please Select" entry of ID 0 at the top, then records the
        /// primary brand.
        /// </summary>
        private void PopulateBrandList()
        {
            BrandDC brandDC = new BrandDC();
            List<Brand> brands = brandDC.GetBrandList();
            brands.Insert(0, new Brand() { BrandID = 0, BrandName = "Please Select" });
            cmbProductBrand.ValueMember = "BrandID";
            cmbProductBrand.DisplayMember = "BrandName";
            cmbProductBrand.DataSource = brands;
            cmbProductBrand.SelectedIndex = 0;
            // Every brand is checked, so when several are primary the last one wins.
            foreach (Brand brand in brands)
            {
                if (brand.BrandIsPrimary)
                    DefaultBrandID = brand.BrandID;
            }
        }

        /// <summary>
        /// Loads the categories for the given item group, or for 0 before a group is chosen. A
        /// "Please Select" entry with ID 0 is placed first and then selected.
        /// </summary>
        private void PopulateItemCategoryList(int ItemGroupID)
        {
            ProductCategoryDC productCategoryDC = new ProductCategoryDC();
            List<ProductCategory> productCategorys = productCategoryDC.GetProductCategoryList(ItemGroupID); //pass ItemGroupID
            productCategorys.Insert(0, new ProductCategory() { ProductCategoryID = 0, ProductCategoryName = "Please Select" });
            cmbItemCategory.ValueMember = "ProductCategoryID";
            cmbItemCategory.DisplayMember = "ProductCategoryName";
            cmbItemCategory.DataSource = productCategorys;
            cmbItemCategory.SelectedIndex = 0;
        }

        private void PopulateItemGroupList()
        {
            ItemGroupDC itemGroupDC = new ItemGroupDC();
            List<ItemGroup> itemGroups = itemGroupDC.GetItemGroupList(true);
            itemGroups.Insert(0, new ItemGroup() { ItemGroupID = 0, ItemGroupName = "Please Select" });
            cmbItemGroup.ValueMember = "ItemGroupID";
            cmbItemGroup.DisplayMember = "ItemGroupName";            
            cmbItemGroup.DataSource = itemGroups;
            cmbItemGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the supplier contacts with a "Please Select" entry of ID 0 first. Unlike the other
        /// lists, the data source is assigned before the display and value members.
        /// </summary>
        private void PopulateSupplierList()
        {
            List<ContactSearch> contactSearchList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);
            contactSearchList.Insert(0, new ContactSearch() { DisplayName = "Please Select", ContactID = 0 });
            cmbSupplier.DataSource = contactSearchList;            
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        /// <summary>
        /// Fills the grid's color combo column, not a stand-alone drop-down. Its ValueMember is
        /// ColorID, so the cell holds the chosen color's ID.
        /// </summary>
        private void PopulateColorList()
        {
            ColorDC colorDC = new ColorDC();
            List<Color> color = colorDC.GetColorList();
            color.Insert(0, new Color() { ColorID = 0, ColorDisplayName = "Please Select" });
            // The column is looked up by its Name "ColorID", although it binds the field
            // ProductColorID.
            GridViewComboBoxColumn ColorComboBox = (GridViewComboBoxColumn)rgvColor.Columns["ColorID"];
            ColorComboBox.ValueMember = "ColorID";
            ColorComboBox.DisplayMember = "ColorDisplayName";
            ColorComboBox.DataSource = color;
        }

        /// <summary>
        /// Rebuilds the size columns for the product's item group, hiding and zeroing every column
        /// and then showing one per size with the product's prices.
        /// </summary>
        private void OnSizeChanged(Product product)
        {
            List<ProductPart> itemLength = new ItemGroupDC().GetSizeByItemGroupID(product.ProductItemGroupID);
            for (int i = 1; i <= 16; i++)
            {
                // Every column is hidden and zeroed first, so columns left over from a group with
                // more sizes do not stay visible.
                rgSizeQuantity.Columns["Column" + i].IsVisible = false;
                rgRate.Columns["Column" + i].IsVisible = false;
                string column = "Column" + i;
                if (rgSizeQuantity.Rows.Count > 0)
                {
                    foreach (var row in rgSizeQuantity.Rows)
                        row.Cells[column].Value = 0;
                }
                rgRate.Rows[0].Cells[column].Value = 0;
                rgRate.Rows[1].Cells[column].Value = 0;
                rgRate.Rows[2].Cells[column].Value = 0;
            }
            rgSizeQuantity.EndUpdate();
            rgSizeQuantity.Refresh();
            if (rgSizeQuantity.Rows.Count > 0)
                rgSizeQuantity.Rows[0].IsCurrent = true;
            int count = 0;
            // Sizes fill columns in list order. For sizes S, M and L, Column1 to Column3 become
            // visible with those headers, and Column4 to Column16 stay hidden.
            foreach (ProductPart productPart in itemLength)
            {
                count += 1;
                rgSizeQuantity.Columns["Column" + count].IsVisible = true;
                rgSizeQuantity.Columns["Column" + count].HeaderText = productPart.ProductLength;
                rgRate.Columns["Column" + count].IsVisible = true;
                rgRate.Columns["Column" + count].HeaderText = productPart.ProductLength;
                // Each size must have a matching entry in product.ProductParts, because the Find
                // result is used directly.
                rgRate.Rows[0].Cells["Column" + count].Value = product.ProductParts.Find(x => x.ProductLength == productPart.ProductLength).ProductCostPrice; 
                rgRate.Rows[1].Cells["Column" + count].Value = product.ProductParts.Find(x => x.ProductLength == productPart.ProductLength).ProductSalePrice; 
                rgRate.Rows[2].Cells["Column" + count].Value = product.ProductParts.Find(x => x.ProductLength == productPart.ProductLength).ProductMRP; 
            }
            rgSizeQuantity.EndUpdate();
            rgRate.EndUpdate();
            rgRate.Refresh();
            if (rgRate.Rows.Count > 0)
                rgRate.Rows[0].IsCurrent = true;
        }

        /// <summary>
        /// Returns false when a required field for the product module is empty or when the product
        /// number is already used.
        /// </summary>
        private bool ValidateForm()
        {
            bool isValidated = FormValidator.ValidateRequiredFields(this, ModuleName.Product);
            if (isValidated)
            {
                // The current product ID is passed so the duplicate check can tell the record
                // being edited apart from another product with the same number.
                bool barCodeExists = productDC.CheckDuplicateProduct(Common.ToInt(lblProductID.Text), Common.ToString(txtProductNumber.Text.Trim()));
                if (barCodeExists)
                {
                    RadMessageBox.Show("Product with ProductNumber '" + txtProductNumber.Text.Trim() + "' already exists in system", "Warning", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    isValidated = false;
                }
            }
            return isValidated;
        }

        /// <summary>
        /// Changing the item group resets all sizes: headers are blanked, values zeroed and columns
        /// hidden, then the new group's sizes are shown and the category list reloads.
        /// </summary>
        private void rcbItemGroup_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            List<ProductPart> itemLength = new ItemGroupDC().GetSizeByItemGroupID(Common.ToInt(cmbItemGroup.SelectedValue));
            // Any pending cell edit is committed first so it is not written into a column after
            // that column has been reset.
            rgRate.EndEdit();
            if (rgRate.Rows.Count > 0)
                rgRate.Rows[0].IsCurrent = true;
            Product product = productDC.GetProductDetailsByNumber(Common.ToString(txtProductNumber.Text));
            for (int i = 1; i <= 16; i++)
            {
                // Both grids are guarded by a row count because this handler also fires while Load
                // binds the lists, before rgRate has its three rows.
                if (rgSizeQuantity.Rows.Count > 0)
                {
                    rgSizeQuantity.Columns["Column" + i].HeaderText = "";
                    foreach (var row in rgSizeQuantity.Rows)
                        row.Cells["Column" + i].Value = 0;
                }
                if (this.rgRate.Rows.Count > 0)
                {
                    rgRate.Columns["Column" + i].HeaderText = "";
                    rgRate.Rows[0].Cells["Column" + i].Value = 0;
                    rgRate.Rows[1].Cells["Column" + i].Value = 0;
                    rgRate.Rows[2].Cells["Column" + i].Value = 0;
                }
            }

            int count = 0;

            for (int i = 1; i <= 16; i++)
            {
                rgSizeQuantity.Columns["Column" + i].IsVisible = false;       
                rgRate.Columns["Column" + i].IsVisible = false;
            }
            rgSizeQuantity.EndUpdate();
            rgSizeQuantity.Refresh();
            if (rgSizeQuantity.Rows.Count > 0)
                rgSizeQuantity.Rows[0].IsCurrent = true;
            // The headers set here are what Save stores as lengths and what Search matches stored
            // parts against.
            foreach (ProductPart productPart in itemLength)
            {
                count += 1;
                rgSizeQuantity.Columns["Column" + count].IsVisible = true;
                rgSizeQuantity.Columns["Column" + count].HeaderText = productPart.ProductLength;
                rgRate.Columns["Column" + count].IsVisible = true;
                rgRate.Columns["Column" + count].HeaderText = productPart.ProductLength;
            }
            rgRate.EndUpdate();
            rgRate.Refresh();
            if (rgRate.Rows.Count > 0)
                rgRate.Rows[0].IsCurrent = true;
            // The categories are reloaded last, so the category always resets to "Please Select"
            // after a group change.
            PopulateItemCategoryList(Common.ToInt(cmbItemGroup.SelectedValue));
        }

        /// <summary>
        /// Reacts only when the edited column is the color combo. A null cell value makes ToString
        /// throw, and the empty catch absorbs it, leaving the picture unchanged.
        /// </summary>
        private void rgvColor_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            GridViewColumn column = this.rgvColor.CurrentColumn;

            if (column.Name == "ColorID")
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(this.rgvColor.CurrentRow.Cells["ColorID"].Value.ToString()))
                    {
                        rgvColor.EndEdit();
                        picImage2.ImageLocation = this.rgvColor.CurrentRow.Cells["ColorID"].Value.ToString();
                    }
                    else
                    {
                        picImage2.Image = null;
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Handles the two button columns: one picks an image path for the current color row, the
        /// other clears it.
        /// </summary>
        private void rgvColor_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "BrowseImage")
            {
                OpenFileDialog fileOpenDialog = new OpenFileDialog();
                fileOpenDialog.Multiselect = false;
                // The one filter entry limits the dialog to .jpg, .jpeg, .png and .gif files.
                fileOpenDialog.Filter = "All Files (*.*)|*.jpg;*.jpeg;*.png;*.gif";
                if (fileOpenDialog.ShowDialog() != DialogResult.OK)
                    return;
                rgvColor.CurrentRow.Cells["ProductColorImage"].Value = fileOpenDialog.FileName;
                picImage2.ImageLocation = fileOpenDialog.FileName;
            }
            else if (e.Column.Name == "RemoveImage")
            {
                rgvColor.CurrentRow.Cells["ProductColorImage"].Value = "";
                picImage2.Image = null;
            }
        }

        /// <summary>
        /// Mirrors a newly added color into the quantity grid as a new row carrying that color's ID
        /// and display name. The color must exist in the freshly loaded list.
        /// </summary>
        private void rgvColor_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            var Newrow = rgSizeQuantity.Rows.AddNew(); // Adding New Size Row
            Color color = new ColorDC().GetColorList().Find(x => x.ColorID == Common.ToInt(e.Row.Cells["ColorID"].Value));
            Newrow.Cells["ColorID"].Value = color.ColorID;
            Newrow.Cells["Title"].Value = color.ColorDisplayName;
            rgSizeQuantity.EndEdit();
            rgSizeQuantity.EndUpdate();
        }

        /// <summary>
        /// Cancels the new color row when an existing row already has the same color ID, so each
        /// color appears only once. For example, adding color 3 again while a row for 3 exists is
        /// refused.
        /// </summary>
        private void rgvColor_UserAddingRow(object sender, GridViewRowCancelEventArgs e)
        {
            int CurrentColorID = Common.ToInt(rgvColor.CurrentRow.Cells["ColorID"].Value);
            foreach (GridViewRowInfo row in rgvColor.Rows)
            {
                if (Common.ToInt(row.Cells["ColorID"].Value) == CurrentColorID)
                {
                    e.Cancel = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Removes the quantity row of each deleted color. The two grids are linked by the color's
        /// display name, not its ID.
        /// </summary>
        private void rgvColor_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (GridViewRowInfo deletedRow in e.Rows)
            {
                int currentColorID = Common.ToInt(deletedRow.Cells["ColorID"].Value);
                Color color = new ColorDC().GetColorList().Find(x => x.ColorID == currentColorID);
                foreach (GridViewRowInfo row in rgSizeQuantity.Rows)
                {
                    if (Common.ToString(row.Cells["Title"].Value) == color.ColorDisplayName)
                    {
                        row.Delete();
                        rgSizeQuantity.EndEdit();
                        rgSizeQuantity.EndUpdate();
                        // Only the first row with that name is removed. Breaking right after
                        // Delete also stops enumerating a collection that was just changed.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the current row's image only if its stored path exists on disk; otherwise the
        /// preview is cleared.
        /// </summary>
        private void rgvColor_SelectionChanged(object sender, EventArgs e)
        {
            string filePath = "";

            GridViewRowInfo currentRowInfo = this.rgvColor.CurrentRow;
            if (currentRowInfo != null && !string.IsNullOrWhiteSpace(Common.ToString(currentRowInfo.Cells["ProductColorImage"].Value)))
                filePath = Common.ToString(currentRowInfo.Cells["ProductColorImage"].Value);
            if(!string.IsNullOrWhiteSpace(filePath) && File.Exists(filePath))
                picImage2.ImageLocation = filePath;
            else
                picImage2.Image = null;
        }

        /// <summary>
        /// Keeps the quantity grid in step when a color changes, and previews a newly entered image
        /// path.
        /// </summary>
        private void rgvColor_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // A null old value means the row had no color yet. That case is handled by
            // UserAddedRow, so only existing colors are renamed here.
            if (this.rgvColor.CurrentColumn.Name == "ColorID" && e.OldValue != null)
            {                
                foreach (GridViewRowInfo row in rgSizeQuantity.Rows)
                {
                    Color color = new ColorDC().GetColorList().Find(x => x.ColorID == Common.ToInt(e.OldValue));
                    if (Common.ToString(row.Cells["Title"].Value) == color.ColorDisplayName)
                    {
                        Color newcolor = new ColorDC().GetColorList().Find(x => x.ColorID == Common.ToInt(e.NewValue));
                        row.Cells["ColorID"].Value = newcolor.ColorID;
                        row.Cells["Title"].Value = newcolor.ColorDisplayName;
                        rgSizeQuantity.EndEdit();
                        rgSizeQuantity.EndUpdate();
                        break;
                    }
                }
            }
            else if (this.rgvColor.CurrentColumn.Name == "ProductColorImage" && !string.IsNullOrWhiteSpace(Common.ToString(e.NewValue)))
            {
                this.picImage2.ImageLocation = Common.ToString(e.NewValue);
            }
        }

        /// <summary>
        /// Any real supplier (index above 0) generates a new product number from that supplier.
        /// Choosing "Please Select" blanks the number.
        /// </summary>
        private void cmbSupplier_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if(this.cmbSupplier.SelectedIndex > 0)
                txtProductNumber.Text = contactDC.GenerateProductNumber(Common.ToInt(cmbSupplier.SelectedValue));
            else
                txtProductNumber.Text = "";
        }
    }
}
