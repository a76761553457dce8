/*
 * Provides a Windows Forms screen for adding, editing, searching, deleting and barcode-printing
 * one product at a time, with toolbar buttons switching the screen between modes and enabling or
 * disabling its input groups. Three grids hold the detail data. rgvColor lists colors with an
 * image path. rgSizeQuantity has one row per color with opening quantities across up to sixteen
 * size columns. rgRate has three fixed rows of prices across the same size columns. Picking an
 * item group decides which size columns show and what their headers say. Each color row is tied to
 * its quantity row by a GUID in the ProductGuid cell, and saving writes the product and all its
 * details inside one SQL transaction.
 */
#region Imports

using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.UI.CustomControls;
using BellaLix.UI.Controls.Components;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.IO;

#endregion

namespace BellaLix.UI.Controls
{
    public class ucProductAddEdit : CustomUserControl
    {
        #region Declaration

        private GeneralDC generalDC = new GeneralDC();
        private ProductDC productDC = new ProductDC();
        private ProductColorDC productColorDC = new ProductColorDC();
        /// <summary>
        /// Holds the color quantity list of the product loaded by a search; it is replaced on each
        /// search and emptied by ClearAllFields.
        /// </summary>
        private List<ProductColor> ItemQtyList = new List<ProductColor>();
        /// <summary>
        /// Cell text captured by rgvColor_CellBeginEdit, so rgvColor_CellEndEdit can skip work when
        /// an edit left the value unchanged.
        /// </summary>
        private string oldValue = "";
        /// <summary>
        /// Brand that ClearAllFields selects; PopulateBrandList sets it to a brand flagged
        /// BrandIsPrimary.
        /// </summary>
        private int DefaultBrandID { get; set; }

        #endregion

        #region Constructor

        public ucProductAddEdit()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        private void ucProductAddEdit_Load(object sender, EventArgs e)
        {
            GroupPermission userPermission = BellaLix.Framework.DTO.GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == Name);
            toolStripControl1.SetUserPermissions(userPermission);
            toolStripControl1.ShowBarcodeButton = true;

            // Reset before PopulateBrandList, so if no brand is flagged primary, clearing selects
            // the "Please Select" entry, whose ID is 0.
            DefaultBrandID = 0;
            PopulateBrandList();
            PopulateItemGroupList();
            PopulateItemCategoryList(0);
            PopulateProductTypeList();
            PopulateColorList();

            toolStripControl1.EnableDisableButtons(DataEditMode.Default);

            // The three price rows are added in a fixed order because save and search read them by
            // index: row 0 ("RATE") is the cost price, row 1 the sale price and row 2 the MRP.
            // ClearAllFields rebuilds them the same way.
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows[0].Cells["Title"].Value = "RATE";
            rgRate.Rows[1].Cells["Title"].Value = "S. Price";
            rgRate.Rows[2].Cells["Title"].Value = "MRP";
            rgRate.Rows[0].Cells[0].IsSelected = true;
        }

        #endregion

        #region Toolstrip Events

        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();
            chkActive.Checked = true;

