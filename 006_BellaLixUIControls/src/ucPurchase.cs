/*
 * Runs a purchase entry screen where a supplier is chosen, product rows are entered in the upper
 * grid, and each product row expands into one line per size in the lower grid. Every size line
 * lives in ItemQtyList, tied to its product row by the GUID held in that row's hidden ProductGuid
 * cell, so every lookup, recalculation, deletion and save filters that list by GUID. Edits flow
 * through CalculateSubTotal and CalculateTax for one line and CalculateTotals for all lines, which
 * fills the read-only totals boxes. The toolstrip handlers switch the groups and grids on or off,
 * and Save writes the header first so its returned ID can be stamped on each detail.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.Enums;
using Telerik.WinControls;
using BellaLix.Data.Controllers;
using BellaLix.Business.Models;
using BellaLix.Utility;
using BellaLix.UI.CustomControls;
using BellaLix.Framework.DTO;
using BellaLix.UI.Controls.Components;

namespace BellaLix.UI.Controls
{
    public partial class ucPurchase : CustomUserControl
    {
        #region "Variables"
        /// <summary>
        /// Data controllers are created once per control and reused by every handler below.
        /// </summary>
        ContactDC contactDC = new ContactDC();
        ProductDC productDC = new ProductDC();
        PurchaseDC purchaseDC = new PurchaseDC();
        GeneralDC generalDC = new GeneralDC();
        TaxDC taxDC = new TaxDC();
        /// <summary>
        /// Text of the cell being edited, captured on CellBeginEdit of either grid and compared on
        /// CellEndEdit so an edit that leaves the value unchanged does no recalculation.
        /// </summary>
        string oldValue = "";
        #endregion

        #region "Properties"

        /// <summary>
        /// All size lines for every product row in the current purchase. ClearAllFields and
        /// GetPurchaseByID replace it with a new list rather than clearing it.
        /// </summary>
        List<PurchaseDetailV2> ItemQtyList = new List<PurchaseDetailV2>();

        /// <summary>
        /// Compared against the purchase date in CalculateTax; a purchase dated before it gets no
        /// tax recalculation.
        /// </summary>
        private DateTime GSTEffectiveDate
        {
            get;
            set;
        }

        /// <summary>
        /// Contact customer type of the selected supplier, set when a real supplier is picked;
        /// CalculateTax compares it with the local and inter-state reference IDs to choose
        /// SGST/CGST or IGST.
        /// </summary>
        private int SupplierType
        {
            get;
            set;
        }

        #endregion

        #region "Events"

        public ucPurchase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lookup lists before ClearAllFields, because ClearAllFields sets the supplier
        /// combo to index 0 and that index only exists once the placeholder entry has been
        /// inserted.
        /// </summary>
        private void ucPurchaseCustom_Load(object sender, EventArgs e)
        {
            //SET THE USER RIGHTS AS PER THE PERMISSION
            var permission = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            toolStripControl1.SetUserPermissions(permission);

            // The two ValuedBy choices; ClearAllFields selects 0, and the chosen value is saved on
            // the purchase and passed to AssignBarcode.
            rcbValuedBy.Items.Add(new RadListDataItem { Text = "0", Value = 0 });
            rcbValuedBy.Items.Add(new RadListDataItem { Text = "1", Value = 1 });

            PopulateCustomerList();
            PopulateItemGroupList();
            PopulateColorList();

            ClearAllFields();
            // Starts in the default mode with every input group and both grids disabled as set by
            // the designer.
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        private void cmbCustomer_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            txtCustomerDetails.Text = "";
            // Index 0 is the "Please Select" placeholder, so it only clears the address box and
            // leaves SupplierType at its previous value.
            if (cmbSupplier.SelectedIndex > 0)
            {
                var supplier = contactDC.GetContactByID(Common.ToInt(cmbSupplier.SelectedValue));
                txtCustomerDetails.Text = supplier.ContactAddress.AddressLine1 + Environment.NewLine +
                    supplier.ContactAddress.AddressLine2 + Environment.NewLine +
                    supplier.ContactAddress.AddressCity + " - " + supplier.ContactAddress.AddressZipCode + Environment.NewLine +
                    supplier.ContactAddress.AddressState;

                SupplierType = supplier.ContactCustomerType;
            }
        }

        /// <summary>
        /// A header-level discount applies to every size line, so all lines are recalculated, the
        /// lower grid is rebound for the current product row, and the totals refresh. Also runs
        /// when ClearAllFields or GetPurchaseByID change the discount value.
        /// </summary>
        private void txtDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            foreach (PurchaseDetailV2 item in ItemQtyList)
            {
                CalculateSubTotal(item);
            }
            // Called with null arguments only to reuse its rebinding logic; the handler never
            // reads sender or args.
            rgProduct_SelectionChanged(null, null);
            CalculateTotals();
        }

        private void rgProduct_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// Narrows the colour editor to the colours of this row's product, while PopulateColorList
        /// gives the column itself the full colour list so any stored colour ID can still display.
        /// </summary>
        private void rgProduct_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "ProductColor")
            {
                var colorList = new ColorDC().GetColorListByProductID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement ddlEditor = editor.EditorElement as RadDropDownListEditorElement;
                ddlEditor.DataSource = colorList;
                ddlEditor.DisplayMember = "ColorDisplayName";
                ddlEditor.ValueMember = "ColorID";
                // Preselects the cell's current colour ID in the narrowed list.
                ddlEditor.SelectedValue = Common.ToInt(e.Value);
            }
        }

        private void rgProduct_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Commits the edit so the cell values read below are the new ones.
            rgProduct.EndEdit();
            rgProduct.EndUpdate();

            var cellValue = Common.ToString(e.Value);
            if (cellValue == oldValue) { return; }

            // A new product code replaces the row's product: its old size lines are removed by the
            // previous GUID, PopulateProductDetails assigns a fresh GUID, and new size lines with
            // colour 0 are created under that GUID.
            if (e.Column.FieldName == "ProductNumber")
            {
                var product = productDC.GetProductDetailsByNumber(Common.ToString(e.Value));
                // Read before PopulateProductDetails overwrites the GUID cell; reading it
                // afterwards would miss the old size lines.
                string previousGuid = Common.ToString(e.Row.Cells["ProductGUID"].Value);
                ItemQtyList.RemoveAll(x => x.GUID == previousGuid);
                PopulateProductDetails(e.Row, product);
                PopulateSizeRateDetails(product, 0, Common.ToString(e.Row.Cells["ProductGUID"].Value));
                CalculateTotals();
            }
            else if (e.Column.FieldName == "ProductColorID")
            {
                // Changing colour only stamps the new colour ID on the existing size lines of this
                // row; quantities and prices are kept.
                var colorList = ItemQtyList.FindAll(x => x.GUID == Common.ToString(e.Row.Cells["ProductGUID"].Value));
                foreach (PurchaseDetailV2 item in colorList)
                {
                    item.ProductColorID = Common.ToInt(e.Value);
                }
            }
        }

        /// <summary>
        /// Rebinds the lower grid to the size lines of the current product row and moves focus to
        /// the first line's second column, which is the quantity column, so typing starts there.
        /// </summary>
        private void rgProduct_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                var cRow = rgProduct.CurrentRow;
                // None before the first product row, e.g. when the discount is set first.
                if (cRow == null) return;
                string guid = Common.ToString(cRow.Cells["ProductGuid"].Value);
                // FindAll returns a new list, so the lower grid is bound to a filtered snapshot;
                // lines added to ItemQtyList later appear only after the next rebind.
                var qtyList = ItemQtyList.FindAll(x => x.GUID == guid);
                rgDetails.DataSource = qtyList;
                if (rgDetails.Rows.Count > 0)
                {
                    rgDetails.Rows[0].IsCurrent = true;
                    rgDetails.Columns[1].IsCurrent = true;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Runs before the row leaves the grid, while its GUID cell is still readable; only the
        /// first of the deleted rows is used.
        /// </summary>
        private void rgProduct_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            string guid = Common.ToString(e.Rows[0].Cells["ProductGuid"].Value);
            ItemQtyList.RemoveAll(x => x.GUID == guid);
        }

        /// <summary>
        /// Totals are recomputed after the row is gone, from the already reduced ItemQtyList.
        /// </summary>
        private void rgProduct_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateTotals();
        }

        private void rgDetails_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        private void rgDetails_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                rgDetails.EndEdit();
                rgDetails.EndUpdate();

                var cellValue = Common.ToString(e.Value);
                // An unchanged value needs no recalculation, but Enter on the last size line's
                // quantity still jumps to the product grid's new-row code cell so entry can go on
                // to the next product.
                if (cellValue == oldValue)
                {
                    if (rgDetails.CurrentRow == rgDetails.Rows[rgDetails.Rows.Count - 1] && e.Column.Name == "ProductQuantity")
                    {
                        rgProduct.Focus();
                        rgProduct.MasterView.TableAddNewRow.Cells["ProductNumber"].BeginEdit();
                    }
                    return;
                }

                // The size line is located by the current product row's GUID plus the edited
                // line's size, since sizes are unique within one product row.
                var purchaseDetail = ItemQtyList.Find(x => x.GUID == Common.ToString(rgProduct.CurrentRow.Cells["ProductGUID"].Value)
                    && x.ProductLength == Common.ToString(e.Row.Cells["ProductLength"].Value));
                // Only quantity, cost price and sale price are written back here; other editable
                // columns are not copied to the size line.
                if (e.Column.Name == "ProductQuantity") purchaseDetail.PurchaseQuantity = Common.ToInt(e.Value);
                else if (e.Column.Name == "ProductCostPrice") purchaseDetail.PurchaseCostPrice = Common.ToDouble(e.Value);
                else if (e.Column.Name == "ProductSalePrice") purchaseDetail.PurchaseSalePrice = Common.ToDouble(e.Value);

                CalculateSubTotal(purchaseDetail);
                CalculateTotals();

                rgDetails.EndEdit();
                rgDetails.EndUpdate();

                if (rgDetails.CurrentRow == rgDetails.Rows[rgDetails.Rows.Count - 1] && e.Column.Name == "ProductQuantity")
                {
                    rgProduct.Focus();
                    rgProduct.MasterView.TableAddNewRow.Cells["ProductNumber"].BeginEdit();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Recomputes one size line from scratch: discount, taxable unit value, gross for the
        /// quantity, then tax. Example: cost 850, discount 7.5% gives 63.75; with DiscountRounding
        /// 5 it becomes round(63.75/5)=13 times 5 = 65, otherwise round(63.75)=64. Taxable value is
        /// then 850-64=786 and three pieces give gross 2358.
        /// </summary>
        private void CalculateSubTotal(PurchaseDetailV2 detail)
        {
            // Discount fields are zeroed first so a discount of 0 leaves taxable value equal to
            // cost price.
            detail.PurchaseDiscountPercent = 0;
            detail.PurchaseDiscount = 0;
            detail.PurchaseTaxableValue = 0;
            detail.PurchaseGrossAmount = 0;

            if (txtDiscountPercent.Value > 0)
            {
                detail.PurchaseDiscountPercent = Math.Round((double)(txtDiscountPercent.Value), 2);
                detail.PurchaseDiscount = Math.Round(detail.PurchaseCostPrice * (detail.PurchaseDiscountPercent / 100), 2);
                // Values above 1 round the discount to the nearest multiple of DiscountRounding;
                // any other value rounds it to whole units.
                if (AppConfig.DiscountRounding > 1)
                    detail.PurchaseDiscount = (Math.Round(detail.PurchaseDiscount / AppConfig.DiscountRounding)) * AppConfig.DiscountRounding;
                else
                    detail.PurchaseDiscount = Math.Round(detail.PurchaseDiscount, 0);
            }

            detail.PurchaseTaxableValue = Math.Round(detail.PurchaseCostPrice - detail.PurchaseDiscount, 2);
            // Gross is quantity times the discounted unit value, so a quantity of 0 gives zero
            // gross, zero tax and zero net.
            detail.PurchaseGrossAmount = detail.PurchaseQuantity * detail.PurchaseTaxableValue;

            CalculateTax(detail);
        }

        /// <summary>
        /// Chooses split or integrated GST from the purchase date and the supplier type, then adds
        /// the tax amounts to gross. Example: gross 2358 at SGST 6% and CGST 6% gives 141.48 each
        /// and net 2640.96.
        /// </summary>
        private void CalculateTax(PurchaseDetailV2 detail)
        {
            // Reference IDs and tax rates are looked up from the data layer on every call, once
            // per size line recalculated.
            if (dtpPurchaseDate.Value >= GSTEffectiveDate && SupplierType == generalDC.GetReferenceIdByName("CustomerTypeLocal"))
            {
                // Rates are looked up by date, tax type, HSN code and the unit taxable value, and
                // the first returned rate is used; the amounts are then applied to the line's
                // gross, not to the unit value.
                List<Tax> taxListSGST = taxDC.GetApplicableTax(dtpPurchaseDate.Value, generalDC.GetReferenceIdByName("TaxTypeLocal"), detail.ProductHSN, detail.PurchaseTaxableValue);
                List<Tax> taxListCGST = taxDC.GetApplicableTax(dtpPurchaseDate.Value, generalDC.GetReferenceIdByName("TaxTypeCentral"), detail.ProductHSN, detail.PurchaseTaxableValue);

                detail.SGSTPercent = taxListSGST[0].TaxPercent;
                detail.CGSTPercent = taxListCGST[0].TaxPercent;

                detail.SGSTAmount = Math.Round(detail.PurchaseGrossAmount * (detail.SGSTPercent / 100), 2);
                detail.CGSTAmount = Math.Round(detail.PurchaseGrossAmount * (detail.CGSTPercent / 100), 2);

                // IGST is zeroed so a line switched from an inter-state supplier does not keep its
                // old IGST.
                detail.IGSTPercent = 0;
                detail.IGSTAmount = 0;
            }
            else if (dtpPurchaseDate.Value >= GSTEffectiveDate && SupplierType == generalDC.GetReferenceIdByName("CustomerTypeInterState"))
            {
                List<Tax> taxList = taxDC.GetApplicableTax(dtpPurchaseDate.Value, generalDC.GetReferenceIdByName("TaxTypeInterState"), detail.ProductHSN, detail.PurchaseTaxableValue);
                detail.IGSTPercent = taxList[0].TaxPercent;

                detail.SGSTPercent = 0;
                detail.SGSTAmount = 0;
                detail.CGSTPercent = 0;
                detail.CGSTAmount = 0;
                detail.IGSTAmount = Math.Round(detail.PurchaseGrossAmount * (detail.IGSTPercent / 100), 2);
            }
            // When neither branch applies, the previous SGST, CGST and IGST amounts are left as
            // they were and still enter this sum.
            detail.PurchaseNetAmount = detail.PurchaseGrossAmount + (detail.SGSTAmount + detail.CGSTAmount + detail.IGSTAmount);
        }

        /// <summary>
        /// Sums every size line of every product row, so a line with zero quantity adds nothing;
        /// the boxes use "N2" formatting, for example 2640.96 shows as "2,640.96".
        /// </summary>
        private void CalculateTotals()
        {
            int totalQty = 0;
            double totalGross = 0, totalCGST = 0, totalSGST = 0, totalIGST = 0, totalNet = 0;
            foreach (PurchaseDetailV2 item in ItemQtyList)
            {
                totalQty = totalQty + item.PurchaseQuantity;
                totalGross = totalGross + item.PurchaseGrossAmount;
                totalCGST = totalCGST + item.CGSTAmount;
                totalSGST = totalSGST + item.SGSTAmount;
                totalIGST = totalIGST + item.IGSTAmount;
                totalNet = totalNet + item.PurchaseNetAmount;
            }
            txtTotalQty.Text = totalQty.ToString("N0");
            txtGrossAmount.Text = totalGross.ToString("N2");
            txtCGSTAmount.Text = totalCGST.ToString("N2");
            txtSGSTAmount.Text = totalSGST.ToString("N2");
            txtIGSTAmount.Text = totalIGST.ToString("N2");
            txtNetAmount.Text = totalNet.ToString("N2");
        }

        /// <summary>
        /// Resets the screen and enables all input groups and both grids for a new purchase;
        /// lblPurchaseID is 0 after the reset, which Save sends as the purchase ID.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();
            grpSupplier.Enabled = true;
            grpPurchaseDetails.Enabled = true;
            grpTotals.Enabled = true;
            rgProduct.Enabled = true;
            rgDetails.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            cmbSupplier.Focus();
        }

        /// <summary>
        /// Disables input first, then clears, so the screen returns to its empty read-only state.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            grpSupplier.Enabled = false;
            grpPurchaseDetails.Enabled = false;
            grpTotals.Enabled = false;
            rgProduct.Enabled = false;
            rgDetails.Enabled = false;
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            DialogResult dialog = RadMessageBox.Show("Are you sure you wish to delete this PurchaseOrder permanently ?", "Confirm Delete",
            MessageBoxButtons.YesNo, RadMessageIcon.Question);
            if (dialog == DialogResult.Yes)
            {
                // Deletes by the hidden purchase ID label, then resets and locks the screen.
                purchaseDC.DeletePurchaseOrder(Common.ToInt(lblPurchaseID.Text));
                ClearAllFields();
                grpSupplier.Enabled = false;
                grpPurchaseDetails.Enabled = false;
                grpTotals.Enabled = false;
                rgProduct.Enabled = false;
                rgDetails.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }

        /// <summary>
        /// Unlocks the loaded purchase as it stands; lblPurchaseID keeps its ID so Save passes that
        /// ID.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpSupplier.Enabled = true;
            grpPurchaseDetails.Enabled = true;
            grpTotals.Enabled = true;
            rgProduct.Enabled = true;
            rgDetails.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        /// <summary>
        /// Saves in a fixed order: header first, because SavePurchase returns the ID that every
        /// detail and barcode needs; then the size lines of each product row that has a product ID
        /// above 0.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            //IF FORM IS NOT VALID, RETURN SAYING FORM CANNOT BE SUBMITTED
            if (!ValidateForm())
            {
                return;
            }

            try
            {
                // Commits any pending cell edit in the product grid before values are read.
                rgProduct.EndEdit();
                rgProduct.EndUpdate();

                Purchase purchase = new Purchase();
                purchase.PurchaseID = Common.ToInt(lblPurchaseID.Text);
                purchase.CompanyID = GlobalClass.SelectedCompanyID;
                purchase.SupplierID = Common.ToInt(cmbSupplier.SelectedValue);
                purchase.PurchaseNumber = txtPurchaseNumber.Text;
                purchase.PurchaseBillNo = txtPurchaseBillNo.Text;
                purchase.PurchaseDate = dtpPurchaseDate.Value;
                purchase.ValuedBy = Common.ToInt(rcbValuedBy.SelectedValue);
                purchase.DiscountPercent = Common.ToDouble(txtDiscountPercent.Value);
                // Header totals come from the text of the totals boxes, so they reflect the last
                // CalculateTotals or loaded values.
                purchase.TotalQuantity = Common.ToInt(txtTotalQty.Text);
                purchase.GrossAmount = Common.ToDouble(txtGrossAmount.Text);
                purchase.CGSTAmount = Common.ToDouble(txtCGSTAmount.Text);
                purchase.SGSTAmount = Common.ToDouble(txtSGSTAmount.Text);
                purchase.IGSTAmount = Common.ToDouble(txtIGSTAmount.Text);
                purchase.NetAmount = Common.ToDouble(txtNetAmount.Text);
                purchase.PurchaseID = purchaseDC.SavePurchase(purchase);

                foreach (GridViewRowInfo item in rgProduct.Rows)
                {
                    // Skips the empty new-row and any row whose product code did not resolve to a
                    // product ID.
                    if (!string.IsNullOrEmpty(Common.ToString(item.Cells["ProductID"].Value)) && Common.ToInt(item.Cells["ProductID"].Value) > 0)
                    {
                        string guid = Common.ToString(item.Cells["ProductGuid"].Value);
                        var detailList = ItemQtyList.FindAll(x => x.GUID == guid);
                        foreach (PurchaseDetailV2 detail in detailList)
                        {
                            // Size lines with zero quantity are neither saved nor given barcodes.
                            if (detail.PurchaseQuantity > 0)
                            {
                                detail.PurchaseID = purchase.PurchaseID;
                                purchaseDC.SavePurchaseDetails(detail);
                                // Each saved line also assigns barcodes for its product, colour,
                                // size and quantity with the line's prices, the ValuedBy choice
                                // and the purchase ID.
                                productDC.AssignBarcode(detail.ProductID, detail.ProductColorID, detail.ProductLength,
                                    detail.PurchaseQuantity, detail.PurchaseCostPrice, detail.PurchaseSalePrice, detail.PurchaseMRP, 0,
                                    purchase.ValuedBy, purchase.PurchaseID);
                            }
                        }
                    }
                }

                // Storing the new ID keeps a later Edit plus Save, Delete or Barcode action aimed
                // at this purchase.
                lblPurchaseID.Text = purchase.PurchaseID.ToString();
                GlobalClass.SearchedPurchaseID = purchase.PurchaseID;

                grpSupplier.Enabled = false;
                grpPurchaseDetails.Enabled = false;
                grpTotals.Enabled = false;
                rgProduct.Enabled = false;
                rgDetails.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Resets SearchedPurchaseID before opening the search form; only a value above 0 after
        /// ShowForm returns is taken as a chosen purchase, which is loaded read-only.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> incomingData = new List<object>();
            GlobalClass.SearchedPurchaseID = 0;

            ApplicationController.FormController.ShowForm("ucPurchaseSearch", "Purchase Search", true, "", incomingData);
            if (GlobalClass.SearchedPurchaseID > 0)
            {
                ClearAllFields();
                GetPurchaseByID(GlobalClass.SearchedPurchaseID);
                grpSupplier.Enabled = false;
                grpPurchaseDetails.Enabled = false;
                grpTotals.Enabled = false;
                rgProduct.Enabled = false;
                rgDetails.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        private void toolStripControl1_ActionBarcodeClick(object sender, EventArgs e)
        {
            // Fetches barcode print data for the current purchase ID and hands it, with the
            // "BarcodeSticker" key, to the sticker form.
            var resultSet = new ReportDC().GetBarcodeForPrint(Common.ToInt(lblPurchaseID.Text), 0);
            List<object> incomingData = new List<object>();
            incomingData.Add("BarcodeSticker");
            incomingData.Add(resultSet);

            ApplicationController.FormController.ShowForm("ucBarcodeSticker", "", true, "", incomingData);
        }

        #endregion

        #region "Controller's Method"

        /// <summary>
        /// Returns every input to its empty state: placeholder supplier, purchase ID 0, today's
        /// date, ValuedBy 0, no discount, blank totals, and an empty ItemQtyList with both grids
        /// unbound and emptied.
        /// </summary>
        private void ClearAllFields()
        {
            cmbSupplier.SelectedIndex = 0;
            txtCustomerDetails.Text = "";
            lblPurchaseID.Text = "0";
            txtPurchaseBillNo.Text = "";
            txtPurchaseNumber.Text = "";
            dtpPurchaseDate.Value = DateTime.Today;
            rcbValuedBy.SelectedValue = 0;
            // Setting the discount can fire its ValueChanged handler; ItemQtyList is replaced only
            // afterwards.
            txtDiscountPercent.Value = 0;
            txtTotalQty.Text = "";
            txtGrossAmount.Text = "";
            txtCGSTAmount.Text = "";
            txtSGSTAmount.Text = "";
            txtIGSTAmount.Text = "";
            txtNetAmount.Text = "";
            ItemQtyList = new List<PurchaseDetailV2>();
            rgProduct.DataSource = null;
            rgProduct.Rows.Clear();
            rgDetails.DataSource = null;
            rgDetails.Rows.Clear();
        }

        /// <summary>
        /// Rebuilds the screen from a stored purchase, copying stored discount, tax and amounts
        /// onto the size lines instead of recomputing them.
        /// </summary>
        private void GetPurchaseByID(int PurchaseID)
        {
            string guid = "";
            Purchase purchase = purchaseDC.GetPurchaseByID(PurchaseID);
            lblPurchaseID.Text = purchase.PurchaseID.ToString();
            cmbSupplier.SelectedValue = purchase.SupplierID;
            txtPurchaseNumber.Text = purchase.PurchaseNumber;
            txtPurchaseBillNo.Text = purchase.PurchaseBillNo;
            dtpPurchaseDate.Value = purchase.PurchaseDate;
            rcbValuedBy.SelectedValue = purchase.ValuedBy;
            // Setting the discount recalculates whatever ItemQtyList holds at this moment; that
            // list is replaced below, so the stored values are what remain.
            txtDiscountPercent.Value = Common.ToDecimal(purchase.DiscountPercent);
            txtTotalQty.Text = purchase.TotalQuantity.ToString();
            txtGrossAmount.Text = purchase.GrossAmount.ToString("N2");
            txtCGSTAmount.Text = purchase.CGSTAmount.ToString("N2");
            txtSGSTAmount.Text = purchase.SGSTAmount.ToString("N2");
            txtIGSTAmount.Text = purchase.IGSTAmount.ToString("N2");
            txtNetAmount.Text = purchase.NetAmount.ToString("N2");

            // Details are walked in the order returned, and a new product row starts whenever the
            // product or colour differs from the previous detail, so equal product and colour
            // pairs are expected to be adjacent.
            int newProductID = 0, oldProductID = 0, newColorID = 0, oldColorID = 0;

            ItemQtyList = new List<PurchaseDetailV2>();
            foreach (PurchaseDetailV2 item in purchase.PurchaseDetails)
            {
                newProductID = item.ProductID;
                newColorID = item.ProductColorID;

                if (newProductID != oldProductID || newColorID != oldColorID)
                {
                    guid = Guid.NewGuid().ToString();

                    GridViewRowInfo newRow = rgProduct.Rows.NewRow();
                    var product = productDC.GetProductDetailsByNumber(item.ProductNumber);
                    // PopulateProductDetails writes its own GUID, which the next lines overwrite
                    // with the GUID generated for this row and used for its size lines.
                    PopulateProductDetails(newRow, product);
                    newRow.Cells["ProductID"].Value = item.ProductID;
                    newRow.Cells["ProductNumber"].Value = item.ProductNumber;
                    newRow.Cells["ProductGuid"].Value = guid;
                    newRow.Cells["ProductColor"].Value = item.ProductColorID;

                    rgProduct.Rows.Add(newRow);

                    // Creates one blank size line per size of the product's item group under this
                    // row's GUID, which the stored values then fill.
                    PopulateSizeRateDetails(product, item.ProductColorID, guid);

                    // Copies every stored detail of this product and colour onto the blank size
                    // line with the same size.
                    var innerList = purchase.PurchaseDetails.FindAll(x => x.ProductID == newProductID && x.ProductColorID == newColorID);
                    foreach (PurchaseDetailV2 detail in innerList)
                    {
                        PurchaseDetailV2 inDetail = ItemQtyList.Find(x => x.ProductID == newProductID && x.ProductColorID == newColorID &&
                            x.ProductLength == detail.ProductLength);

                        inDetail.PurchaseID = detail.PurchaseID;
                        inDetail.ProductID = detail.ProductID;
                        inDetail.ProductColorID = detail.ProductColorID;
                        inDetail.ProductLength = detail.ProductLength;

                        inDetail.PurchaseQuantity = detail.PurchaseQuantity;
                        inDetail.PurchaseCostPrice = detail.PurchaseCostPrice;
                        inDetail.PurchaseSalePrice = detail.PurchaseSalePrice;
                        inDetail.PurchaseMRP = detail.PurchaseMRP;

                        inDetail.PurchaseDiscountPercent = detail.PurchaseDiscountPercent;
                        inDetail.PurchaseDiscount = detail.PurchaseDiscount;

                        inDetail.PurchaseTaxableValue = detail.PurchaseTaxableValue;
                        inDetail.PurchaseGrossAmount = detail.PurchaseGrossAmount;
                        inDetail.CGSTPercent = detail.CGSTPercent;
                        inDetail.CGSTAmount = detail.CGSTAmount;
                        inDetail.SGSTPercent = detail.SGSTPercent;
                        inDetail.SGSTAmount = detail.SGSTAmount;
                        inDetail.IGSTPercent = detail.IGSTPercent;
                        inDetail.IGSTAmount = detail.IGSTAmount;
                        inDetail.PurchaseNetAmount = detail.PurchaseNetAmount;

                        inDetail.GUID = guid;
                    }
                }
                // Remembering the last pair is what keeps consecutive details of one product and
                // colour under a single row.
                oldColorID = newColorID;
                oldProductID = newProductID;
            }
            rgProduct.EndUpdate();
            rgProduct.Refresh();
            // Makes the first product row current and binds its size lines to the lower grid.
            if (rgProduct.Rows.Count > 0)
                rgProduct.Rows[0].IsCurrent = true;

            rgProduct_SelectionChanged(null, null);
        }

        private void PopulateColorList()
        {
            var colors = new ColorDC().GetColorList();
            GridViewComboBoxColumn cbColor = (GridViewComboBoxColumn)rgProduct.Columns["ProductColor"];

            cbColor.DataSource = colors;
            cbColor.DisplayMember = "ColorDisplayName";
            cbColor.ValueMember = "ColorID";
        }

        /// <summary>
        /// Loads suppliers and inserts a "Please Select" entry with ID 0 at index 0, which the
        /// selection handler and ClearAllFields rely on.
        /// </summary>
        private void PopulateCustomerList()
        {
            var customerList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);
            customerList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });

            cmbSupplier.DataSource = customerList;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        /// <summary>
        /// Supplies the Group column with item group descriptions so stored group IDs display as
        /// text.
        /// </summary>
        private void PopulateItemGroupList()
        {
            var itemGroupList = new ItemGroupDC().GetItemGroupList(false);
            GridViewComboBoxColumn cbItemGroup = (GridViewComboBoxColumn)rgProduct.Columns["ProductItemGroupID"];

            cbItemGroup.DataSource = itemGroupList;
            cbItemGroup.DisplayMember = "ItemGroupDescription";
            cbItemGroup.ValueMember = "ItemGroupID";
        }

        /// <summary>
        /// Fills the product's read-only columns and gives the row a new GUID; callers that must
        /// keep an earlier GUID read it before calling this.
        /// </summary>
        private void PopulateProductDetails(GridViewRowInfo currentRow, Product product)
        {
            currentRow.Cells["ProductID"].Value = product.ProductID;
            currentRow.Cells["ProductName"].Value = product.ProductName;
            currentRow.Cells["ProductDescription"].Value = product.ProductDescription;
            currentRow.Cells["ProductHSN"].Value = product.ProductHSN;
            currentRow.Cells["ProductBrand"].Value = product.ProductBrand;
            currentRow.Cells["ProductModel"].Value = product.ProductModel;
            currentRow.Cells["ProductItemGroupID"].Value = product.ProductItemGroupID;
            currentRow.Cells["ProductGuid"].Value = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Creates size lines for a GUID only when none exist yet, one per size of the product's
        /// item group, with cost, sale and MRP taken from the product part of the same size; then
        /// binds the lower grid to that GUID's lines.
        /// </summary>
        private void PopulateSizeRateDetails(Product product, int productColorID, string ProductGUID)
        {
            List<PurchaseDetailV2> detailList = null;
            detailList = ItemQtyList.FindAll(x => x.GUID == ProductGUID);

            if (detailList.Count == 0)
            {
                var sizeList = new ItemGroupDC().GetSizeByItemGroupID(product.ProductItemGroupID);
                foreach (ProductPart part in sizeList)
                {
                    PurchaseDetailV2 inDetail = new PurchaseDetailV2();
                    inDetail.GUID = ProductGUID;
                    inDetail.ProductID = product.ProductID;
                    inDetail.ProductColorID = productColorID;
                    inDetail.ProductLength = part.ProductLength;
                    inDetail.PurchaseCostPrice = product.ProductParts.Find(x => x.ProductLength == part.ProductLength).ProductCostPrice;
                    inDetail.PurchaseSalePrice = product.ProductParts.Find(x => x.ProductLength == part.ProductLength).ProductSalePrice;
                    inDetail.PurchaseMRP = product.ProductParts.Find(x => x.ProductLength == part.ProductLength).ProductMRP;
                    inDetail.ProductHSN = product.ProductHSN;
                    ItemQtyList.Add(inDetail);
                }
            }

            // The list is filtered again so the grid includes lines created just above.
            detailList = ItemQtyList.FindAll(x => x.GUID == ProductGUID);
            rgDetails.DataSource = detailList;
            rgDetails.EndEdit();
            rgDetails.EndUpdate();
        }


        /// <summary>
        /// Delegates the required-field check for the Purchase module to FormValidator; Save stops
        /// when it returns false.
        /// </summary>
        private bool ValidateForm()
        {
            //VALIDATE ALL MANDATORY FIELDS FROM LEFT PANEL
            bool isLeftPanelFormValidated = FormValidator.ValidateRequiredFields(this, ModuleName.Purchase);
            if (!isLeftPanelFormValidated)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
