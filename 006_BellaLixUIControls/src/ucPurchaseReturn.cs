/*
 * Runs an editor for purchase returns to a supplier. A product grid lists the returned products,
 * and a one-row quantity grid plus a three-row rate grid show up to sixteen size columns for
 * whichever product row is current. The size grids are only a view: the working data is
 * ItemQtyList, which holds one PurchaseReturnDetail per product row and size. Each entry is tied
 * to its row by the GUID in the hidden ProductGuid cells and to its size by the column header
 * text. Cell-edit handlers write edits into that list and recompute totals, and selection changes
 * redraw the size grids from it. Save writes the header first and then each detail with a positive
 * quantity.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BellaLix.UI.CustomControls;
using BellaLix.Data.Controllers;
using BellaLix.Business.Models;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.Framework.Controllers;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BellaLix.Utility;

namespace BellaLix.UI.Controls
{
    public partial class ucPurchaseReturn : CustomUserControl
    {
        /// <summary>
        /// Data-access objects created with the control and reused by the handlers below.
        /// </summary>
        ContactDC contactDC = new ContactDC();
        ProductDC productDC = new ProductDC();
        PurchaseReturnDC purchaseReturnDC = new PurchaseReturnDC();
        GeneralDC generalDC = new GeneralDC();
        /// <summary>
        /// Text of a product-grid cell when its edit began. rgProduct_CellBeginEdit sets it and
        /// rgProduct_CellEndEdit compares against it, so an edit that leaves the value unchanged
        /// does nothing.
        /// </summary>
        string oldValue = "";
        /// <summary>
        /// Return lines for the whole document, not only the visible product, keyed by product-row
        /// GUID and size label. Save reads from here rather than from the grids. The list is
        /// replaced with a new one on every clear or load.
        /// </summary>
        List<PurchaseReturnDetail> ItemQtyList = new List<PurchaseReturnDetail>();

        public ucPurchaseReturn()
        {
            InitializeComponent();
        }

        #region FormEvents

        private void ucPurchaseReturnCustom_Load(object sender, EventArgs e)
        {
            // Looks up this control's permission entry by its Name, which the designer sets to
            // ucPurchaseReturn, and passes it to the toolbar.
            GroupPermission Permission = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            toolStripControl1.SetUserPermissions(Permission);

            // The quantity grid does not allow add-new rows, so its single data row is created
            // here. Every later handler reads and writes Rows[0] and needs it to exist.
            rgSizeQuantity.Rows.AddNew();
            rgSizeQuantity.Rows[0].Cells["Title"].Value = "QTY";

            // Rate rows are fixed by index: 0 holds cost price, 1 sale price, 2 MRP. The cost row
            // is hidden below, yet it still feeds new ItemQtyList entries and, through them, the
            // gross amount.
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows[0].Cells["Title"].Value = "RATE";
            rgRate.Rows[1].Cells["Title"].Value = "S. Price";
            rgRate.Rows[2].Cells["Title"].Value = "MRP";

            rgRate.Rows[0].IsVisible = false;

            rgRate.Rows[1].Cells[0].IsSelected = true;

            // The supplier list must be bound before ClearAllFields, which selects index 0, the
            // placeholder inserted by PopulateCustomerList. The grid rows above must also exist
            // already, because ClearAllFields zeroes their cells.
            PopulateCustomerList();
            PopulateItemGroupList();
            PopulateColorList();
            ClearAllFields();

            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        #endregion

        #region Events

        private void cmbCustomer_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            txtCustomerDetails.Text = "";
            // Index 0 is the Please Select placeholder with ContactID 0, so only a real supplier
            // loads an address.
            if (cmbSupplier.SelectedIndex > 0)
            {
                Contact ContactData = contactDC.GetContactByID(Common.ToInt(cmbSupplier.SelectedValue));
                txtCustomerDetails.Text = (ContactData.ContactAddress.AddressLine1 + System.Environment.NewLine + ContactData.ContactAddress.AddressLine2 + System.Environment.NewLine + ContactData.ContactAddress.AddressCity + " - " + ContactData.ContactAddress.AddressZipCode + System.Environment.NewLine + ContactData.ContactAddress.AddressState);
            }

            // Rebinds the bill-number column to this supplier's purchases, so stored PurchaseIDs
            // render as bill numbers.
            if (cmbSupplier.SelectedIndex > 0) PopulatePurchaseList(Common.ToInt(cmbSupplier.SelectedValue), 0);
        }

        /// <summary>
        /// Totals every entry in ItemQtyList and values each one at its cost price. For example, 2
        /// units at 150.50 and 3 units at 100 give a quantity of 5 and a gross of 601.00.
        /// </summary>
        private void CalculateGrossTotal()
        {
            int TotalQty = 0;
            double GrossAmount = 0;

            foreach (PurchaseReturnDetail item in ItemQtyList)
            {
                TotalQty += item.PurchaseReturnQuantity;
                GrossAmount += (item.PurchaseReturnQuantity * item.PurchaseReturnCostPrice);
            }

            // Formatted with the current culture's group separators. Save parses these same texts
            // back into TotalQuantity and GrossAmount.
            txtTotalQty.Text = TotalQty.ToString("N0");
            txtGrossAmount.Text = GrossAmount.ToString("N2");
        }

        private void ClearAllFields()
        {
            // Selects the placeholder supplier, sets today's date and puts the hidden ID label
            // back to 0. Totals are blanked rather than recalculated.
            cmbSupplier.SelectedIndex = 0;
            txtPurchaseReturnNumber.Text = "";
            dtpPurchaseReturnDate.Value = DateTime.Today;
            lblPurchaseReturnID.Text = "0";
            txtGrossAmount.Text = "";
            txtTotalQty.Text = "";
            
            ItemQtyList = new List<PurchaseReturnDetail>();

            rgProduct.DataSource = null;
            rgProduct.Rows.Clear();

            // Hides and zeroes all sixteen size columns in both grids and blanks their headers.
            // Blank headers mean no size label from an earlier product stays on screen.
            for (int i = 1; i <= 16; i++)
            {
                rgSizeQuantity.Columns["Column" + i.ToString()].IsVisible = false;
                rgSizeQuantity.Columns["Column" + i.ToString()].HeaderText = "";
                rgSizeQuantity.Rows[0].Cells["Column" + i.ToString()].Value = 0;

                rgRate.Columns["Column" + i.ToString()].IsVisible = false;
                rgRate.Columns["Column" + i.ToString()].HeaderText = "";
                rgRate.Rows[0].Cells["Column" + i.ToString()].Value = 0;
                rgRate.Rows[1].Cells["Column" + i.ToString()].Value = 0;
                rgRate.Rows[2].Cells["Column" + i.ToString()].Value = 0;
            }
        }

        /// <summary>
        /// Loads a saved return. Header fields come first. A new product row then starts whenever
        /// product or color differs from the previous detail. Each new row copies all details of
        /// that product and color into ItemQtyList under the row's fresh GUID. For details (P1,C1),
        /// (P1,C1), (P2,C1) this gives two rows, and the first row owns both P1/C1 lines.
        /// </summary>
        private void GetPurchaseReturnByID(int PurchaseReturnID)
        {
            string ProductGuid = "";
            PurchaseReturn PRData = purchaseReturnDC.GetPurchaseReturnByID(PurchaseReturnID);

            lblPurchaseReturnID.Text = PRData.PurchaseReturnID.ToString();
            cmbSupplier.SelectedValue = PRData.SupplierID;
            txtPurchaseReturnNumber.Text = PRData.PurchaseReturnNumber;
            dtpPurchaseReturnDate.Value = PRData.PurchaseReturnDate;

            int iNewProductID = 0, iOldProductID = 0, iNewColorID = 0, iOldColorID = 0;

            ItemQtyList = new List<PurchaseReturnDetail>();

            foreach (var item in PRData.PurchaseReturnDetails)
            {
                iNewProductID = item.ProductID;
                iNewColorID = item.ProductColorID;

                if (iNewProductID != iOldProductID || iNewColorID != iOldColorID)
                {
                    ProductGuid = Guid.NewGuid().ToString();

                    GridViewRowInfo CurrentRow = rgProduct.Rows.NewRow();

                    Product ProductData = productDC.GetProductDetailsByNumber(item.ProductNumber);
                    // PopulateProductDetails gives the row a random GUID. The lines below
                    // overwrite it with ProductGuid so the row matches the ItemQtyList entries
                    // added afterwards; reversing the order would leave those entries tied to no
                    // row.
                    PopulateProductDetails(CurrentRow, ProductData);

                    CurrentRow.Cells["ProductID"].Value = item.ProductID;
                    CurrentRow.Cells["ProductNumber"].Value = item.ProductNumber;
                    CurrentRow.Cells["ProductGuid"].Value = ProductGuid;
                    CurrentRow.Cells["ProductColor"].Value = item.ProductColorID;
                    // The row shows the PurchaseID of the first detail in its run; each
                    // ItemQtyList entry keeps its own PurchaseID.
                    CurrentRow.Cells["PurchaseBillNo"].Value = item.PurchaseID;
                    rgProduct.Rows.Add(CurrentRow);

                    // Matches across all details, not just the consecutive run, so every size of
                    // this product and color lands under one GUID.
                    foreach (var subitem in PRData.PurchaseReturnDetails.FindAll(x => x.ProductID == iNewProductID && x.ProductColorID == iNewColorID))
                    {
                        ItemQtyList.Add(new PurchaseReturnDetail
                        {
                            PurchaseReturnID = subitem.PurchaseReturnID,
                            PurchaseID = subitem.PurchaseID,
                            ProductID = subitem.ProductID,
                            ProductLength = subitem.ProductLength,
                            ProductColorID = subitem.ProductColorID,
                            PurchaseReturnQuantity = subitem.PurchaseReturnQuantity,
                            PurchaseReturnCostPrice = subitem.PurchaseReturnCostPrice,
                            PurchaseReturnSalePrice = subitem.PurchaseReturnSalePrice,
                            PurchaseReturnMRP = subitem.PurchaseReturnMRP,
                            GUID = ProductGuid
                        });
                    }
                }

                iOldColorID = iNewColorID;
                iOldProductID = iNewProductID;
            }

            rgProduct.EndUpdate();
            rgProduct.Refresh();

            // Makes the first row current, then calls the selection handler directly so the size
            // and rate grids show that row's sizes, quantities and stored rates.
            if (rgProduct.Rows.Count > 0) rgProduct.Rows[0].IsCurrent = true;

            rgProduct_SelectionChanged(null, null);

            CalculateGrossTotal();
        }

        #endregion

        #region Populating Combos

        private void PopulateCustomerList()
        {
            // Suppliers are contacts of the reference type named ContactTypeSupplier. A
            // placeholder with ContactID 0 is inserted at index 0; ClearAllFields selects it and
            // the supplier handler ignores it.
            List<ContactSearch> lstContactList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);
            lstContactList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            cmbSupplier.DataSource = lstContactList;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        /// <summary>
        /// Binds the read-only Group column so stored ItemGroupIDs display as group descriptions.
        /// </summary>
        private void PopulateItemGroupList()
        {
            ItemGroupDC dcItemGroup = new ItemGroupDC();
            List<ItemGroup> lstItemGroup = dcItemGroup.GetItemGroupList(false);

            GridViewComboBoxColumn cboColumn = ((GridViewComboBoxColumn)this.rgProduct.Columns["ProductItemGroupID"]);
            cboColumn.DataSource = lstItemGroup;
            cboColumn.DisplayMember = "ItemGroupDescription";
            cboColumn.ValueMember = "ItemGroupID";
        }

        /// <summary>
        /// Column-wide color source used to display every row. rgProduct_CellEditorInitialized
        /// narrows the editor's list to the row's product while a cell is being edited.
        /// </summary>
        private void PopulateColorList()
        {
            ColorDC dcColor = new ColorDC();
            List<Color> lstColor = dcColor.GetColorList();

            GridViewComboBoxColumn cboColumn = ((GridViewComboBoxColumn)this.rgProduct.Columns["ProductColor"]);
            cboColumn.DataSource = lstColor;
            cboColumn.DisplayMember = "ColorDisplayName";
            cboColumn.ValueMember = "ColorID";
        }

        #endregion

        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            // Starts a new document by clearing all fields, unlocking every panel and grid,
            // switching the toolbar to Add mode and focusing the supplier.
            ClearAllFields();

            grpSupplier.Enabled = true;
            grpPurchaseReturnDetails.Enabled = true;
            rgProduct.Enabled = true;
            rgSizeQuantity.Enabled = true;
            rgRate.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            cmbSupplier.Focus();
        }

        /// <summary>
        /// Discards edits by clearing everything rather than reloading, so a previously loaded
        /// return is no longer shown afterwards.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            grpSupplier.Enabled = false;
            grpPurchaseReturnDetails.Enabled = false;
            rgProduct.Enabled = false;
            rgSizeQuantity.Enabled = false;
            rgRate.Enabled = false;

            ClearAllFields();

            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            DialogResult result = RadMessageBox.Show("Are you sure you wish to delete this PurchaseReturn permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, RadMessageIcon.Question);
            if (result == DialogResult.Yes)
            {
                // Deletes by the ID held in the hidden lblPurchaseReturnID label, which stays 0
                // until a return is saved or loaded.
                purchaseReturnDC.DeletePurchaseReturn(Common.ToInt(lblPurchaseReturnID.Text));
                ClearAllFields();

                grpSupplier.Enabled = false;
                grpPurchaseReturnDetails.Enabled = false;
                rgProduct.Enabled = false;
                rgSizeQuantity.Enabled = false;
                rgRate.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }

        /// <summary>
        /// Unlocks the shown return without reloading it. ItemQtyList still holds its lines with
        /// the GUIDs of the current rows.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpSupplier.Enabled = true;
            grpPurchaseReturnDetails.Enabled = true;
            rgProduct.Enabled = true;
            rgSizeQuantity.Enabled = true;
            rgRate.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Committing pending edits first runs the CellEndEdit handlers. That way a value
                // still being typed reaches ItemQtyList and the totals before they are read.
                rgProduct.EndEdit();
                rgProduct.EndUpdate();
                rgSizeQuantity.EndEdit();
                rgSizeQuantity.EndUpdate();
                rgRate.EndEdit();
                rgRate.EndUpdate();

                PurchaseReturn PRData = new PurchaseReturn();
                PRData.PurchaseReturnID = Common.ToInt(lblPurchaseReturnID.Text);
                PRData.CompanyID = GlobalClass.SelectedCompanyID;
                PRData.SupplierID = Common.ToInt(cmbSupplier.SelectedValue);
                PRData.PurchaseReturnNumber = txtPurchaseReturnNumber.Text;
                PRData.PurchaseReturnDate = dtpPurchaseReturnDate.Value;

                // Reads the totals back from the formatted text boxes that CalculateGrossTotal
                // fills.
                PRData.TotalQuantity = Common.ToInt(txtTotalQty.Text);
                PRData.GrossAmount = Common.ToDouble(txtGrossAmount.Text);

                //Save PurchaseReturn Transaction

                PRData.PurchaseReturnID = purchaseReturnDC.SavePurchaseReturn(PRData);

                // The header is saved first because its returned ID is stamped on every detail.
                // Details are gathered per product row. Rows without a positive ProductID, such as
                // an empty new row, are skipped, as are entries with zero quantity. An entry whose
                // GUID matches no row is not saved.
                foreach (GridViewRowInfo item in rgProduct.Rows)
                {
                    if (!string.IsNullOrEmpty(Common.ToString(item.Cells["ProductID"].Value)) && Common.ToInt(item.Cells["ProductID"].Value) > 0)
                    {
                        string SearchGuid = Common.ToString(item.Cells["ProductGuid"].Value);
                        foreach (var subitem in ItemQtyList.FindAll(x => x.GUID == SearchGuid))
                        {
                            if (subitem.PurchaseReturnQuantity > 0)
                            {
                                PurchaseReturnDetail PRItem = new PurchaseReturnDetail();
                                PRItem.PurchaseReturnID = PRData.PurchaseReturnID;
                                PRItem.ProductID = subitem.ProductID;
                                PRItem.ProductLength = subitem.ProductLength;
                                PRItem.ProductColorID = subitem.ProductColorID;
                                PRItem.PurchaseReturnQuantity = subitem.PurchaseReturnQuantity;
                                PRItem.PurchaseReturnCostPrice = subitem.PurchaseReturnCostPrice;
                                PRItem.PurchaseReturnSalePrice = subitem.PurchaseReturnSalePrice;
                                PRItem.PurchaseReturnMRP = subitem.PurchaseReturnMRP;
                                PRItem.PurchaseID = subitem.PurchaseID;

                                purchaseReturnDC.SavePurchaseReturnDetail(PRItem);
                            }
                        }
                    }
                }

                // Keeps the saved ID in the label so a following Edit, Save or Delete targets this
                // return, and publishes it through GlobalClass.
                lblPurchaseReturnID.Text = PRData.PurchaseReturnID.ToString();
                GlobalClass.SearchedPurchaseReturnID = PRData.PurchaseReturnID;

                grpSupplier.Enabled = false;
                grpPurchaseReturnDetails.Enabled = false;
                rgProduct.Enabled = false;
                rgSizeQuantity.Enabled = false;
                rgRate.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
            }
            catch (Exception ex)
            {
                // Any exception from the data calls is only shown in a message box; panels and
                // toolbar stay in their current edit state.
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> objParams = new List<object>();

            // Reset to 0 so a search closed without a choice counts as no selection. The check
            // below only sees a choice if the search form sets the ID before ShowForm returns.
            GlobalClass.SearchedPurchaseReturnID = 0;

            ApplicationController.FormController.ShowForm("ucPurchaseReturnSearch", "PurchaseReturn Search", true, "", objParams);
            if (GlobalClass.SearchedPurchaseReturnID > 0)
            {
                // Clears first because GetPurchaseReturnByID adds product rows without removing
                // existing ones.
                ClearAllFields();
                GetPurchaseReturnByID(GlobalClass.SearchedPurchaseReturnID);

                grpSupplier.Enabled = false;
                grpPurchaseReturnDetails.Enabled = false;
                rgProduct.Enabled = false;
                rgSizeQuantity.Enabled = false;
                rgRate.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        private void rgProduct_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            rgProduct.EndEdit();
            rgProduct.EndUpdate();

            // Compared as text with the value captured when the edit began, so re-entering the
            // same product number keeps its quantities.
            string newValue = Common.ToString(e.Value);

            if (newValue == oldValue) return;

            if (e.Column.FieldName == "ProductNumber")
            {
                Product productData = productDC.GetProductDetailsByNumber(Common.ToString(e.Value));
                // Old lines are removed by the row's current GUID before PopulateProductDetails
                // replaces that GUID. The next line reads the new GUID back from the row.
                ItemQtyList.RemoveAll(x => x.GUID == Common.ToString(e.Row.Cells["ProductGuid"].Value));
                PopulateProductDetails(e.Row, productData);
                // Redraws sizes and catalog rates for the new product; all quantities start at
                // zero.
                OnSizeChanged(productData, Common.ToString(e.Row.Cells["ProductGuid"].Value));
                CalculateGrossTotal();
            } else if(e.Column.FieldName == "PurchaseID")
            {
                // The Bill No column's FieldName is PurchaseID. The choice is copied onto every
                // size line already recorded for this row; lines created later read it from the
                // row itself.
                string guid = Common.ToString(e.Row.Cells["ProductGuid"].Value);
                List<PurchaseReturnDetail> lstItem = ItemQtyList.FindAll(x => x.GUID == guid);

                foreach (var item in lstItem)
                    item.PurchaseID = Common.ToInt(e.Value);
            }
                
        }

        /// <summary>
        /// Redraws both size grids for one product. It tags their rows with the product row's GUID,
        /// so later cell edits know which row they belong to. It then hides and zeroes all sixteen
        /// columns and shows one column per size of the product's item group, in order. For sizes
        /// S, M and L, Column1 to Column3 become visible with those headers and get each size's
        /// cost, sale price and MRP.
        /// </summary>
        void OnSizeChanged(Product product, string guid)
        {
            int i = 0;

            rgSizeQuantity.Rows[0].Cells["ProductGuid"].Value = guid;
            rgRate.Rows[0].Cells["ProductGuid"].Value = guid;
            rgRate.Rows[1].Cells["ProductGuid"].Value = guid;
            rgRate.Rows[2].Cells["ProductGuid"].Value = guid;

            List<ProductPart> sizeList = new ItemGroupDC().GetSizeByItemGroupID(product.ProductItemGroupID);

            for (int k = 1; k <= 16; k++)
            {
                rgSizeQuantity.Columns["Column" + k.ToString()].IsVisible = false;
                rgRate.Columns["Column" + k.ToString()].IsVisible = false;

                string ColumnName = "Column" + k.ToString();
                rgSizeQuantity.Rows[0].Cells[ColumnName].Value = 0;
                rgRate.Rows[0].Cells[ColumnName].Value = 0;
                rgRate.Rows[1].Cells[ColumnName].Value = 0;
                rgRate.Rows[2].Cells[ColumnName].Value = 0;
            }

            rgSizeQuantity.EndUpdate();
            rgSizeQuantity.Refresh();

            if (rgSizeQuantity.Rows.Count > 0) rgSizeQuantity.Rows[0].IsCurrent = true;
            

            foreach (ProductPart productPart in sizeList)
            {
                i++;
                // The header text is the size key: ItemQtyList entries store it as ProductLength,
                // and the edit handlers match against it.
                rgSizeQuantity.Columns["Column" + i.ToString()].IsVisible = true;
                rgSizeQuantity.Columns["Column" + i.ToString()].HeaderText = productPart.ProductLength;

                rgRate.Columns["Column" + i.ToString()].IsVisible = true;
                rgRate.Columns["Column" + i.ToString()].HeaderText = productPart.ProductLength;
                // Rates come from the product's part with the same length label, not from
                // ItemQtyList. rgProduct_SelectionChanged overlays any stored rates afterwards.
                rgRate.Rows[0].Cells["Column" + i.ToString()].Value = product.ProductParts.Find(x => x.ProductLength == productPart.ProductLength).ProductCostPrice;
                rgRate.Rows[1].Cells["Column" + i.ToString()].Value = product.ProductParts.Find(x => x.ProductLength == productPart.ProductLength).ProductSalePrice;
                rgRate.Rows[2].Cells["Column" + i.ToString()].Value = product.ProductParts.Find(x => x.ProductLength == productPart.ProductLength).ProductMRP;
            }

            rgRate.EndUpdate();
            rgRate.Refresh();

            if (rgRate.Rows.Count > 0) rgRate.Rows[0].IsCurrent = true;
        }

        /// <summary>
        /// Records a quantity edit by updating the entry for this row's GUID and the edited
        /// column's size, or creating one. A new entry copies product, bill and color from the
        /// product row with the same GUID, and its three prices from the same column of the rate
        /// grid. Typing 4 under M for a fresh row adds one line of 4 at the M rates shown.
        /// </summary>
        private void rgSizeQuantity_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            rgSizeQuantity.EndEdit();
            rgSizeQuantity.EndUpdate();

            // The GUID comes from the hidden cell that OnSizeChanged stamped on this row.
            string guid = Common.ToString(e.Row.Cells["ProductGuid"].Value);

            int itemQtyIndex = ItemQtyList.FindIndex(x => x.GUID == guid && x.ProductLength == e.Column.HeaderText);

            int iProductID = 0, iPurchaseID = 0, iColorID = 0;
            foreach (GridViewRowInfo item in rgProduct.Rows)
            {
                if (Common.ToString(item.Cells["ProductGuid"].Value) == guid)
                {
                    iProductID = Common.ToInt(item.Cells["ProductID"].Value);
                    iPurchaseID = Common.ToInt(item.Cells["PurchaseBillNo"].Value);
                    iColorID = Common.ToInt(item.Cells["ProductColor"].Value);
                }
            }

            // An existing entry keeps its prices and only its quantity changes. A quantity of 0
            // keeps the entry, and Save then skips it.
            if (itemQtyIndex >= 0) ItemQtyList[itemQtyIndex].PurchaseReturnQuantity = Common.ToInt(e.Value); 
            else
            {
                PurchaseReturnDetail pocd = new PurchaseReturnDetail();
                pocd.GUID = guid;
                pocd.ProductID = iProductID;
                pocd.ProductLength = e.Column.HeaderText;
                pocd.ProductColorID = iColorID;
                pocd.PurchaseReturnQuantity = Common.ToInt(e.Value);
                pocd.PurchaseReturnCostPrice = Common.ToDouble(rgRate.Rows[0].Cells[e.Column.Name].Value);
                pocd.PurchaseReturnSalePrice = Common.ToDouble(rgRate.Rows[1].Cells[e.Column.Name].Value);
                pocd.PurchaseReturnMRP = Common.ToDouble(rgRate.Rows[2].Cells[e.Column.Name].Value);
                pocd.PurchaseID = iPurchaseID;

                ItemQtyList.Add(pocd);
            }

            CalculateGrossTotal();
        }

        /// <summary>
        /// Refreshes the size grids for the current product row. It redraws from the catalog by
        /// product number, or clears every column when the lookup gives ProductID 0. It then
        /// overlays the quantities and rates recorded in ItemQtyList for this GUID, so edited rates
        /// override catalog rates. GetPurchaseReturnByID also calls it directly with null
        /// arguments.
        /// </summary>
        private void rgProduct_SelectionChanged(object sender, EventArgs e)
        {
            GridViewRowInfo currentRow = rgProduct.CurrentRow;
            if (currentRow == null) return;

            Product productData = productDC.GetProductDetailsByNumber(Common.ToString(currentRow.Cells["ProductNumber"].Value));

            string guid = Common.ToString(currentRow.Cells["ProductGuid"].Value);
            if (productData.ProductID > 0) OnSizeChanged(productData, guid);
            else
            {
                for (int k = 1; k <= 16; k++)
                {
                    if (rgSizeQuantity.Rows.Count > 0)
                    {
                        rgSizeQuantity.Columns["Column" + k.ToString()].IsVisible = false;
                        rgSizeQuantity.Columns["Column" + k.ToString()].HeaderText = "";
                        rgSizeQuantity.Rows[0].Cells["Column" + k.ToString()].Value = 0;
                    }

                    if (rgRate.Rows.Count > 0)
                    {
                        rgRate.Columns["Column" + k.ToString()].IsVisible = false;
                        rgRate.Columns["Column" + k.ToString()].HeaderText = "";
                        rgRate.Rows[0].Cells["Column" + k.ToString()].Value = 0;
                        rgRate.Rows[1].Cells["Column" + k.ToString()].Value = 0;
                        rgRate.Rows[2].Cells["Column" + k.ToString()].Value = 0;
                    }
                }
            }

            List<PurchaseReturnDetail> lstItem = ItemQtyList.FindAll(x => x.GUID == guid);
            for (int k = 1; k <= 16; k++)
            {
                // Matches entries to columns by header text; a column whose header was blanked
                // finds nothing unless an entry has an empty size label.
                PurchaseReturnDetail pocd = lstItem.Find(x => x.ProductLength == rgSizeQuantity.Columns["Column" + k.ToString()].HeaderText);
                if (pocd != null)
                {
                    rgSizeQuantity.Rows[0].Cells["Column" + k.ToString()].Value = pocd.PurchaseReturnQuantity;
                    rgRate.Rows[0].Cells["Column" + k.ToString()].Value = pocd.PurchaseReturnCostPrice;
                    rgRate.Rows[1].Cells["Column" + k.ToString()].Value = pocd.PurchaseReturnSalePrice;
                    rgRate.Rows[2].Cells["Column" + k.ToString()].Value = pocd.PurchaseReturnMRP;
                }
            }
        }

        /// <summary>
        /// Records a rate edit for one size. All three prices in that column are reread from the
        /// grid, because the edited cell may sit in any of the three rows. A new entry takes its
        /// quantity from the same column of the quantity grid.
        /// </summary>
        private void rgRate_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            rgRate.EndEdit();
            rgRate.EndUpdate();

            string guid = Common.ToString(e.Row.Cells["ProductGuid"].Value);
            string colName = e.Column.Name;
            int itemQtyIndex = ItemQtyList.FindIndex(x => x.GUID == guid && x.ProductLength == e.Column.HeaderText);

            if (itemQtyIndex >= 0)
            {
                ItemQtyList[itemQtyIndex].PurchaseReturnCostPrice = Common.ToDouble(rgRate.Rows[0].Cells[colName].Value);
                ItemQtyList[itemQtyIndex].PurchaseReturnSalePrice = Common.ToDouble(rgRate.Rows[1].Cells[colName].Value);
                ItemQtyList[itemQtyIndex].PurchaseReturnMRP = Common.ToDouble(rgRate.Rows[2].Cells[colName].Value);
            }
            else {
                PurchaseReturnDetail pocd = new PurchaseReturnDetail();
                pocd.GUID = guid;
                // The size and rate grids show the current product row, the one with this GUID.
                pocd.ProductID = Common.ToInt(rgProduct.CurrentRow.Cells["ProductID"].Value);
                pocd.ProductColorID = Common.ToInt(rgProduct.CurrentRow.Cells["ProductColor"].Value);
                pocd.PurchaseID = Common.ToInt(rgProduct.CurrentRow.Cells["PurchaseBillNo"].Value);
                pocd.ProductLength = e.Column.HeaderText;
                pocd.PurchaseReturnQuantity = Common.ToInt(rgSizeQuantity.Rows[0].Cells[colName].Value);
                pocd.PurchaseReturnCostPrice = Common.ToDouble(rgRate.Rows[0].Cells[e.Column.Name].Value);
                pocd.PurchaseReturnSalePrice = Common.ToDouble(rgRate.Rows[1].Cells[e.Column.Name].Value);
                pocd.PurchaseReturnMRP = Common.ToDouble(rgRate.Rows[2].Cells[e.Column.Name].Value);

                ItemQtyList.Add(pocd);
            }

            CalculateGrossTotal();
        }

        private void rgProduct_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // Stored as text to match the Common.ToString comparison in rgProduct_CellEndEdit.
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// Copies catalog fields into a product row and always gives it a new GUID; a caller that
        /// needs a specific GUID must set it after this call.
        /// </summary>
        private void PopulateProductDetails(GridViewRowInfo currentRow, Product product)
        {
            currentRow.Cells["ProductID"].Value = product.ProductID;
            currentRow.Cells["ProductName"].Value = product.ProductName;
            currentRow.Cells["ProductDescription"].Value = product.ProductDescription;
            currentRow.Cells["ProductBrand"].Value = product.ProductBrand;
            currentRow.Cells["ProductModel"].Value = product.ProductModel;
            currentRow.Cells["ProductItemGroupID"].Value = product.ProductItemGroupID;
            currentRow.Cells["ProductGuid"].Value = Guid.NewGuid().ToString();
        }

        private void rgProduct_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            // Only the first row of the deletion is read; its ItemQtyList lines are dropped and
            // the totals recalculated.
            string guid = Common.ToString(e.Rows[0].Cells["ProductGuid"].Value);

            ItemQtyList.RemoveAll(x => x.GUID == guid);

            CalculateGrossTotal();
        }

        /// <summary>
        /// Column-wide list of every purchase from this supplier, used to display stored bill
        /// numbers in all rows. rgProduct_CellEditorInitialized narrows it per product while
        /// editing.
        /// </summary>
        private void PopulatePurchaseList(int SupplierID, int ProductID)
        {
            PurchaseDC dcPurchase = new PurchaseDC();
            List<PurchaseSearch> lstItem = dcPurchase.GetPurchaseList(SupplierID, "");

            GridViewComboBoxColumn cboColumn = ((GridViewComboBoxColumn)this.rgProduct.Columns["PurchaseBillNo"]);
            cboColumn.DataSource = lstItem;
            cboColumn.DisplayMember = "PurchaseBillNo";
            cboColumn.ValueMember = "PurchaseID";
        }

        /// <summary>
        /// Replaces the open dropdown editor's list for the edited row only. Colors are limited to
        /// those for the row's product, and bills to the supplier's purchases of that product. The
        /// cell's current value is then reselected, so opening the editor alone does not change it.
        /// </summary>
        private void rgProduct_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "ProductColor")
            {
                var colorList = new ColorDC().GetColorListByProductID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                RadDropDownListEditor dropdown = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement editor = dropdown.EditorElement as RadDropDownListEditorElement;
                editor.DataSource = colorList;
                editor.DisplayMember = "ColorDisplayName";
                editor.ValueMember = "ColorID";
                editor.SelectedValue = Common.ToInt(e.Value);
            } else if (e.Column.Name == "PurchaseBillNo")
            {
                var purchaseList = purchaseReturnDC.GetPurchaseListByProductID(Common.ToInt(cmbSupplier.SelectedValue), Common.ToInt(e.Row.Cells["ProductID"].Value));
                RadDropDownListEditor dropdown = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement editor = dropdown.EditorElement as RadDropDownListEditorElement;
                editor.DataSource = purchaseList;
                editor.DisplayMember = "PurchaseBillNo";
                editor.ValueMember = "PurchaseID";
                editor.SelectedValue = Common.ToInt(e.Value);
            }
        }
    }
}