            // Only Add enables the product number; Edit keeps it locked, so an edited product
            // keeps the number used by the duplicate check.
            txtProductNumber.Enabled = true;
            grpProductInfo.Enabled = true;
            grpColor.Enabled = true;
            grpStock.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
        }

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
        /// Deletes the product on screen, the one lblProductID holds.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            DialogResult dr = RadMessageBox.Show("Are you sure you wish to delete this record permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Deletes by the ID text in the hidden lblProductID, then clears the screen so
                // that ID resets to "0".
                productDC.DeleteProduct(Common.ToInt(lblProductID.Text));

                ClearAllFields();
                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }

        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            txtProductNumber.Enabled = false;
            grpProductInfo.Enabled = true;
            grpColor.Enabled = true;
            grpStock.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        private void toolStripControl1_ActionRequiredClick(object sender, EventArgs e)
        {
            List<object> parameters = new List<object>();
            // CurrentModule is set before the required-fields form opens; ValidateForm checks
            // required fields for the same ModuleName.Product.
            GlobalClass.CurrentModule = ModuleName.Product;
            ApplicationController.FormController.ShowForm("ucRequiredFields", "Set Required Fields", true, "", parameters);
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // Nothing is opened or written unless required fields are filled and the product
            // number is not a duplicate.
            if (ValidateForm() == false) return;

            SqlConnection cn = new SqlConnection(ConfigurationReader.ConnectionString);
            SqlTransaction tn = null;

            try
            {
                cn.Open();
                // Every data call below receives tn, so the product, its images, size prices,
                // color quantities and barcodes are committed or rolled back together.
                tn = cn.BeginTransaction();

                Product p = new Product();
                // ID is 0 for a product not yet saved; SaveProduct returns the ID, and every child
                // record below uses that returned value.
                p.ProductID = Common.ToInt(lblProductID.Text);
                p.ProductNumber = Common.ToString(txtProductNumber.Text.Trim());
                p.ProductName = Common.ToString(txtProductName.Text.Trim());
                p.ProductDescription = Common.ToString(txtProductDescription.Text.Trim());
                p.ProductBrandID = Common.ToInt(cmbProductBrand.SelectedValue);
                p.ProductModel = Common.ToString(txtProductModel.Text.Trim());
                p.ProductItemGroupID = Common.ToInt(cmbItemGroup.SelectedValue);
                p.ProductCategoryID = Common.ToInt(cmbItemCategory.SelectedValue);
                p.ProductSerialNumber = Common.ToString(txtProductSerial.Text.Trim());
                // The type is always the reference named "ProductTypeProduct", not the hidden
                // cmbProductType; size price parts below use "ProductTypeMasterPart" instead.
                p.ProductType = generalDC.GetReferenceIdByName("ProductTypeProduct");
                p.ProductLength = Common.ToString(txtProductLength.Text.Trim());
                p.ProductCostPrice = Common.ToDouble(txtProductCostPrice.Value);
                p.ProductSalePrice = Common.ToDouble(txtProductSalePrice.Value);
                p.ProductMRP = Common.ToDouble(txtProductMRP.Value);
                p.ProductActive = chkActive.Checked;
                p.ProductID = productDC.SaveProduct(p, tn);

                // Save or Update Product Color
                productDC.DeleteProductPartByProductID(p.ProductID, tn);
                // Writes one image record per color row, passing the image path from the grid cell
                // together with the configured image web path.
                foreach (GridViewRowInfo gvr in rgvColor.Rows)
                {
                    productColorDC.SaveProductImage(p.ProductID, Common.ToInt(gvr.Cells["ColorID"].Value), Common.ToString(gvr.Cells["ProductColorImage"].Value), ConfigurationReader.ImageWebPath, tn);
                }

                // Each visible size column becomes one price part whose length is the column
                // header. For example, if Column3 is visible with header "L" and rgRate holds 120,
                // 150 and 199 in that column, the part gets length "L", cost 120, sale 150 and MRP
                // 199. Hidden columns are skipped.
                for (int i = 1; i <= 16; i++)
                {
                    if (rgRate.Columns["Column" + i.ToString()].IsVisible)
                    {
                        ProductPart kp = new ProductPart();
                        kp.ProductID = p.ProductID;
                        kp.ProductLength = Common.ToString(rgRate.Rows[0].Cells["Column" + i.ToString()].ColumnInfo.HeaderText);
                        kp.ProductCostPrice = Common.ToDouble(rgRate.Rows[0].Cells["Column" + i.ToString()].Value);
                        kp.ProductSalePrice = Common.ToDouble(rgRate.Rows[1].Cells["Column" + i.ToString()].Value);
                        kp.ProductMRP = Common.ToDouble(rgRate.Rows[2].Cells["Column" + i.ToString()].Value);
                        kp.ProductType = generalDC.GetReferenceIdByName("ProductTypeMasterPart");
                        kp.ProductToProductID = productDC.SaveProductPart(kp, tn);
                    }
                }

                ProductColor pl = new ProductColor();
                // Writes opening quantities only for cells above zero. A color row with 0 in every
                // size produces no quantity record.
                foreach (GridViewRowInfo gvr in rgSizeQuantity.Rows)
                {
                    for (int i = 1; i <= 16; i++)
                    {
                        if (Common.ToInt(gvr.Cells["Column" + i.ToString()].Value) > 0)
                        {
                            // Looks up the existing record ID for this product, color and size
                            // header, and passes it as ProductColorID before saving.
                            int ProductColorID = productDC.GetRecordIDFromProductColor(p.ProductID, Common.ToInt(gvr.Cells["ColorID"].Value), gvr.Cells["Column" + i.ToString()].ColumnInfo.HeaderText, tn);

                            pl = new ProductColor();
                            pl.ProductColorID = ProductColorID;
                            pl.ProductID = p.ProductID;
                            pl.ColorID = Common.ToInt(gvr.Cells["ColorID"].Value);
                            pl.ProductColorLength = gvr.Cells["Column" + i.ToString()].ColumnInfo.HeaderText;
                            pl.ProductColorOpeningQty = Common.ToInt(gvr.Cells["Column" + i.ToString()].Value);
                            pl.ProductColorID = productColorDC.SaveProductColor(pl, tn);
                        }
                    }
                }

                // Assigns barcodes per color and size in a second pass, after all quantities are
                // saved. A cell qualifies only when its size column is visible in rgRate and its
                // quantity is above zero; the three prices come from rgRate rows 0 to 2 in the
                // same column index.
                foreach (GridViewRowInfo gvr in rgSizeQuantity.Rows)
                {
                    for (int i = 1; i <= 16; i++)
                    {
                        if (rgRate.Columns["Column" + i.ToString()].IsVisible)
                        {
                            if (Common.ToInt(gvr.Cells["Column" + i.ToString()].Value) > 0)
                            {
                                productDC.AssignBarcode(p.ProductID, Common.ToInt(gvr.Cells["ColorID"].Value),
                                                gvr.Cells["Column" + i.ToString()].ColumnInfo.HeaderText, Common.ToInt(gvr.Cells["Column" + i.ToString()].Value),
                                                Common.ToDouble(rgRate.Rows[0].Cells["Column" + i.ToString()].Value),
                                                Common.ToDouble(rgRate.Rows[1].Cells["Column" + i.ToString()].Value),
                                                Common.ToDouble(rgRate.Rows[2].Cells["Column" + i.ToString()].Value), 0d, 0, 0, tn);
                            }
                        }
                    }
                }

                // Commit is reached only if every write above succeeded; any exception skips it
                // and lands in the rollback below.
                tn.Commit();

                // Stores the saved ID so later Delete, Edit and Barcode actions work on this
                // product instead of treating it as new.
                lblProductID.Text = p.ProductID.ToString();

                txtProductNumber.Enabled = false;
                grpProductInfo.Enabled = false;
                grpColor.Enabled = false;
                grpStock.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
            }
            catch (Exception ex)
            {
                // tn is still null when Open or BeginTransaction threw, so there is nothing to
                // roll back in that case.
                if (tn != null) tn.Rollback();
                RadMessageBox.Show("Error while saving record" + Environment.NewLine + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
            finally
            {
                // Closes the connection whether the save committed or failed.
                if (cn.State == ConnectionState.Open) cn.Close();
            }
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> parameters = new List<object>();
            // The flag is cleared before the search form opens. The check right after ShowForm
            // relies on that form having set the flag and SearchedProductID by the time ShowForm
            // returns.
            GlobalClass.IsSelectedProductChanged = false;
            ApplicationController.FormController.ShowForm("ucProductSelect", "Product Search", true, "", parameters);

            if (GlobalClass.IsSelectedProductChanged)
            {
                // Clearing first empties all three grids, so the rows rebuilt below are not
                // appended to the previous product's rows.
                ClearAllFields();

                Product p = productDC.GetProductDetailsByID(GlobalClass.SearchedProductID);
                lblProductID.Text = Common.ToString(p.ProductID);
                txtProductNumber.Text = p.ProductNumber;
                txtProductName.Text = p.ProductName;
                txtProductDescription.Text = p.ProductDescription;
                cmbProductBrand.SelectedValue = Common.ToInt(p.ProductBrandID);
                txtProductModel.Text = p.ProductModel;
                // The size-price and quantity lookups below match on column headers, which
                // rcbItemGroup_SelectedIndexChanged sets from the sizes of the selected item
                // group.
                cmbItemGroup.SelectedValue = p.ProductItemGroupID;
                // Category is set after the group because the group's change handler, when it
                // runs, rebinds cmbItemCategory and resets it to index 0.
                cmbItemCategory.SelectedValue = p.ProductCategoryID;
                txtProductSerial.Text = p.ProductSerialNumber;
                cmbProductType.SelectedValue = p.ProductType;
                txtProductLength.Text = p.ProductLength;
                txtProductCostPrice.Value = Convert.ToDecimal(p.ProductCostPrice);
                txtProductSalePrice.Value = Convert.ToDecimal(p.ProductSalePrice);
                txtProductMRP.Value = Convert.ToDecimal(p.ProductMRP);
                chkActive.Checked = p.ProductActive;

                for (int i = 1; i <= 16; i++)
                {
                    // Matches a saved part to a column by comparing its length with the column
                    // header. Parts whose length is not among the current headers are not shown.
                    ProductPart kp = p.ProductParts.Find(x => x.ProductLength == rgRate.Columns["Column" + i.ToString()].HeaderText);
                    if (kp != null)
                    {
                        rgRate.Rows[0].Cells["Column" + i.ToString()].Value = kp.ProductCostPrice;
                        rgRate.Rows[1].Cells["Column" + i.ToString()].Value = kp.ProductSalePrice;
                        rgRate.Rows[2].Cells["Column" + i.ToString()].Value = kp.ProductMRP;
                    }
                }

                rgRate.EndEdit();
                rgRate.EndUpdate();
                if (rgRate.Rows.Count > 0) rgRate.Rows[0].IsCurrent = true;

                rgvColor.EndEdit();
                rgvColor.DataSource = null;
                rgvColor.Rows.Clear();
                // Binding to ProductImages fills the color grid through the FieldNames
                // ProductColorID, ProductColorImage and ProductGuid set in InitializeComponent.
                rgvColor.DataSource = p.ProductImages;
                if (rgvColor.Rows.Count > 0) rgvColor.Rows[0].IsCurrent = true;
                ItemQtyList = p.ProductColors;

                // Rebuilds one quantity row per loaded image, copying its color ID, color name and
                // GUID. This restores the link that edits and deletes in rgvColor rely on.
                foreach (ProductImage productimage in p.ProductImages)
                {
                    GridViewRowInfo gvr = rgSizeQuantity.Rows.AddNew();

                    gvr.Cells["ColorID"].Value = productimage.ProductColorID;
                    gvr.Cells["Title"].Value = productimage.ProductColorName;
                    gvr.Cells["ProductGuid"].Value = productimage.ProductGuid;

                    for (int i = 1; i <= 16; i++)
                    {
                        string size = rgSizeQuantity.Columns["Column" + i.ToString()].HeaderText;
                        // Finds the saved quantity for this color and size header. Sizes with no
                        // record keep an empty cell.
                        ProductColor pc = p.ProductColors.Find(x => x.ColorID == productimage.ProductColorID && x.ProductColorLength == size);
                        if (pc != null)
                        {
                            gvr.Cells["Column" + i.ToString()].Value = pc.ProductColorOpeningQty;
                        }
                    }
                    rgSizeQuantity.EndUpdate();
                }

                if (rgSizeQuantity.Rows.Count > 0) rgSizeQuantity.Rows[0].IsCurrent = true;

                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        private void toolStripControl1_ActionBarcodeClick(object sender, EventArgs e)
        {
            // Requests barcode data for the current product ID, with 0 as the first argument. The
            // sticker form receives the fixed name "BarcodeSticker" first and the dataset second.
            DataSet ds = new ReportDC().GetBarcodeForPrint(0, Common.ToInt(lblProductID.Text));

            List<object> parameters = new List<object>();
            parameters.Add("BarcodeSticker");
            parameters.Add(ds);

            ApplicationController.FormController.ShowForm("ucBarcodeSticker", "", true, "", parameters);
        }

        #endregion

        #region Form Methods

        /// <summary>
        /// Resets the screen to a new, unsaved product: lblProductID becomes "0", the color and
        /// quantity grids are emptied and rgRate is rebuilt with its three price rows.
        /// </summary>
        private void ClearAllFields()
        {
            lblProductID.Text = "0";
            txtProductNumber.Text = "";
            txtProductName.Text = "";
            txtProductDescription.Text = "";
            // Selects the brand found by PopulateBrandList; this is the placeholder 0 when no
            // brand is primary.
            cmbProductBrand.SelectedValue = DefaultBrandID;
            txtProductModel.Text = "";
            cmbItemGroup.SelectedIndex = 0;
            txtProductSerial.Text = "";
            cmbProductType.SelectedIndex = 0;
            txtProductLength.Text = "";
            txtProductCostPrice.Value = 0;
            txtProductSalePrice.Value = 0;
            txtProductMRP.Value = 0;
            picImage2.ImageLocation = "";
            picImage2.Image = null;
            chkActive.Checked = false;

            rgvColor.EndEdit();
            rgvColor.Rows.Clear();

            rgSizeQuantity.EndEdit();
            rgSizeQuantity.Rows.Clear();

            rgRate.EndEdit();
            rgRate.Rows.Clear();
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();

            rgRate.Rows[0].Cells["Title"].Value = "RATE";
            rgRate.Rows[1].Cells["Title"].Value = "S. Price";
            rgRate.Rows[2].Cells["Title"].Value = "MRP";
            rgRate.Rows[0].Cells[0].IsSelected = true;

            ItemQtyList = new List<ProductColor>();
        }

        /// <summary>
        /// Each populate method puts a placeholder with ID 0 at index 0 and selects it, so an
        /// unselected combo reads as value 0.
        /// </summary>
        private void PopulateProductTypeList()
        {
            List<Reference> lo = generalDC.GetReferenceChildByParentName("ProductType");
            lo.Insert(0, new Reference { ReferenceID = 0, ReferenceLabel = "Please Select" });
            cmbProductType.DataSource = lo;
            cmbProductType.ValueMember = "ReferenceID";
            cmbProductType.DisplayMember = "ReferenceLabel";
            cmbProductType.SelectedIndex = 0;
        }

        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource so the binding picks them up. If
        /// several brands are flagged primary, the last one in the list becomes the default.
        /// </summary>
        private void PopulateBrandList()
        {
            List<Brand> lb = new BrandDC().GetBrandList();
            lb.Insert(0, new Brand { BrandID = 0, BrandName = "Please Select" });

            cmbProductBrand.ValueMember = "BrandID";
            cmbProductBrand.DisplayMember = "BrandName";
            cmbProductBrand.DataSource = lb;
            cmbProductBrand.SelectedIndex = 0;

            foreach (Brand brand in lb)
            {
                if (brand.BrandIsPrimary) DefaultBrandID = brand.BrandID;
            }
        }

        /// <summary>
        /// Lists only categories of the given item group; Load passes 0 before any group is chosen,
        /// and the group change handler passes the selected group.
        /// </summary>
        private void PopulateItemCategoryList(int ItemGroupID)
        {
            List<ProductCategory> lpc = new ProductCategoryDC().GetProductCategoryList(ItemGroupID);
            lpc.Insert(0, new ProductCategory { ProductCategoryID = 0, ProductCategoryName = "Please Select" });

            cmbItemCategory.ValueMember = "ProductCategoryID";
            cmbItemCategory.DisplayMember = "ProductCategoryName";
            cmbItemCategory.DataSource = lpc;
            cmbItemCategory.SelectedIndex = 0;
        }

        private void PopulateItemGroupList()
        {
            List<ItemGroup> lig = new ItemGroupDC().GetItemGroupList(true);
            lig.Insert(0, new ItemGroup { ItemGroupID = 0, ItemGroupName = "Please Select" });

            cmbItemGroup.ValueMember = "ItemGroupID";
            cmbItemGroup.DisplayMember = "ItemGroupDescription";
            cmbItemGroup.DataSource = lig;
            cmbItemGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the color list to the combo column named ColorID inside rgvColor, so each color
        /// row stores a color ID and shows its display name.
        /// </summary>
        private void PopulateColorList()
        {
            List<Color> lc = new ColorDC().GetColorList();
            lc.Insert(0, new Color { ColorID = 0, ColorDisplayName = "Please Select" });

            GridViewComboBoxColumn gvd = (GridViewComboBoxColumn)rgvColor.Columns["ColorID"];
            gvd.ValueMember = "ColorID";
            gvd.DisplayMember = "ColorDisplayName";
            gvd.DataSource = lc;
        }

        private Boolean ValidateForm()
        {
            // The duplicate check runs only if required fields pass. It sends the current ID along
            // with the trimmed product number.
            Boolean IsValid = FormValidator.ValidateRequiredFields(this, ModuleName.Product);

            if (IsValid)
            {
                bool IsDuplicate = productDC.CheckDuplicateProduct(Common.ToInt(lblProductID.Text), txtProductNumber.Text.Trim());
                if (IsDuplicate)
                {
                    RadMessageBox.Show("Product with ProductNumber '" + txtProductNumber.Text.Trim() + "' already exists in system", "Warning", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                    IsValid = false;
                }
            }

            return IsValid;
        }

        /// <summary>
        /// Keeps rgSizeQuantity in step with rgvColor. A new color row adds a quantity row carrying
        /// the same GUID, and a changed color updates the ID and title of the row with a matching
        /// GUID. If no row matches, nothing changes.
        /// </summary>
        private void AddUpdateQuantityRow(bool isNew, string guid, int ColorID, string ColorName)
        {
            if (isNew)
            {
                GridViewRowInfo gvr = rgSizeQuantity.Rows.AddNew();
                gvr.Cells["ColorID"].Value = ColorID;
                gvr.Cells["Title"].Value = ColorName;
                gvr.Cells["ProductGuid"].Value = guid;
                rgSizeQuantity.EndEdit();
                rgSizeQuantity.EndUpdate();
            }
            else
            {
                foreach (GridViewRowInfo gvr in rgSizeQuantity.Rows)
                {
                    if (Common.ToString(gvr.Cells["ProductGuid"].Value) == guid)
                    {
                        gvr.Cells["ColorID"].Value = ColorID;
                        gvr.Cells["Title"].Value = ColorName;
                        break;
                    }
                }
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Reshapes both size grids for the chosen item group. All sixteen size cells are zeroed
        /// and their headers blanked, then every size column is hidden. After that, the first N
        /// columns are shown in list order with the sizes as headers. For example, a group with
        /// sizes S, M and L shows Column1 to Column3 headed S, M and L and hides Column4 to
        /// Column16. The size list must hold at most sixteen entries, because each entry takes the
        /// next column.
        /// </summary>
        private void rcbItemGroup_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            List<ProductPart> lk = new ItemGroupDC().GetSizeByItemGroupID(Common.ToInt(cmbItemGroup.SelectedValue));

            rgRate.EndEdit();

            if (rgRate.Rows.Count > 0) rgRate.Rows[0].IsCurrent = true;

            Product p = productDC.GetProductDetailsByNumber(Common.ToString(txtProductNumber.Text));

            for (int i = 1; i <= 16; i++)
            {
                // Headers and values are reset only when the grid has rows.
                if (rgSizeQuantity.Rows.Count > 0)
                {
                    rgSizeQuantity.Columns["Column" + i.ToString()].HeaderText = "";
                    foreach (GridViewRowInfo gvr in rgSizeQuantity.Rows) gvr.Cells["Column" + i.ToString()].Value = 0;
                }
                if (rgRate.Rows.Count > 0)
                {
                    rgRate.Columns["Column" + i.ToString()].HeaderText = "";
                    rgRate.Rows[0].Cells["Column" + i.ToString()].Value = 0;
                    rgRate.Rows[1].Cells["Column" + i.ToString()].Value = 0;
                    rgRate.Rows[2].Cells["Column" + i.ToString()].Value = 0;
                }
            }

            int index = 0;

            for (int i = 1; i <= 16; i++)
            {
                rgSizeQuantity.Columns["Column" + i.ToString()].IsVisible = false;
                rgRate.Columns["Column" + i.ToString()].IsVisible = false;
            }

            rgSizeQuantity.EndUpdate();
            rgSizeQuantity.Refresh();

            if (rgSizeQuantity.Rows.Count > 0) rgSizeQuantity.Rows[0].IsCurrent = true;

            foreach (ProductPart z in lk)
            {
                index = index + 1;
                rgSizeQuantity.Columns["Column" + index.ToString()].IsVisible = true;
                rgSizeQuantity.Columns["Column" + index.ToString()].HeaderText = z.ProductLength;

                rgRate.Columns["Column" + index.ToString()].IsVisible = true;
                rgRate.Columns["Column" + index.ToString()].HeaderText = z.ProductLength;
            }
            rgRate.EndUpdate();
            rgRate.Refresh();

            if (rgRate.Rows.Count > 0) rgRate.Rows[0].IsCurrent = true;

            // Refreshes the category list last, so it shows only categories of the newly chosen
            // group.
            PopulateItemCategoryList(Common.ToInt(cmbItemGroup.SelectedValue));
        }

        private void rgvColor_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // Recorded for comparison in rgvColor_CellEndEdit.
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        private void rgvColor_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                rgvColor.EndEdit();
                rgvColor.EndUpdate();

                string newValue = Common.ToString(e.Value);
                // An unchanged value skips the color lookup and the update of the quantity row.
                if (newValue == oldValue) return;

                // Reloads the color list and finds the row's color ID in it; the linked quantity
                // row is updated only when the color is found.
                Color c = new ColorDC().GetColorList().Find(x => x.ColorID == Common.ToInt(e.Row.Cells["ColorID"].Value));
                if (c != null) AddUpdateQuantityRow(false, Common.ToString(e.Row.Cells["ProductGuid"].Value), c.ColorID, c.ColorName);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        private void rgvColor_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "BrowseImage")
            {
                // Stores the picked file's local path in the hidden image cell and previews it. At
                // save, that path is passed to SaveProductImage.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Multiselect = false;
                ofd.Filter = "All Files (*.*)|*.jpg;*.jpeg;*.png;*.gif";
                ofd.ShowDialog();

                rgvColor.CurrentRow.Cells["ProductColorImage"].Value = ofd.FileName;
                picImage2.ImageLocation = ofd.FileName;
            }
            else if (e.Column.Name == "RemoveImage")
            {
                rgvColor.CurrentRow.Cells["ProductColorImage"].Value = "";
                picImage2.Image = null;
            }
        }

        private void rgvColor_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            // Each new color row gets a fresh GUID before its quantity row is created, and both
            // rows carry that GUID from then on.
            string guid = Guid.NewGuid().ToString();
            e.Row.Cells["ProductGuid"].Value = guid;
            Color c = new ColorDC().GetColorList().Find(x => x.ColorID == Common.ToInt(e.Row.Cells["ColorID"].Value));
            if (c != null) AddUpdateQuantityRow(true, guid, c.ColorID, c.ColorName);
        }

        private void rgvColor_UserAddingRow(object sender, GridViewRowCancelEventArgs e)
        {
            // Cancels adding a row when no color is chosen (ID 0) or when the chosen color is
            // already in a row. For example, with colors 3 and 7 listed, adding 7 again or adding
            // the placeholder 0 is refused.
            int ProductColorID = Common.ToInt(rgvColor.CurrentRow.Cells["ColorID"].Value);

            if (ProductColorID > 0)
            {
                foreach (GridViewRowInfo gvr in rgvColor.Rows)
                {
                    if (Common.ToInt(gvr.Cells["ColorID"].Value) == ProductColorID)
                    {
                        e.Cancel = true;
                        break;
                    }
                }
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Runs before the rows are removed, so the GUID of each row being deleted can find its
        /// quantity row.
        /// </summary>
        private void rgvColor_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (GridViewRowInfo row in e.Rows)
            {
                string guid = Common.ToString(row.Cells["ProductGuid"].Value);
                foreach (GridViewRowInfo gvr in rgSizeQuantity.Rows)
                {
                    // Each color row has exactly one quantity row with its GUID, so the search
                    // stops at the first match.
                    if (Common.ToString(gvr.Cells["ProductGuid"].Value) == guid)
                    {
                        gvr.Delete();
                        rgSizeQuantity.EndEdit();
                        rgSizeQuantity.EndUpdate();
                        break;
                    }
                }
            }
        }

        private void rgvColor_SelectionChanged(object sender, EventArgs e)
        {
            string pic = "";
            GridViewRowInfo gvi = rgvColor.CurrentRow;
            // The preview is shown only for a non-blank path to a file that exists on disk;
            // otherwise the picture box is cleared.
            if (gvi != null && !string.IsNullOrWhiteSpace(Common.ToString(gvi.Cells["ProductColorImage"].Value))) pic = Common.ToString(gvi.Cells["ProductColorImage"].Value);

            if (!string.IsNullOrWhiteSpace(pic) && File.Exists(pic)) picImage2.ImageLocation = pic;
            else picImage2.Image = null;
        }

        #endregion

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. rgvColor gets a hidden ProductColorID column, a combo column named
        /// ColorID bound to field ProductColorID, a hidden image path column, Browse and Remove
        /// command columns and a hidden GUID column. rgRate and rgSizeQuantity each get a Title
        /// column and sixteen integer size columns, with user adding and deleting of rows turned
        /// off, so only this control's code adds or removes their rows. The grid events, toolbar
        /// events and Load event are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewBrowseColumn gridViewBrowseColumn1 = new Telerik.WinControls.UI.GridViewBrowseColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucProductAddEdit));
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn34 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn36 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn37 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn38 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn39 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn40 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn41 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn42 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn43 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn44 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn45 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn46 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn47 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn48 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn49 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn50 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpProductInfo = new Telerik.WinControls.UI.RadGroupBox();
            this.chkActive = new Telerik.WinControls.UI.RadCheckBox();
            this.cmbItemCategory = new Telerik.WinControls.UI.RadDropDownList();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbProductBrand = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbProductType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblProductID = new System.Windows.Forms.Label();
            this.txtProductMRP = new Telerik.WinControls.UI.RadSpinEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.txtProductSalePrice = new Telerik.WinControls.UI.RadSpinEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.txtProductCostPrice = new Telerik.WinControls.UI.RadSpinEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.txtProductLength = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProductSerial = new Telerik.WinControls.UI.RadTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbItemGroup = new Telerik.WinControls.UI.RadDropDownList();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProductModel = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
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
            this.rgRate = new Telerik.WinControls.UI.RadGridView();
            this.rgSizeQuantity = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpProductInfo)).BeginInit();
            this.grpProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductMRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCostPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpvProductDetails)).BeginInit();
            this.rpvProductDetails.SuspendLayout();
            this.rpvColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpColor)).BeginInit();
            this.grpColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvColor.MasterTemplate)).BeginInit();
            this.rpvStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpStock)).BeginInit();
            this.grpStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grpProductInfo
            // 
            this.grpProductInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpProductInfo.Controls.Add(this.chkActive);
            this.grpProductInfo.Controls.Add(this.cmbItemCategory);
            this.grpProductInfo.Controls.Add(this.label13);
            this.grpProductInfo.Controls.Add(this.cmbProductBrand);
            this.grpProductInfo.Controls.Add(this.cmbProductType);
            this.grpProductInfo.Controls.Add(this.lblProductID);
            this.grpProductInfo.Controls.Add(this.txtProductMRP);
            this.grpProductInfo.Controls.Add(this.label12);
            this.grpProductInfo.Controls.Add(this.txtProductSalePrice);
            this.grpProductInfo.Controls.Add(this.label11);
            this.grpProductInfo.Controls.Add(this.txtProductCostPrice);
            this.grpProductInfo.Controls.Add(this.label10);
            this.grpProductInfo.Controls.Add(this.txtProductLength);
            this.grpProductInfo.Controls.Add(this.label9);
            this.grpProductInfo.Controls.Add(this.label8);
            this.grpProductInfo.Controls.Add(this.txtProductSerial);
            this.grpProductInfo.Controls.Add(this.label7);
            this.grpProductInfo.Controls.Add(this.cmbItemGroup);
            this.grpProductInfo.Controls.Add(this.label6);
            this.grpProductInfo.Controls.Add(this.txtProductModel);
            this.grpProductInfo.Controls.Add(this.label5);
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
            this.grpProductInfo.Size = new System.Drawing.Size(621, 205);
            this.grpProductInfo.TabIndex = 0;
            this.grpProductInfo.TabStop = false;
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(564, 179);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(51, 18);
            this.chkActive.TabIndex = 27;
            this.chkActive.Text = "Active";
            // 
            // cmbItemCategory
            // 
            this.cmbItemCategory.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbItemCategory.Location = new System.Drawing.Point(416, 82);
            this.cmbItemCategory.Name = "cmbItemCategory";
            this.cmbItemCategory.Size = new System.Drawing.Size(200, 20);
            this.cmbItemCategory.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(332, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Item Category";
            // 
            // cmbProductBrand
            // 
            this.cmbProductBrand.BackColor = System.Drawing.Color.White;
            this.cmbProductBrand.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbProductBrand.Location = new System.Drawing.Point(110, 58);
            this.cmbProductBrand.Name = "cmbProductBrand";
            this.cmbProductBrand.Size = new System.Drawing.Size(200, 20);
            this.cmbProductBrand.TabIndex = 8;
            // 
            // cmbProductType
            // 
            this.cmbProductType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbProductType.Location = new System.Drawing.Point(110, 106);
            this.cmbProductType.Name = "cmbProductType";
            this.cmbProductType.Size = new System.Drawing.Size(200, 20);
            this.cmbProductType.TabIndex = 16;
            this.cmbProductType.Visible = false;
            // 
            // lblProductID
            // 
            this.lblProductID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProductID.Location = new System.Drawing.Point(570, 34);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(46, 21);
            this.lblProductID.TabIndex = 6;
            this.lblProductID.Text = "0";
            this.lblProductID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProductID.Visible = false;
            // 
            // txtProductMRP
            // 
            this.txtProductMRP.DecimalPlaces = 2;
            this.txtProductMRP.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtProductMRP.Location = new System.Drawing.Point(110, 178);
            this.txtProductMRP.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtProductMRP.Name = "txtProductMRP";
            this.txtProductMRP.Size = new System.Drawing.Size(120, 20);
            this.txtProductMRP.TabIndex = 26;
            this.txtProductMRP.TabStop = false;
            this.txtProductMRP.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProductMRP.ThousandsSeparator = true;
            this.txtProductMRP.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 182);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "M. R. P.";
            this.label12.Visible = false;
            // 
            // txtProductSalePrice
            // 
            this.txtProductSalePrice.DecimalPlaces = 2;
            this.txtProductSalePrice.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtProductSalePrice.Location = new System.Drawing.Point(110, 154);
            this.txtProductSalePrice.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtProductSalePrice.Name = "txtProductSalePrice";
            this.txtProductSalePrice.Size = new System.Drawing.Size(120, 20);
            this.txtProductSalePrice.TabIndex = 24;
            this.txtProductSalePrice.TabStop = false;
            this.txtProductSalePrice.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProductSalePrice.ThousandsSeparator = true;
            this.txtProductSalePrice.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Sale Price";
            this.label11.Visible = false;
            // 
            // txtProductCostPrice
            // 
            this.txtProductCostPrice.DecimalPlaces = 2;
            this.txtProductCostPrice.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtProductCostPrice.Location = new System.Drawing.Point(110, 130);
            this.txtProductCostPrice.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtProductCostPrice.Name = "txtProductCostPrice";
            this.txtProductCostPrice.Size = new System.Drawing.Size(120, 20);
            this.txtProductCostPrice.TabIndex = 20;
            this.txtProductCostPrice.TabStop = false;
            this.txtProductCostPrice.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProductCostPrice.ThousandsSeparator = true;
            this.txtProductCostPrice.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Cost Price";
            this.label10.Visible = false;
            // 
            // txtProductLength
            // 
            this.txtProductLength.Location = new System.Drawing.Point(416, 130);
            this.txtProductLength.Name = "txtProductLength";
            this.txtProductLength.Size = new System.Drawing.Size(200, 20);
            this.txtProductLength.TabIndex = 22;
            this.txtProductLength.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(324, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Product Length";
            this.label9.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Product Type";
            this.label8.Visible = false;
            // 
            // txtProductSerial
            // 
            this.txtProductSerial.Location = new System.Drawing.Point(416, 106);
            this.txtProductSerial.Name = "txtProductSerial";
            this.txtProductSerial.Size = new System.Drawing.Size(200, 20);
            this.txtProductSerial.TabIndex = 18;
            this.txtProductSerial.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(331, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Serial Number";
            this.label7.Visible = false;
            // 
            // cmbItemGroup
            // 
            this.cmbItemGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbItemGroup.DropDownHeight = 200;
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
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Item Group";
            // 
            // txtProductModel
            // 
            this.txtProductModel.Location = new System.Drawing.Point(416, 58);
            this.txtProductModel.Name = "txtProductModel";
            this.txtProductModel.Size = new System.Drawing.Size(200, 20);
            this.txtProductModel.TabIndex = 10;
            this.txtProductModel.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(370, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Model";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Brand";
            // 
            // txtProductDescription
            // 
            this.txtProductDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProductDescription.Location = new System.Drawing.Point(110, 34);
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.Size = new System.Drawing.Size(506, 20);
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
            this.txtProductName.Location = new System.Drawing.Point(416, 10);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(200, 20);
            this.txtProductName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(331, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Product Name";
            // 
            // txtProductNumber
            // 
            this.txtProductNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProductNumber.Location = new System.Drawing.Point(110, 10);
            this.txtProductNumber.Name = "txtProductNumber";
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
            this.rpvProductDetails.Location = new System.Drawing.Point(4, 255);
            this.rpvProductDetails.Name = "rpvProductDetails";
            this.rpvProductDetails.SelectedPage = this.rpvColor;
            this.rpvProductDetails.Size = new System.Drawing.Size(893, 239);
            this.rpvProductDetails.TabIndex = 1;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvProductDetails.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvProductDetails.GetChildAt(0))).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvProductDetails.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualWidth;
            // 
            // rpvColor
            // 
            this.rpvColor.Controls.Add(this.grpColor);
            this.rpvColor.ItemSize = new System.Drawing.SizeF(80F, 28F);
            this.rpvColor.Location = new System.Drawing.Point(10, 37);
            this.rpvColor.Name = "rpvColor";
            this.rpvColor.Size = new System.Drawing.Size(872, 191);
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
            this.grpColor.Size = new System.Drawing.Size(872, 191);
            this.grpColor.TabIndex = 0;
            // 
            // picImage2
            // 
            this.picImage2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.picImage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImage2.Location = new System.Drawing.Point(614, 3);
            this.picImage2.Name = "picImage2";
            this.picImage2.Size = new System.Drawing.Size(250, 183);
            this.picImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage2.TabIndex = 83;
            this.picImage2.TabStop = false;
            // 
            // rgvColor
            // 
            this.rgvColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.rgvColor.Location = new System.Drawing.Point(5, 3);
            // 
            // 
            // 
            gridViewTextBoxColumn1.HeaderText = "ProductColorID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ProductColorID";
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
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn1.Name = "BrowseImage";
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            gridViewCommandColumn2.DefaultText = "Remove Image";
            gridViewCommandColumn2.HeaderText = "";
            gridViewCommandColumn2.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn2.Image")));
            gridViewCommandColumn2.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn2.Name = "RemoveImage";
            gridViewCommandColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            gridViewTextBoxColumn3.FieldName = "ProductGuid";
            gridViewTextBoxColumn3.HeaderText = "GUID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ProductGuid";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 200;
            this.rgvColor.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgvColor.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.rgvColor.MasterTemplate.Columns.Add(gridViewBrowseColumn1);
            this.rgvColor.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.rgvColor.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.rgvColor.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgvColor.MasterTemplate.MultiSelect = true;
            this.rgvColor.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgvColor.Name = "rgvColor";
            this.rgvColor.ShowGroupPanel = false;
            this.rgvColor.ShowGroupPanelScrollbars = false;
            this.rgvColor.Size = new System.Drawing.Size(603, 183);
            this.rgvColor.TabIndex = 0;
            this.rgvColor.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgvColor_CellBeginEdit);
            this.rgvColor.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgvColor_CellEndEdit);
            this.rgvColor.SelectionChanged += new System.EventHandler(this.rgvColor_SelectionChanged);
            this.rgvColor.UserAddingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgvColor_UserAddingRow);
            this.rgvColor.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgvColor_UserAddedRow);
            this.rgvColor.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgvColor_UserDeletingRow);
            this.rgvColor.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.rgvColor_CommandCellClick);
            // 
            // rpvStock
            // 
            this.rpvStock.Controls.Add(this.grpStock);
            this.rpvStock.ItemSize = new System.Drawing.SizeF(80F, 28F);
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
            // rgRate
            // 
            this.rgRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgRate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgRate.Location = new System.Drawing.Point(5, 116);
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
            this.rgRate.MasterTemplate.AllowDeleteRow = false;
            this.rgRate.MasterTemplate.AllowDragToGroup = false;
            this.rgRate.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgRate.MasterTemplate.AllowRowResize = false;
            this.rgRate.MasterTemplate.AutoGenerateColumns = false;
            gridViewDataColumn14.AllowFiltering = false;
            gridViewDataColumn14.AllowGroup = false;
            gridViewDataColumn14.AllowNaturalSort = false;
            gridViewDataColumn14.AllowReorder = false;
            gridViewDataColumn14.AllowResize = false;
            gridViewDataColumn14.AllowSearching = false;
            gridViewDataColumn14.AllowSort = false;
            gridViewDataColumn14.FieldName = "Title";
            gridViewDataColumn14.HeaderText = "";
            gridViewDataColumn14.Name = "Title";
            gridViewDataColumn14.ReadOnly = true;
            gridViewDataColumn14.Width = 150;
            gridViewDataColumn15.AllowFiltering = false;
            gridViewDataColumn15.AllowGroup = false;
            gridViewDataColumn15.AllowNaturalSort = false;
            gridViewDataColumn15.AllowReorder = false;
            gridViewDataColumn15.AllowResize = false;
            gridViewDataColumn15.AllowSearching = false;
            gridViewDataColumn15.AllowSort = false;
            gridViewDataColumn15.DataType = typeof(int);
            gridViewDataColumn15.FieldName = "column1";
            gridViewDataColumn15.HeaderText = "column1";
            gridViewDataColumn15.Name = "column1";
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
            gridViewDataColumn16.HeaderText = "column2";
            gridViewDataColumn16.Name = "column2";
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
            gridViewDataColumn17.HeaderText = "column3";
            gridViewDataColumn17.Name = "column3";
            gridViewDataColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn17.Width = 60;
            gridViewDataColumn18.AllowFiltering = false;
            gridViewDataColumn18.AllowGroup = false;
            gridViewDataColumn18.AllowNaturalSort = false;
            gridViewDataColumn18.AllowReorder = false;
            gridViewDataColumn18.AllowResize = false;
            gridViewDataColumn18.AllowSearching = false;
            gridViewDataColumn18.AllowSort = false;
            gridViewDataColumn18.DataType = typeof(int);
            gridViewDataColumn18.HeaderText = "column4";
            gridViewDataColumn18.Name = "column4";
            gridViewDataColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn18.Width = 60;
            gridViewDataColumn19.AllowFiltering = false;
            gridViewDataColumn19.AllowGroup = false;
            gridViewDataColumn19.AllowNaturalSort = false;
            gridViewDataColumn19.AllowReorder = false;
            gridViewDataColumn19.AllowResize = false;
            gridViewDataColumn19.AllowSearching = false;
            gridViewDataColumn19.AllowSort = false;
            gridViewDataColumn19.DataType = typeof(int);
            gridViewDataColumn19.HeaderText = "column5";
            gridViewDataColumn19.Name = "column5";
            gridViewDataColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn19.Width = 60;
            gridViewDataColumn20.AllowFiltering = false;
            gridViewDataColumn20.AllowGroup = false;
            gridViewDataColumn20.AllowNaturalSort = false;
            gridViewDataColumn20.AllowReorder = false;
            gridViewDataColumn20.AllowResize = false;
            gridViewDataColumn20.AllowSearching = false;
            gridViewDataColumn20.AllowSort = false;
            gridViewDataColumn20.DataType = typeof(int);
            gridViewDataColumn20.HeaderText = "column6";
            gridViewDataColumn20.Name = "column6";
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
            gridViewDataColumn21.HeaderText = "column7";
            gridViewDataColumn21.Name = "column7";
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
            gridViewDataColumn22.HeaderText = "column8";
            gridViewDataColumn22.Name = "column8";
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
            gridViewDataColumn23.HeaderText = "column9";
            gridViewDataColumn23.Name = "column9";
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
            gridViewDataColumn24.HeaderText = "column10";
            gridViewDataColumn24.Name = "column10";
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
            gridViewDataColumn25.HeaderText = "column11";
            gridViewDataColumn25.Name = "column11";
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
            gridViewDataColumn26.HeaderText = "column12";
            gridViewDataColumn26.Name = "column12";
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
            gridViewDataColumn27.HeaderText = "column13";
            gridViewDataColumn27.Name = "column13";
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
            gridViewDataColumn28.HeaderText = "column14";
            gridViewDataColumn28.Name = "column14";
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
            gridViewDataColumn29.HeaderText = "column15";
            gridViewDataColumn29.Name = "column15";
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
            gridViewDataColumn30.HeaderText = "column16";
            gridViewDataColumn30.Name = "column16";
            gridViewDataColumn30.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn30.Width = 60;
            gridViewDataColumn31.AllowFiltering = false;
            gridViewDataColumn31.AllowGroup = false;
            gridViewDataColumn31.AllowNaturalSort = false;
            gridViewDataColumn31.AllowReorder = false;
            gridViewDataColumn31.AllowResize = false;
            gridViewDataColumn31.AllowSearching = false;
            gridViewDataColumn31.AllowSort = false;
            gridViewDataColumn31.FieldName = "ProductGuid";
            gridViewDataColumn31.HeaderText = "Guid";
            gridViewDataColumn31.IsVisible = false;
            gridViewDataColumn31.Name = "ProductGuid";
            gridViewDataColumn31.ReadOnly = true;
            gridViewDataColumn31.Width = 200;
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn14);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn15);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn16);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn17);
            this.rgRate.MasterTemplate.Columns.Add(gridViewDataColumn18);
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
            this.rgRate.MasterTemplate.EnableGrouping = false;
            this.rgRate.MasterTemplate.MultiSelect = true;
            this.rgRate.MasterTemplate.ShowColumnHeaders = false;
            this.rgRate.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.rgRate.Name = "rgRate";
            // 
            // 
            // 
            this.rgRate.RootElement.ControlBounds = new System.Drawing.Rectangle(5, 116, 240, 150);
            this.rgRate.ShowGroupPanel = false;
            this.rgRate.ShowGroupPanelScrollbars = false;
            this.rgRate.Size = new System.Drawing.Size(862, 70);
            this.rgRate.TabIndex = 6;
            // 
            // rgSizeQuantity
            // 
            this.rgSizeQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgSizeQuantity.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgSizeQuantity.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSizeQuantity.Location = new System.Drawing.Point(5, 9);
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
            this.rgSizeQuantity.MasterTemplate.AllowDeleteRow = false;
            this.rgSizeQuantity.MasterTemplate.AllowDragToGroup = false;
            this.rgSizeQuantity.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgSizeQuantity.MasterTemplate.AllowRowResize = false;
            this.rgSizeQuantity.MasterTemplate.AutoGenerateColumns = false;
            gridViewDataColumn32.FieldName = "ColorID";
            gridViewDataColumn32.HeaderText = "ColorID";
            gridViewDataColumn32.IsVisible = false;
            gridViewDataColumn32.Name = "ColorID";
            gridViewDataColumn33.AllowFiltering = false;
            gridViewDataColumn33.AllowGroup = false;
            gridViewDataColumn33.AllowNaturalSort = false;
            gridViewDataColumn33.AllowReorder = false;
            gridViewDataColumn33.AllowResize = false;
            gridViewDataColumn33.AllowSearching = false;
            gridViewDataColumn33.AllowSort = false;
            gridViewDataColumn33.FieldName = "Title";
            gridViewDataColumn33.HeaderText = "";
            gridViewDataColumn33.Name = "Title";
            gridViewDataColumn33.ReadOnly = true;
            gridViewDataColumn33.Width = 150;
            gridViewDataColumn34.AllowFiltering = false;
            gridViewDataColumn34.AllowGroup = false;
            gridViewDataColumn34.AllowNaturalSort = false;
            gridViewDataColumn34.AllowReorder = false;
            gridViewDataColumn34.AllowResize = false;
            gridViewDataColumn34.AllowSearching = false;
            gridViewDataColumn34.AllowSort = false;
            gridViewDataColumn34.DataType = typeof(int);
            gridViewDataColumn34.FieldName = "column1";
            gridViewDataColumn34.HeaderText = "";
            gridViewDataColumn34.Name = "column1";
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
            gridViewDataColumn35.HeaderText = "";
            gridViewDataColumn35.Name = "column2";
            gridViewDataColumn35.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn35.Width = 60;
            gridViewDataColumn36.AllowFiltering = false;
            gridViewDataColumn36.AllowGroup = false;
            gridViewDataColumn36.AllowNaturalSort = false;
            gridViewDataColumn36.AllowReorder = false;
            gridViewDataColumn36.AllowResize = false;
            gridViewDataColumn36.AllowSearching = false;
            gridViewDataColumn36.AllowSort = false;
            gridViewDataColumn36.DataType = typeof(int);
            gridViewDataColumn36.HeaderText = "";
            gridViewDataColumn36.Name = "column3";
            gridViewDataColumn36.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn36.Width = 60;
            gridViewDataColumn37.AllowFiltering = false;
            gridViewDataColumn37.AllowGroup = false;
            gridViewDataColumn37.AllowNaturalSort = false;
            gridViewDataColumn37.AllowReorder = false;
            gridViewDataColumn37.AllowResize = false;
            gridViewDataColumn37.AllowSearching = false;
            gridViewDataColumn37.AllowSort = false;
            gridViewDataColumn37.DataType = typeof(int);
            gridViewDataColumn37.HeaderText = "";
            gridViewDataColumn37.Name = "column4";
            gridViewDataColumn37.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn37.Width = 60;
            gridViewDataColumn38.AllowFiltering = false;
            gridViewDataColumn38.AllowGroup = false;
            gridViewDataColumn38.AllowNaturalSort = false;
            gridViewDataColumn38.AllowReorder = false;
            gridViewDataColumn38.AllowResize = false;
            gridViewDataColumn38.AllowSearching = false;
            gridViewDataColumn38.AllowSort = false;
            gridViewDataColumn38.DataType = typeof(int);
            gridViewDataColumn38.HeaderText = "";
            gridViewDataColumn38.Name = "column5";
            gridViewDataColumn38.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn38.Width = 60;
            gridViewDataColumn39.AllowFiltering = false;
            gridViewDataColumn39.AllowGroup = false;
            gridViewDataColumn39.AllowNaturalSort = false;
            gridViewDataColumn39.AllowReorder = false;
            gridViewDataColumn39.AllowResize = false;
            gridViewDataColumn39.AllowSearching = false;
            gridViewDataColumn39.AllowSort = false;
            gridViewDataColumn39.DataType = typeof(int);
            gridViewDataColumn39.HeaderText = "";
            gridViewDataColumn39.Name = "column6";
            gridViewDataColumn39.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn39.Width = 60;
            gridViewDataColumn40.AllowFiltering = false;
            gridViewDataColumn40.AllowGroup = false;
            gridViewDataColumn40.AllowNaturalSort = false;
            gridViewDataColumn40.AllowReorder = false;
            gridViewDataColumn40.AllowResize = false;
            gridViewDataColumn40.AllowSearching = false;
            gridViewDataColumn40.AllowSort = false;
            gridViewDataColumn40.DataType = typeof(int);
            gridViewDataColumn40.HeaderText = "";
            gridViewDataColumn40.Name = "column7";
            gridViewDataColumn40.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn40.Width = 60;
            gridViewDataColumn41.AllowFiltering = false;
            gridViewDataColumn41.AllowGroup = false;
            gridViewDataColumn41.AllowNaturalSort = false;
            gridViewDataColumn41.AllowReorder = false;
            gridViewDataColumn41.AllowResize = false;
            gridViewDataColumn41.AllowSearching = false;
            gridViewDataColumn41.AllowSort = false;
            gridViewDataColumn41.DataType = typeof(int);
            gridViewDataColumn41.HeaderText = "";
            gridViewDataColumn41.Name = "column8";
            gridViewDataColumn41.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn41.Width = 60;
            gridViewDataColumn42.AllowFiltering = false;
            gridViewDataColumn42.AllowGroup = false;
            gridViewDataColumn42.AllowNaturalSort = false;
            gridViewDataColumn42.AllowReorder = false;
            gridViewDataColumn42.AllowResize = false;
            gridViewDataColumn42.AllowSearching = false;
            gridViewDataColumn42.AllowSort = false;
            gridViewDataColumn42.DataType = typeof(int);
            gridViewDataColumn42.HeaderText = "";
            gridViewDataColumn42.Name = "column9";
            gridViewDataColumn42.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn42.Width = 60;
            gridViewDataColumn43.AllowFiltering = false;
            gridViewDataColumn43.AllowGroup = false;
            gridViewDataColumn43.AllowNaturalSort = false;
            gridViewDataColumn43.AllowReorder = false;
            gridViewDataColumn43.AllowResize = false;
            gridViewDataColumn43.AllowSearching = false;
            gridViewDataColumn43.AllowSort = false;
            gridViewDataColumn43.DataType = typeof(int);
            gridViewDataColumn43.HeaderText = "";
            gridViewDataColumn43.Name = "column10";
            gridViewDataColumn43.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn43.Width = 60;
            gridViewDataColumn44.AllowFiltering = false;
            gridViewDataColumn44.AllowGroup = false;
            gridViewDataColumn44.AllowNaturalSort = false;
            gridViewDataColumn44.AllowReorder = false;
            gridViewDataColumn44.AllowResize = false;
            gridViewDataColumn44.AllowSearching = false;
            gridViewDataColumn44.AllowSort = false;
            gridViewDataColumn44.DataType = typeof(int);
            gridViewDataColumn44.HeaderText = "";
            gridViewDataColumn44.Name = "column11";
            gridViewDataColumn44.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn44.Width = 60;
            gridViewDataColumn45.AllowFiltering = false;
            gridViewDataColumn45.AllowGroup = false;
            gridViewDataColumn45.AllowNaturalSort = false;
            gridViewDataColumn45.AllowReorder = false;
            gridViewDataColumn45.AllowResize = false;
            gridViewDataColumn45.AllowSearching = false;
            gridViewDataColumn45.AllowSort = false;
            gridViewDataColumn45.DataType = typeof(int);
            gridViewDataColumn45.HeaderText = "";
            gridViewDataColumn45.Name = "column12";
            gridViewDataColumn45.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn45.Width = 60;
            gridViewDataColumn46.AllowFiltering = false;
            gridViewDataColumn46.AllowGroup = false;
            gridViewDataColumn46.AllowNaturalSort = false;
            gridViewDataColumn46.AllowReorder = false;
            gridViewDataColumn46.AllowResize = false;
            gridViewDataColumn46.AllowSearching = false;
            gridViewDataColumn46.AllowSort = false;
            gridViewDataColumn46.DataType = typeof(int);
            gridViewDataColumn46.HeaderText = "";
            gridViewDataColumn46.Name = "column13";
            gridViewDataColumn46.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn46.Width = 60;
            gridViewDataColumn47.AllowFiltering = false;
            gridViewDataColumn47.AllowGroup = false;
            gridViewDataColumn47.AllowNaturalSort = false;
            gridViewDataColumn47.AllowReorder = false;
            gridViewDataColumn47.AllowResize = false;
            gridViewDataColumn47.AllowSearching = false;
            gridViewDataColumn47.AllowSort = false;
            gridViewDataColumn47.DataType = typeof(int);
            gridViewDataColumn47.HeaderText = "";
            gridViewDataColumn47.Name = "column14";
            gridViewDataColumn47.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn47.Width = 60;
            gridViewDataColumn48.AllowFiltering = false;
            gridViewDataColumn48.AllowGroup = false;
            gridViewDataColumn48.AllowNaturalSort = false;
            gridViewDataColumn48.AllowReorder = false;
            gridViewDataColumn48.AllowResize = false;
            gridViewDataColumn48.AllowSearching = false;
            gridViewDataColumn48.AllowSort = false;
            gridViewDataColumn48.DataType = typeof(int);
            gridViewDataColumn48.HeaderText = "";
            gridViewDataColumn48.Name = "column15";
            gridViewDataColumn48.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn48.Width = 60;
            gridViewDataColumn49.AllowFiltering = false;
            gridViewDataColumn49.AllowGroup = false;
            gridViewDataColumn49.AllowNaturalSort = false;
            gridViewDataColumn49.AllowReorder = false;
            gridViewDataColumn49.AllowResize = false;
            gridViewDataColumn49.AllowSearching = false;
            gridViewDataColumn49.AllowSort = false;
            gridViewDataColumn49.DataType = typeof(int);
            gridViewDataColumn49.HeaderText = "";
            gridViewDataColumn49.Name = "column16";
            gridViewDataColumn49.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDataColumn49.Width = 60;
            gridViewDataColumn50.AllowFiltering = false;
            gridViewDataColumn50.AllowGroup = false;
            gridViewDataColumn50.AllowNaturalSort = false;
            gridViewDataColumn50.AllowReorder = false;
            gridViewDataColumn50.AllowResize = false;
            gridViewDataColumn50.AllowSearching = false;
            gridViewDataColumn50.AllowSort = false;
            gridViewDataColumn50.FieldName = "ProductGuid";
            gridViewDataColumn50.HeaderText = "Guid";
            gridViewDataColumn50.Name = "ProductGuid";
            gridViewDataColumn50.ReadOnly = true;
            gridViewDataColumn50.Width = 200;
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn32);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn33);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn34);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn35);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn36);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn37);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn38);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn39);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn40);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn41);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn42);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn43);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn44);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn45);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn46);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn47);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn48);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn49);
            this.rgSizeQuantity.MasterTemplate.Columns.Add(gridViewDataColumn50);
            this.rgSizeQuantity.MasterTemplate.EnableGrouping = false;
            this.rgSizeQuantity.MasterTemplate.MultiSelect = true;
            this.rgSizeQuantity.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.rgSizeQuantity.Name = "rgSizeQuantity";
            // 
            // 
            // 
            this.rgSizeQuantity.RootElement.ControlBounds = new System.Drawing.Rectangle(5, 9, 240, 150);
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
            this.toolStripControl1.ShowBarcodeButton = true;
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
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowPurchaseOrderButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = true;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(900, 40);
            this.toolStripControl1.TabIndex = 2;
            this.toolStripControl1.ToolStripBackColor = System.Drawing.Color.Empty;
            this.toolStripControl1.ActionAddClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionRequiredClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionRequiredClick);
            this.toolStripControl1.ActionBarcodeClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionBarcodeClick);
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
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductMRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCostPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbItemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductModel)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.rgRate.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeQuantity)).EndInit();
            this.ResumeLayout(false);

        }

        private BellaLix.UI.Controls.ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpProductInfo;
        private Telerik.WinControls.UI.RadTextBox txtProductName;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadTextBox txtProductNumber;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTextBox txtProductDescription;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadSpinEditor txtProductMRP;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.RadSpinEditor txtProductSalePrice;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadSpinEditor txtProductCostPrice;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadTextBox txtProductLength;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadTextBox txtProductSerial;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadDropDownList cmbItemGroup;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadTextBox txtProductModel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Hidden label holding the current product ID as text; "0" marks a product not yet saved.
        /// </summary>
        private System.Windows.Forms.Label lblProductID;
        private Telerik.WinControls.UI.RadDropDownList cmbProductType;
        private Telerik.WinControls.UI.RadDropDownList cmbProductBrand;
        private Telerik.WinControls.UI.RadPageView rpvProductDetails;
        private Telerik.WinControls.UI.RadPageViewPage rpvColor;
        private Telerik.WinControls.UI.RadGroupBox grpColor;
        private System.Windows.Forms.PictureBox picImage2;
        /// <summary>
        /// Color grid whose rows own the GUIDs that link them to quantity rows.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView rgvColor;
        private Telerik.WinControls.UI.RadDropDownList cmbItemCategory;
        private System.Windows.Forms.Label label13;
        private Telerik.WinControls.UI.RadPageViewPage rpvStock;
        private Telerik.WinControls.UI.RadGroupBox grpStock;
        /// <summary>
        /// One row per color, with opening quantities across the size columns made visible for the
        /// item group.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView rgSizeQuantity;
        /// <summary>
        /// Three price rows (cost, sale, MRP) across the same size columns as rgSizeQuantity, read
        /// by column index at save.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView rgRate;
        private Telerik.WinControls.UI.RadCheckBox chkActive;

        #endregion
    }
}
