/*
 * Edits raw-material purchase bills: a supplier and bill header, a grid of item rows and a block
 * of total boxes, all driven by the toolbar. Load fills the grid's lookup columns and the supplier
 * list; the Add, Edit, Cancel, Save, Delete and Search handlers turn the input groups on or off
 * and pass a DataEditMode to the toolbar. A finished cell edit runs UpdateMasters, which turns
 * newly typed names into negative placeholder IDs in the in-memory lists, then CalculateTotals,
 * which prices each row, calls CalculateTax and writes the total boxes, whose change handlers run
 * CalculateGrandTotals. Save writes the header first, then for each row turns placeholders into
 * stored group, type and raw-material records before writing the detail. The IsClearFields and
 * IsSearchData flags hold back part of the recalculation while fields are cleared or a stored
 * purchase is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BellaLix.UI.Controls
{
    public partial class ucRMPurchase : CustomUserControl
    {
        #region Variables

        /// <summary>
        /// Data controllers kept for the control's life; every contact, reference, raw-material,
        /// purchase and tax read or write below goes through them.
        /// </summary>
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        RawMaterialDC rawMaterialDC = new RawMaterialDC();
        RMPurchaseDC rmPurchaseDC = new RMPurchaseDC();
        TaxDC taxDC = new TaxDC();
        /// <summary>
        /// In-memory sources for the grid's Group, Type, DesignNo/Name and Description columns.
        /// Besides stored records they hold placeholder entries with negative IDs added by
        /// UpdateMasters, which Save reads through GetLookupValue, SaveGroup and SaveType before it
        /// reloads the lists.
        /// </summary>
        List<RawMaterialGroup> RMGroupList = new List<RawMaterialGroup>();
        List<RawMaterialType> RMTypeList = new List<RawMaterialType>();
        List<RawMaterial> RMList = new List<RawMaterial>();
        List<RawMaterial> RMDescList = new List<RawMaterial>();
        List<Color> ColorList = new List<Color>();

        /// <summary>
        /// Placeholder ID counters, one per lookup column. Each new typed entry decrements its
        /// counter, so the first new type gets -1 and the next -2; nothing here resets them, so
        /// placeholders keep falling across purchases while the control lives.
        /// </summary>
        int RMTypeID = 0;
        int RMNumberID = 0;
        int RMDescID = 0;
        int RMGroupID = 0;

        /// <summary>
        /// IsClearFields is true only while ClearAllFields runs and makes CalculateGrandTotals and
        /// the discount-percent handler do nothing; IsSearchData is true while GetRMPurchaseByID
        /// runs and holds back only the two discount handlers.
        /// </summary>
        bool IsClearFields = false;
        bool IsSearchData = false;

        /// <summary>
        /// Reference IDs for the Calc. On choices, read in Load. A row whose Calc value equals
        /// _CalculationOnTotalQty is priced on total quantity; any other value, including an empty
        /// cell, is priced on units.
        /// </summary>
        int _CalculationOnTotalQty = 0;
        int _CalculationOnUnits = 0;

        /// <summary>
        /// Text of the cell when editing began, set by CellBeginEdit; CellEndEdit skips the row
        /// fill and recalculation when the committed text equals it.
        /// </summary>
        string oldValue = "";

        #endregion

        #region Constructor

        public ucRMPurchase()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Customer type of the chosen supplier, 0 when none is chosen; CalculateTax compares it
        /// with the local and inter-state reference IDs to pick CGST/SGST or IGST.
        /// </summary>
        private int CustomerType { get; set; }
        /// <summary>
        /// Bill dates earlier than this get no tax lookup in CalculateTax, so the row's tax cells
        /// are left as they were.
        /// </summary>
        private DateTime GSTEffectiveDate { get; set; }

        #endregion

        #region Userinterface events

        /// <summary>
        /// The two calculation reference IDs are read first because DefaultValuesNeeded and
        /// CalculateTotals compare against them; the four lookup lists are then loaded from the
        /// database and bound before any row can be edited.
        /// </summary>
        private void ucRMPurchase_Load(object sender, EventArgs e)
        {
            _CalculationOnTotalQty = generalDC.GetReferenceIdByName("CalculationOnTotalQty");
            _CalculationOnUnits = generalDC.GetReferenceIdByName("CalculationOnUnits");

            PopulateRMProductNumberList(true);
            PopulateRMProductDescList(true);
            PopulateRMGroupList(true);
            PopulateRMTypeList(true);

            PopulateSupplierList();
            PopulateCalcOn();

            // For ObleNix only the name column is entered. The hidden columns get their values
            // from DefaultValuesNeeded and UpdateMasters.
            if (AppConfig.DatabaseName == DatabaseName.ObleNix.ToString())
            {
                rgRMPurchaseDetail.Columns["RMPurchaseDetailDescription"].IsVisible = false;
                rgRMPurchaseDetail.Columns["RMPurchaseDetailGroup"].IsVisible = false;
                rgRMPurchaseDetail.Columns["RMPurchaseDetailType"].IsVisible = false;
                rgRMPurchaseDetail.Columns["RMPurchaseDetailWidth"].IsVisible = false;
                rgRMPurchaseDetail.Columns["MeasurementUnit"].IsVisible = false;
                rgRMPurchaseDetail.Columns["RMPurchaseDetailCalc"].IsVisible = false;
            }

            // The toolbar starts in its default mode while every input group and both grids stay
            // disabled, as the designer sets them.
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        /// <summary>
        /// The supplier fields are reset first, so choosing the "Please Select" entry at index 0
        /// leaves the address blank and CustomerType 0.
        /// </summary>
        private void cmbSupplier_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            CustomerType = 0;
            txtSupplierDetails.Text = "";

            if (cmbSupplier.SelectedIndex > 0)
            {
                Contact contact = contactDC.GetContactByID(Common.ToInt(cmbSupplier.SelectedValue));
                txtSupplierDetails.Text = contact.ContactAddress.AddressLine1 + Environment.NewLine + contact.ContactAddress.AddressLine2
                                        + Environment.NewLine + contact.ContactAddress.AddressCity + " - " + contact.ContactAddress.AddressZipCode
                                        + Environment.NewLine + contact.ContactAddress.AddressState;
                CustomerType = contact.ContactCustomerType;

                // Taxes depend on CustomerType, so every row is recalculated when a real supplier
                // is chosen. Choosing the placeholder entry does not recalculate, so rows keep
                // their previous tax amounts.
                CalculateTotals();
            }
        }

        /// <summary>
        /// Shared ValueChanged handler of the gross, tax, round-off, bill, damage and net boxes.
        /// CalculateGrandTotals itself sets round-off, bill and net, so it comes back here and
        /// settles once a pass leaves those values as they were.
        /// </summary>
        private void txtGrandTotalTextBox_ValueChanged(object sender, EventArgs e)
        {
            CalculateGrandTotals();
        }

        /// <summary>
        /// Kept as text so CellEndEdit can compare it with the committed value whatever the
        /// column's type.
        /// </summary>
        private void rgRMPurchaseDetail_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// Order matters: pending edits are committed, UpdateMasters turns a typed new name into a
        /// placeholder ID, and only then is the value compared with oldValue; an unchanged value
        /// skips the raw-material fill and CalculateTotals.
        /// </summary>
        private void rgRMPurchaseDetail_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                rgRMPurchaseDetail.EndEdit();
                rgRMPurchaseDetail.EndUpdate();
                UpdateMasters(e);
                var value = Common.ToString(e.Value);
                if (value == oldValue) return;

                // Choosing an item by name or description fills the whole row from the stored raw
                // material. Placeholder IDs are negative and fail the > 0 test, so a newly typed
                // item keeps whatever the user put in the other cells.
                if (e.Column.Name == "RMPurchaseDetailDNo" || e.Column.Name == "RMPurchaseDetailDescription")
                {
                    if (Common.ToInt(e.Value) > 0)
                    {
                        RawMaterial rm = rawMaterialDC.GetRawMaterialByID(Common.ToInt(e.Value));
                        // Name and description cells take the same raw-material ID, so each column
                        // shows its own text for one item.
                        e.Row.Cells["RMPurchaseDetailRawMaterialID"].Value = rm.RawMaterialID;
                        e.Row.Cells["RMPurchaseDetailDNo"].Value = rm.RawMaterialID;
                        e.Row.Cells["RMPurchaseDetailDescription"].Value = rm.RawMaterialID;
                        e.Row.Cells["RMPurchaseDetailHSN"].Value = rm.RawMaterialHSN;
                        e.Row.Cells["RMPurchaseDetailWidth"].Value = rm.RawMaterialWidth;
                        e.Row.Cells["MeasurementUnit"].Value = rm.RawMaterialMeasureUnit;
                        e.Row.Cells["RMPurchaseDetailGroup"].Value = rm.RawMaterialGroupID;
                        e.Row.Cells["RMPurchaseDetailType"].Value = rm.RawMaterialTypeID;
                    }
                }

                // Commits the cell values written above before CalculateTotals reads the row.
                rgRMPurchaseDetail.EndEdit();
                rgRMPurchaseDetail.EndUpdate();

                CalculateTotals();
            }
            catch (Exception ex)
            {
                // Exceptions from the raw-material lookup, the tax lookup or the totals are shown
                // as a message rather than left to the grid.
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Handles the two image buttons of a row; the chosen file path is kept in the hidden image
        /// cell and shown in pictureBox1.
        /// </summary>
        private void rgRMPurchaseDetail_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "BrowseImage")
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Multiselect = false;
                openFileDialog1.Filter = "All Files (*.*)|*.bmp;*.jpg;*.jpeg;*.png;*.tif;*.tiff";
                // On cancel FileName is the empty string, so the row's image path becomes empty.
                openFileDialog1.ShowDialog();
                e.Row.Cells["RMPurchaseDetailImage"].Value = openFileDialog1.FileName;
                pictureBox1.ImageLocation = openFileDialog1.FileName;
            }
            else if (e.Column.Name == "RemoveImage")
            {
                // Removing clears only the stored path and the preview; the file itself is
                // untouched.
                e.Row.Cells["RMPurchaseDetailImage"].Value = "";
                pictureBox1.Image = null;
            }
        }

        /// <summary>
        /// Seeds a new grid row so CalculateTotals has numbers to work with: Calc. On total
        /// quantity, one unit and zeros elsewhere. With Qty Per Unit at 0 such a row is skipped by
        /// Save until a quantity is entered.
        /// </summary>
        private void rgRMPurchaseDetail_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            // ObleNix hides the group, type, unit and calc columns, so their values are filled in
            // here.
            if (AppConfig.DatabaseName == DatabaseName.ObleNix.ToString())
            {
                // Group and type ID 1 and the unit "MTRS" fill the hidden columns; being positive,
                // these IDs pass through SaveGroup and SaveType unchanged.
                e.Row.Cells["RMPurchaseDetailGroup"].Value = 1;
                e.Row.Cells["RMPurchaseDetailType"].Value = 1;
                e.Row.Cells["MeasurementUnit"].Value = "MTRS";
                e.Row.Cells["RMPurchaseDetailCalc"].Value = _CalculationOnTotalQty;
                e.Row.Cells["RMPurchaseDetailQtyPerUnit"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotalQty"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotalUnits"].Value = 1;
                e.Row.Cells["RMPurchaseDetailRatePer"].Value = 0;
                e.Row.Cells["RMPurchaseDetailPrice"].Value = 0;
                e.Row.Cells["RMPurchaseDetailCGSTPercent"].Value = 0;
                e.Row.Cells["RMPurchaseDetailCGSTAmount"].Value = 0;
                e.Row.Cells["RMPurchaseDetailSGSTPercent"].Value = 0;
                e.Row.Cells["RMPurchaseDetailSGSTAmount"].Value = 0;
                e.Row.Cells["RMPurchaseDetailIGSTPercent"].Value = 0;
                e.Row.Cells["RMPurchaseDetailIGSTAmount"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotal"].Value = 0;
            }
            else
            {
                // Same starting numbers without group, type and unit, which the user picks in the
                // visible columns.
                e.Row.Cells["RMPurchaseDetailCalc"].Value = _CalculationOnTotalQty;
                e.Row.Cells["RMPurchaseDetailQtyPerUnit"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotalQty"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotalUnits"].Value = 1;
                e.Row.Cells["RMPurchaseDetailRatePer"].Value = 0;
                e.Row.Cells["RMPurchaseDetailPrice"].Value = 0;
                e.Row.Cells["RMPurchaseDetailCGSTPercent"].Value = 0;
                e.Row.Cells["RMPurchaseDetailCGSTAmount"].Value = 0;
                e.Row.Cells["RMPurchaseDetailSGSTPercent"].Value = 0;
                e.Row.Cells["RMPurchaseDetailSGSTAmount"].Value = 0;
                e.Row.Cells["RMPurchaseDetailIGSTPercent"].Value = 0;
                e.Row.Cells["RMPurchaseDetailIGSTAmount"].Value = 0;
                e.Row.Cells["RMPurchaseDetailTotal"].Value = 0;
            }
        }

        /// <summary>
        /// Every dropdown editor the grid asks for is swapped for
        /// Components.CustomRadDropDownListEditor; UpdateMasters then reads the current cell's Tag
        /// after edits in these columns.
        /// </summary>
        private void rgRMPurchaseDetail_EditorRequired(object sender, EditorRequiredEventArgs e)
        {
            if (e.EditorType == typeof(RadDropDownListEditor))
                e.EditorType = typeof(Components.CustomRadDropDownListEditor);
        }

        /// <summary>
        /// Shows the current row's image; no current row, an empty path or a path to a file that no
        /// longer exists all clear the picture box.
        /// </summary>
        private void rgRMPurchaseDetail_SelectionChanged(object sender, EventArgs e)
        {
            string ImagePath = "";
            GridViewRowInfo row = rgRMPurchaseDetail.CurrentRow;
            if (row == null)
            {
                pictureBox1.Image = null;
                return;
            }
            ImagePath = Common.ToString(row.Cells["RMPurchaseDetailImage"].Value);
            if (!string.IsNullOrWhiteSpace(ImagePath))
            {
                if (System.IO.File.Exists(ImagePath))
                    pictureBox1.ImageLocation = ImagePath;
                else
                    pictureBox1.Image = null;
            }
            else
                pictureBox1.Image = null;
        }

        /// <summary>
        /// Adding or deleting a row changes every sum, so all totals are recalculated.
        /// </summary>
        private void rgRMPurchaseDetail_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateTotals();
        }

        private void rgRMPurchaseDetail_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateTotals();
        }

        /// <summary>
        /// Fields are cleared before the groups are enabled, so lblRMPurchaseID is "0" and Save
        /// treats the entry as a new purchase.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();
            grpSupplier.Enabled = true;
            grpBillDetails.Enabled = true;
            grpTotals.Enabled = true;
            grpNotes.Enabled = true;
            rgRMPurchaseDetail.Enabled = true;
            rgPaymentHistory.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            cmbSupplier.Focus();
        }

        /// <summary>
        /// Leaves editing without saving: inputs are disabled and then cleared, so the purchase
        /// shown before is gone from the form.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            grpSupplier.Enabled = false;
            grpBillDetails.Enabled = false;
            grpTotals.Enabled = false;
            grpNotes.Enabled = false;
            rgRMPurchaseDetail.Enabled = false;
            rgPaymentHistory.Enabled = false;
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        /// <summary>
        /// Deletes the purchase whose ID sits in the hidden lblRMPurchaseID, which is "0" when
        /// nothing is loaded; after a Yes the form is cleared and locked.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            DialogResult option = RadMessageBox.Show("Are you sure you wish to delete this RM-Purchase permanently ?", "Confirm Delete", System.Windows.Forms.MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
            if (option == System.Windows.Forms.DialogResult.Yes)
            {
                rmPurchaseDC.DeleteRMPurchase(Common.ToInt(lblRMPurchaseID.Text));
                ClearAllFields();
                grpSupplier.Enabled = false;
                grpBillDetails.Enabled = false;
                grpTotals.Enabled = false;
                grpNotes.Enabled = false;
                rgRMPurchaseDetail.Enabled = false;
                rgPaymentHistory.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }

        /// <summary>
        /// lblRMPurchaseID keeps the loaded ID, so the next Save sends that ID and skips the
        /// duplicate check.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpSupplier.Enabled = true;
            grpBillDetails.Enabled = true;
            grpTotals.Enabled = true;
            grpNotes.Enabled = true;
            rgRMPurchaseDetail.Enabled = true;
            rgPaymentHistory.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }
        #region SaveInvoice
        /// <summary>
        /// The header goes first because every detail needs the ID that SaveRMPurchase returns. On
        /// any exception the cursor is restored and a message shown, and the groups stay enabled so
        /// the user can retry.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            int GroupID = 0;
            int TypeID = 0;
            int ProductID = 0;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Commits a cell still being edited so its value is saved.
                rgRMPurchaseDetail.EndEdit();
                rgRMPurchaseDetail.EndUpdate();
                // Only a new purchase (ID 0) is checked for an earlier one with the same supplier,
                // bill number and bill date; a positive count stops the save before anything is
                // written.
                if (Common.ToInt(lblRMPurchaseID.Text) == 0)
                {
                    int DuplicatePurchase = rmPurchaseDC.CheckDuplicateRMPurchase(Common.ToInt(cmbSupplier.SelectedValue), txtBillNumber.Text.Trim(), dtpBillDate.Value);
                    if (DuplicatePurchase > 0)
                    {
                        Cursor = Cursors.Default;
                        RadMessageBox.Show("This purchase has already been entered.", "Duplicate Purchase.", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                        return;
                    }
                }

                RMPurchase rmPurchase = new RMPurchase();
                rmPurchase.RMPurchaseID = Common.ToInt(lblRMPurchaseID.Text);
                rmPurchase.RMSupplierID = Common.ToInt(cmbSupplier.SelectedValue);
                rmPurchase.RMPurchaseBillNo = txtBillNumber.Text.Trim();
                rmPurchase.RMPurchaseBillDate = dtpBillDate.Value;
                rmPurchase.RMPurchaseCreditDays = Common.ToInt(txtCreditDays.Text);
                rmPurchase.RMPurchaseGrossAmount = Common.ToDouble(txtGrossAmount.Value);
                rmPurchase.RMPurchaseDiscountPercent = Common.ToDouble(txtDiscountPercent.Value);
                rmPurchase.RMPurchaseDiscountAmount = Common.ToDouble(txtDiscountAmount.Value);
                rmPurchase.RMPurchaseTaxableAmount = Common.ToDouble(txtTaxableAmount.Value);
                rmPurchase.RMPurchaseCGSTAmount = Common.ToDouble(txtCGSTAmount.Value);
                rmPurchase.RMPurchaseSGSTAmount = Common.ToDouble(txtSGSTAmount.Value);
                rmPurchase.RMPurchaseIGSTAmount = Common.ToDouble(txtIGSTAmount.Value);
                rmPurchase.RMPurchaseRoundOff = Common.ToDouble(txtRoundOff.Value);
                rmPurchase.RMPurchaseBillAmount = Common.ToDouble(txtBillAmount.Value);
                rmPurchase.RMPurchaseDamage = Common.ToDouble(txtDamage.Value);
                rmPurchase.RMPurchaseNetAmount = Common.ToDouble(txtNetAmount.Value);
                rmPurchase.RMPurchaseNotes = txtNotes.Text;
                // The returned ID replaces the one sent, so a new purchase has its stored ID
                // before the details are written.
                rmPurchase.RMPurchaseID = rmPurchaseDC.SaveRMPurchase(rmPurchase, null);

                foreach (GridViewRowInfo dr in rgRMPurchaseDetail.Rows)
                {
                    #region Save Purchase Details

                    GroupID = 0;
                    TypeID = 0;
                    ProductID = 0;

                    // Group first, then type, saved under the group, then the raw material, which
                    // needs both; each turns a negative placeholder into a stored record and
                    // passes other IDs through. GetLookupValue supplies the typed text, found
                    // through placeholder entries still in the in-memory lists.
                    GroupID = SaveGroup(Common.ToInt(dr.Cells["RMPurchaseDetailGroup"].Value), GetLookupValue("RMPurchaseDetailGroup", dr), null);
                    TypeID = SaveType(Common.ToInt(dr.Cells["RMPurchaseDetailType"].Value), GetLookupValue("RMPurchaseDetailType", dr), GroupID, null);
                    ProductID = SaveProduct(Common.ToInt(dr.Cells["RMPurchaseDetailDNo"].Value), GetLookupValue("RMPurchaseDetailDNo", dr), GetLookupValue("RMPurchaseDetailDescription", dr),
                        GroupID, GetLookupValue("RMPurchaseDetailGroup", dr), TypeID, GetLookupValue("RMPurchaseDetailType", dr), Common.ToString(dr.Cells["MeasurementUnit"].Value),
                        Common.ToString(dr.Cells["RMPurchaseDetailWidth"].Value), Common.ToString(dr.Cells["RMPurchaseDetailHSN"].Value), null);

                    // Rows without a name and description (SaveProduct returns -1) or with Qty Per
                    // Unit of 0 or less are not saved; a default row whose quantity is still 0 is
                    // dropped even if a rate was entered.
                    if (ProductID > 0 && Common.ToDouble(dr.Cells["RMPurchaseDetailQtyPerUnit"].Value) > 0)
                    {
                        RMPurchaseDetail obj = new RMPurchaseDetail();
                        obj.RMPurchaseID = rmPurchase.RMPurchaseID;
                        obj.RMPurchaseDetailRawMaterialID = ProductID;
                        obj.RMPurchaseDetailHSN = Common.ToString(dr.Cells["RMPurchaseDetailHSN"].Value);
                        obj.RMPurchaseDetailWidth = Common.ToString(dr.Cells["RMPurchaseDetailWidth"].Value);
                        obj.RMPurchaseDetailQtyPerUnit = Common.ToDouble(dr.Cells["RMPurchaseDetailQtyPerUnit"].Value);
                        obj.RMPurchaseDetailTotalQty = Common.ToDouble(dr.Cells["RMPurchaseDetailTotalQty"].Value);
                        obj.RMPurchaseDetailTotalUnits = Common.ToDouble(dr.Cells["RMPurchaseDetailTotalUnits"].Value);
                        obj.RMPurchaseDetailRatePer = Common.ToDouble(dr.Cells["RMPurchaseDetailRatePer"].Value);
                        obj.RMPurchaseDetailDiscountPercent = Common.ToDouble(dr.Cells["RMPurchaseDetailDiscountPercent"].Value);
                        obj.RMPurchaseDetailDiscountAmount = Common.ToDouble(dr.Cells["RMPurchaseDetailDiscountAmount"].Value);
                        obj.RMPurchaseDetailTaxableAmount = Common.ToDouble(dr.Cells["RMPurchaseDetailTaxableAmount"].Value);
                        obj.RMPurchaseDetailPrice = Common.ToDouble(dr.Cells["RMPurchaseDetailPrice"].Value);
                        obj.RMPurchaseDetailCGSTPercent = Common.ToDouble(dr.Cells["RMPurchaseDetailCGSTPercent"].Value);
                        obj.RMPurchaseDetailCGSTAmount = Common.ToDouble(dr.Cells["RMPurchaseDetailCGSTAmount"].Value);
                        obj.RMPurchaseDetailSGSTPercent = Common.ToDouble(dr.Cells["RMPurchaseDetailSGSTPercent"].Value);
                        obj.RMPurchaseDetailSGSTAmount = Common.ToDouble(dr.Cells["RMPurchaseDetailSGSTAmount"].Value);
                        obj.RMPurchaseDetailIGSTPercent = Common.ToDouble(dr.Cells["RMPurchaseDetailIGSTPercent"].Value);
                        obj.RMPurchaseDetailIGSTAmount = Common.ToDouble(dr.Cells["RMPurchaseDetailIGSTAmount"].Value);
                        obj.RMPurchaseDetailTotal = Common.ToDouble(dr.Cells["RMPurchaseDetailTotal"].Value);
                        obj.RMPurchaseDetailImage = Common.ToString(dr.Cells["RMPurchaseDetailImage"].Value);
                        rmPurchaseDC.SaveRMPurchaseDetail(obj);
                        // The row takes the saved IDs in place of placeholders, as the lists are reloaded below.
                        dr.Cells["RMPurchaseDetailDNo"].Value = dr.Cells["RMPurchaseDetailDescription"].Value = ProductID;
                        dr.Cells["RMPurchaseDetailGroup"].Value = GroupID;
                        dr.Cells["RMPurchaseDetailType"].Value = TypeID;
                    }
                    #endregion
                }

                // After the loop the header ID is shown and published through GlobalClass, the
                // lookup lists are reloaded from the database, which drops the placeholders, and
                // the form is locked in Save mode.
                lblRMPurchaseID.Text = rmPurchase.RMPurchaseID.ToString();
                GlobalClass.SearchedRMPurchaseID = rmPurchase.RMPurchaseID;
                PopulateRMProductNumberList(true);
                PopulateRMProductDescList(true);
                PopulateRMGroupList(true);
                PopulateRMTypeList(true);
                grpSupplier.Enabled = false;
                grpBillDetails.Enabled = false;
                grpTotals.Enabled = false;
                grpNotes.Enabled = false;
                rgRMPurchaseDetail.Enabled = false;
                rgPaymentHistory.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        #endregion
        /// <summary>
        /// SearchedRMPurchaseID is zeroed before the search form opens, so a value still 0 once
        /// ShowForm returns means nothing was chosen; a chosen purchase is loaded into cleared
        /// fields and shown read-only.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> Params = new List<object>();
            GlobalClass.SearchedRMPurchaseID = 0;
            BellaLix.Framework.Controllers.ApplicationController.FormController.ShowForm("ucRMPurchaseSearch", "RM Purchase Search", true, "", Params);
            if (GlobalClass.SearchedRMPurchaseID > 0)
            {
                ClearAllFields();
                GetRMPurchaseByID(GlobalClass.SearchedRMPurchaseID);
                grpSupplier.Enabled = false;
                grpBillDetails.Enabled = false;
                grpTotals.Enabled = false;
                grpNotes.Enabled = false;
                rgRMPurchaseDetail.Enabled = false;
                rgPaymentHistory.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        #endregion

        #region Populate Methods

        /// <summary>
        /// Binds the DesignNo/Name column to RMList, showing names and storing RawMaterialID.
        /// FirstTimeLoad true reloads the list from the database; false rebinds the current list so
        /// placeholder entries added by UpdateMasters appear.
        /// </summary>
        private void PopulateRMProductNumberList(bool FirstTimeLoad)
        {
            if (FirstTimeLoad)
                RMList = new RawMaterialDC().GetRawMaterialList(false);
            GridViewComboBoxColumn combobox = (GridViewComboBoxColumn)rgRMPurchaseDetail.Columns["RMPurchaseDetailDNo"];
            combobox.DataSource = BellaLix.Utility.ConversionUtility.ToDataTable<RawMaterial>(RMList);
            combobox.DisplayMember = "RawMaterialName";
            combobox.ValueMember = "RawMaterialID";
        }

        /// <summary>
        /// Same pattern for the Description column with its own list, RMDescList, so name and
        /// description gain placeholders separately.
        /// </summary>
        private void PopulateRMProductDescList(bool FirstTimeLoad)
        {
            if (FirstTimeLoad)
                RMDescList = new RawMaterialDC().GetRawMaterialList(false);
            GridViewComboBoxColumn combobox = (GridViewComboBoxColumn)rgRMPurchaseDetail.Columns["RMPurchaseDetailDescription"];
            combobox.DataSource = BellaLix.Utility.ConversionUtility.ToDataTable<RawMaterial>(RMDescList);
            combobox.DisplayMember = "RawMaterialDescription";
            combobox.ValueMember = "RawMaterialID";
        }

        /// <summary>
        /// Group column over RMGroupList; FirstTimeLoad picks a database reload over a rebind of
        /// the list in memory.
        /// </summary>
        private void PopulateRMGroupList(bool FirstTimeLoad)
        {
            if (FirstTimeLoad)
                RMGroupList = new RawMaterialGroupDC().GetRawMaterialGroupList(false);
            GridViewComboBoxColumn combobox = (GridViewComboBoxColumn)rgRMPurchaseDetail.Columns["RMPurchaseDetailGroup"];
            combobox.DataSource = BellaLix.Utility.ConversionUtility.ToDataTable<RawMaterialGroup>(RMGroupList);
            combobox.DisplayMember = "RawMaterialGroupDescription";
            combobox.ValueMember = "RawMaterialGroupID";
        }

        /// <summary>
        /// Type column over RMTypeList; the column has one list for all rows, so a row's type
        /// choices are not narrowed by its group here.
        /// </summary>
        private void PopulateRMTypeList(bool FirstTimeLoad)
        {
            if (FirstTimeLoad)
                RMTypeList = new RawMaterialTypeDC().GetRawMaterialTypeList(false, -1);
            GridViewComboBoxColumn combobox = (GridViewComboBoxColumn)rgRMPurchaseDetail.Columns["RMPurchaseDetailType"];
            combobox.DataSource = BellaLix.Utility.ConversionUtility.ToDataTable<RawMaterialType>(RMTypeList);
            combobox.DisplayMember = "RawMaterialTypeDescription";
            combobox.ValueMember = "RawMaterialTypeID";
        }

        /// <summary>
        /// Supplier dropdown over contacts of the supplier contact type, with a "Please Select"
        /// entry of ID 0 put first; the supplier handler and ClearAllFields rely on index 0 being
        /// that entry.
        /// </summary>
        private void PopulateSupplierList()
        {
            List<ContactSearch> list = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"),0, false);
            list.Insert(0, new ContactSearch { DisplayName = "Please Select",ContactID =0 });
            cmbSupplier.DataSource = list;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        /// <summary>
        /// Calc. On column over the children of the CalculationOn reference, showing labels and
        /// storing the reference IDs that CalculateTotals compares with _CalculationOnTotalQty.
        /// </summary>
        private void PopulateCalcOn()
        {
            List<Reference> list = generalDC.GetReferenceChildByParentName("CalculationOn");
            GridViewComboBoxColumn combobox = (GridViewComboBoxColumn)rgRMPurchaseDetail.Columns["RMPurchaseDetailCalc"];
            combobox.DataSource = BellaLix.Utility.ConversionUtility.ToDataTable<Reference>(list);
            combobox.DisplayMember = "ReferenceLabel";
            combobox.ValueMember = "ReferenceID";
        }

        /// <summary>
        /// IsClearFields is raised first because setting the total boxes fires their ValueChanged
        /// handlers, which would otherwise recompute round-off, bill and net between the individual
        /// resets. Setting the supplier index to 0 also runs the supplier handler, which blanks
        /// CustomerType.
        /// </summary>
        private void ClearAllFields()
        {
            IsClearFields = true;
            lblRMPurchaseID.Text = "0";
            cmbSupplier.SelectedIndex = 0;
            txtSupplierDetails.Text = "";
            txtBillNumber.Text = "";
            dtpBillDate.Value = DateTime.Today;
            txtCreditDays.Value = 0;
            pictureBox1.Image = null;
            txtGrossAmount.Value = 0;
            txtDiscountPercent.Value = 0;
            txtDiscountAmount.Value = 0;
            txtTaxableAmount.Value = 0;
            txtCGSTAmount.Value = 0;
            txtSGSTAmount.Value = 0;
            txtIGSTAmount.Value = 0;
            txtRoundOff.Value = 0;
            txtBillAmount.Value = 0;
            txtDamage.Value = 0;
            txtNetAmount.Value = 0;
            txtNotes.Text = "";
            // Each grid is unbound and then emptied, which covers both a loaded, bound purchase
            // and rows typed in by hand.
            rgRMPurchaseDetail.DataSource = null;
            rgRMPurchaseDetail.Rows.Clear();
            rgPaymentHistory.DataSource = null;
            rgPaymentHistory.Rows.Clear();
            IsClearFields = false;
        }

        /// <summary>
        /// The supplier is set before the grid is bound, so the supplier handler's CalculateTotals
        /// sees only the rows present then, none after ClearAllFields. The total boxes are set last
        /// from the stored figures; IsSearchData holds back only the discount handlers, so the
        /// other boxes still run CalculateGrandTotals as they change.
        /// </summary>
        private void GetRMPurchaseByID(int RMPurchaseID)
        {
            try
            {
                IsSearchData = true;
                RMPurchase rmPurchase = rmPurchaseDC.GetRMPurchaseByID(RMPurchaseID);
                lblRMPurchaseID.Text = rmPurchase.RMPurchaseID.ToString();
                cmbSupplier.SelectedValue = rmPurchase.RMSupplierID;
                txtBillNumber.Text = rmPurchase.RMPurchaseBillNo;
                dtpBillDate.Value = rmPurchase.RMPurchaseBillDate;
                txtCreditDays.Value = rmPurchase.RMPurchaseCreditDays;
                txtNotes.Text = rmPurchase.RMPurchaseNotes;
                // Rows come straight from the stored details and CalculateTotals is not called, so
                // row prices and taxes show as saved.
                rgRMPurchaseDetail.DataSource = rmPurchase.RMPurchaseDetails;
                rgRMPurchaseDetail.EndUpdate();
                rgRMPurchaseDetail.Refresh();
                if (rgRMPurchaseDetail.Rows.Count > 0) rgRMPurchaseDetail.Rows[0].IsCurrent = true;

                // Payments recorded against this purchase fill the Payment tab.
                List<PaymentHistory> PaymentList = new RMPaymentDC().GetPaymentHistoryByInvoiceID(rmPurchase.RMPurchaseID);
                rgPaymentHistory.DataSource = PaymentList;
                if (rgPaymentHistory.Rows.Count > 0) rgPaymentHistory.Rows[0].IsCurrent = true;
                txtGrossAmount.Value = Common.ToDecimal(rmPurchase.RMPurchaseGrossAmount);
                txtDiscountPercent.Value = Common.ToDecimal(rmPurchase.RMPurchaseDiscountPercent);
                txtDiscountAmount.Value = Common.ToDecimal(rmPurchase.RMPurchaseDiscountAmount);
                txtTaxableAmount.Value = Common.ToDecimal(rmPurchase.RMPurchaseTaxableAmount);
                txtCGSTAmount.Value = Common.ToDecimal(rmPurchase.RMPurchaseCGSTAmount);
                txtSGSTAmount.Value = Common.ToDecimal(rmPurchase.RMPurchaseSGSTAmount);
                txtIGSTAmount.Value = Common.ToDecimal(rmPurchase.RMPurchaseIGSTAmount);
                txtRoundOff.Value = Common.ToDecimal(rmPurchase.RMPurchaseRoundOff);
                txtBillAmount.Value = Common.ToDecimal(rmPurchase.RMPurchaseBillAmount);
                txtDamage.Value = Common.ToDecimal(rmPurchase.RMPurchaseDamage);
                txtNetAmount.Value = Common.ToDecimal(rmPurchase.RMPurchaseNetAmount);
            }
            catch (Exception ex)
            {
                // Errors are shown as a message; finally clears IsSearchData even then, so the
                // discount handlers work again.
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
            finally
            {
                IsSearchData = false;
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// Per row: total quantity = qty per unit × units; the discount is the header percent of
        /// the rate; taxable = rate − discount, per unit; price uses total quantity or units
        /// according to Calc. On. Example: 2.5 × 4 units = 10, rate 100, 10% gives discount 10 and
        /// taxable 90; on total quantity price 900, gross 1000, discount 100; on units price 360,
        /// gross 400, discount 40.
        /// </summary>
        private void CalculateTotals()
        {
            double Discount = 0;
            double gwt = 0;

            double GrossAmount = 0;
            double DiscountAmount = 0;
            double TotalCGSTAmount = 0;
            double TotalSGSTAmount = 0;
            double TotalIGSTAmount = 0;
            double BillAmount = 0;

            // Commits the editor's pending value so the loop reads it.
            rgRMPurchaseDetail.EndEdit();
            rgRMPurchaseDetail.EndUpdate();

            foreach (GridViewRowInfo row in rgRMPurchaseDetail.Rows)
            {
                double QtyPerUnit = Common.ToDouble(row.Cells["RMPurchaseDetailQtyPerUnit"].Value);
                double TotalUnits = Common.ToDouble(row.Cells["RMPurchaseDetailTotalUnits"].Value);
                double RatePerMeter = Common.ToDouble(row.Cells["RMPurchaseDetailRatePer"].Value);
                double TotalQty = (QtyPerUnit * TotalUnits);
                double TaxableValue = 0;

                row.Cells["RMPurchaseDetailTotalQty"].Value = TotalQty;
                // Every row gets the same header discount percent; the discount amount cell shows
                // 0 when the percent is 0.
                row.Cells["RMPurchaseDetailDiscountPercent"].Value = Common.ToDouble(txtDiscountPercent.Value);
                double RateDiscount = (Common.ToDouble(txtDiscountPercent.Value) / 100) * RatePerMeter;
                row.Cells["RMPurchaseDetailDiscountAmount"].Value = (Common.ToDouble(txtDiscountPercent.Value) > 0) ? RateDiscount : 0;
                // The taxable amount cell holds the discounted rate per unit, not a row total;
                // CalculateTax passes it to the tax lookup.
                TaxableValue = RatePerMeter - RateDiscount;
                row.Cells["RMPurchaseDetailTaxableAmount"].Value = TaxableValue;
                if (Common.ToInt(row.Cells["RMPurchaseDetailCalc"].Value) == _CalculationOnTotalQty)
                {
                    row.Cells["RMPurchaseDetailPrice"].Value = (TotalQty * TaxableValue);
                    gwt = (TotalQty * RatePerMeter);
                    Discount = ((TotalQty * RatePerMeter) - (TotalQty * TaxableValue));
                }
                else
                {
                    row.Cells["RMPurchaseDetailPrice"].Value = (TotalUnits * TaxableValue);
                    gwt = (TotalUnits*RatePerMeter);
                    Discount = ((TotalUnits * RatePerMeter) - (TotalUnits * TaxableValue));
                }
                // CalculateTax reads the Price and taxable cells just written, so it must come
                // after them; it fills the tax and Total cells summed below.
                CalculateTax(row);
                rgRMPurchaseDetail.EndEdit();
                rgRMPurchaseDetail.EndUpdate();
              

                // gwt and Discount are set in both branches, so each row adds only its own values.
                GrossAmount += gwt;
                DiscountAmount += Discount;
                TotalCGSTAmount += Common.ToDouble(row.Cells["RMPurchaseDetailCGSTAmount"].Value);
                TotalSGSTAmount += Common.ToDouble(row.Cells["RMPurchaseDetailSGSTAmount"].Value);
                TotalIGSTAmount += Common.ToDouble(row.Cells["RMPurchaseDetailIGSTAmount"].Value);
                BillAmount += Common.ToDouble(row.Cells["RMPurchaseDetailTotal"].Value);
            }

            // Header taxable is gross minus discount, e.g. 1000 − 100 = 900. Each changed box
            // fires its ValueChanged handler; setting the bill amount from the row totals runs
            // CalculateGrandTotals, which rewrites it as net plus round-off.
            txtGrossAmount.Value = Common.ToDecimal(GrossAmount);
            txtDiscountAmount.Value = Common.ToDecimal(DiscountAmount);
            txtTaxableAmount.Value = txtGrossAmount.Value - txtDiscountAmount.Value;
            txtCGSTAmount.Value = Common.ToDecimal(TotalCGSTAmount);
            txtSGSTAmount.Value = Common.ToDecimal(TotalSGSTAmount);
            txtIGSTAmount.Value = Common.ToDecimal(TotalIGSTAmount);
            txtBillAmount.Value = Common.ToDecimal(BillAmount);
        }

        /// <summary>
        /// Local suppliers get CGST and SGST, inter-state suppliers IGST, each rounded to 2 places
        /// on Price: for Price 900 at 2.5% each, CGST 22.50 and SGST 22.50; at 5% IGST 45.00. Any
        /// other customer type, or an earlier bill date, leaves the tax cells as they were, for a
        /// new row the zeros from DefaultValuesNeeded.
        /// </summary>
        private void CalculateTax(GridViewRowInfo row)
        {
            string HSN = Common.ToString(row.Cells["RMPurchaseDetailHSN"].Value);
            double TaxableAmount = Common.ToDouble(row.Cells["RMPurchaseDetailTaxableAmount"].Value);
            double Price = Common.ToDouble(row.Cells["RMPurchaseDetailPrice"].Value);

            if (dtpBillDate.Value >= GSTEffectiveDate && CustomerType == generalDC.GetReferenceIdByName("CustomerTypeLocal"))
            {
                // Only the first tax from each lookup is used, so each lookup must return at least
                // one entry; an empty list throws here.
                List<Tax> TaxLocal = taxDC.GetApplicableTax(dtpBillDate.Value, generalDC.GetReferenceIdByName("TaxTypeLocal"), HSN, TaxableAmount);
                List<Tax> TaxCentral = taxDC.GetApplicableTax(dtpBillDate.Value, generalDC.GetReferenceIdByName("TaxTypeCentral"), HSN, TaxableAmount);

                row.Cells["RMPurchaseDetailCGSTPercent"].Value = TaxLocal[0].TaxPercent;
                row.Cells["RMPurchaseDetailSGSTPercent"].Value = TaxCentral[0].TaxPercent;
                row.Cells["RMPurchaseDetailIGSTPercent"].Value = 0;

                row.Cells["RMPurchaseDetailCGSTAmount"].Value = Math.Round(Price * (Common.ToDouble(row.Cells["RMPurchaseDetailCGSTPercent"].Value) / 100), 2);
                row.Cells["RMPurchaseDetailSGSTAmount"].Value = Math.Round(Price * (Common.ToDouble(row.Cells["RMPurchaseDetailSGSTPercent"].Value) / 100), 2);
                row.Cells["RMPurchaseDetailIGSTAmount"].Value = 0;
            }
            else if (dtpBillDate.Value >= GSTEffectiveDate && CustomerType == generalDC.GetReferenceIdByName("CustomerTypeInterState"))
            {
                List<Tax> TaxInterState = taxDC.GetApplicableTax(dtpBillDate.Value, generalDC.GetReferenceIdByName("TaxTypeInterState"), HSN, TaxableAmount);

                row.Cells["RMPurchaseDetailIGSTPercent"].Value = TaxInterState[0].TaxPercent;
                row.Cells["RMPurchaseDetailCGSTPercent"].Value = 0;
                row.Cells["RMPurchaseDetailSGSTPercent"].Value = 0;

                row.Cells["RMPurchaseDetailIGSTAmount"].Value = Math.Round(Price * (Common.ToDouble(row.Cells["RMPurchaseDetailIGSTPercent"].Value) / 100), 2);
                row.Cells["RMPurchaseDetailCGSTAmount"].Value = 0;
                row.Cells["RMPurchaseDetailSGSTAmount"].Value = 0;
            }
            // Row total is Price plus all three tax amounts, rounded to 2 places; e.g. 900 + 22.50
            // + 22.50 + 0 = 945.00.
            row.Cells["RMPurchaseDetailTotal"].Value = Math.Round(Price + Common.ToDouble(row.Cells["RMPurchaseDetailCGSTAmount"].Value) +
                Common.ToDouble(row.Cells["RMPurchaseDetailSGSTAmount"].Value) + Common.ToDouble(row.Cells["RMPurchaseDetailIGSTAmount"].Value), 2);
        }

        /// <summary>
        /// net = gross − discount + CGST + SGST + IGST; round-off moves it to the nearest whole
        /// amount; bill = net + round-off; net amount = bill − damage. Example: 1000 − 100 + 22.70
        /// + 22.70 = 945.40 gives round-off −0.40, bill 945.00 and, with damage 5, net 940.00.
        /// Math.Round takes halves to even, so 944.50 gives −0.50 and 945.50 gives +0.50.
        /// </summary>
        private void CalculateGrandTotals()
        {
            if (!IsClearFields)
            {
                double net = 0;
                // Reads the gross and discount boxes, not the taxable box, so a taxable figure
                // typed by hand does not count.
                net = Common.ToDouble(txtGrossAmount.Value - txtDiscountAmount.Value + 
                    txtCGSTAmount.Value + txtSGSTAmount.Value + txtIGSTAmount.Value);
                txtRoundOff.Value = Common.ToDecimal(Math.Round((Math.Round(net, 0) - Math.Round(net, 2)), 2));
                txtBillAmount.Value = Common.ToDecimal(net) + txtRoundOff.Value;
                txtNetAmount.Value = txtBillAmount.Value - txtDamage.Value;
            }
        }
        #endregion
        #region UpdateMaster
        /// <summary>
        /// When the current cell's Tag is set, its text is matched against the column's list; if
        /// nothing matches, a placeholder with the next negative ID is added, the column is rebound
        /// from memory and the cell takes that ID. The Tag is then cleared, so a later end-edit on
        /// the same cell does nothing here. Other columns fall through.
        /// </summary>
        private void UpdateMasters(GridViewCellEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "RMPurchaseDetailDNo":
                    // Matched on RawMaterialName; a new name typed while RMNumberID is 0 becomes
                    // entry −1 with the same text as its description.
                    if (rgRMPurchaseDetail.CurrentCell.Tag != null)
                    {
                        int rmid = 0;
                        RawMaterial obj = RMList.Find(x => x.RawMaterialName == Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag));
                        if (obj == null)
                        {
                            RMNumberID = RMNumberID - 1;
                            RawMaterial rm = new RawMaterial();
                            rm.RawMaterialID = RMNumberID;
                            rm.RawMaterialName = Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag);
                            rm.RawMaterialDescription = Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag);
                            RMList.Add(rm);
                            // For ObleNix the description column is hidden and mirrors the name
                            // column, so the new entry goes into both lists.
                            if (AppConfig.DatabaseName == DatabaseName.ObleNix.ToString())
                            {
                                RMDescList.Add(rm);
                                PopulateRMProductDescList(false);
                            }
                            PopulateRMProductNumberList(false);
                            rmid = RMNumberID;
                        }
                        else
                            rmid = Common.ToInt(e.Value);
                        rgRMPurchaseDetail.CurrentCell.Value = rmid;
                        rgRMPurchaseDetail.CurrentCell.Tag = null;
                        if (AppConfig.DatabaseName == DatabaseName.ObleNix.ToString())
                        {
                            e.Row.Cells["RMPurchaseDetailDescription"].Value = rmid;
                            e.Row.Cells["RMPurchaseDetailDescription"].Tag = null;
                        }
                    }
                    break;
                // New descriptions take IDs from RMDescID and go into RMDescList only, so they
                // count separately from the name column's placeholders.
                case "RMPurchaseDetailDescription":
                    if (rgRMPurchaseDetail.CurrentCell.Tag != null)
                    {
                        int rmdescid = 0;
                        RawMaterial objdesc = RMDescList.Find(x => x.RawMaterialDescription == Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag));
                        if (objdesc == null)
                        {
                            RMDescID = RMDescID - 1;
                            RawMaterial rm = new RawMaterial();
                            rm.RawMaterialID = RMDescID;
                            rm.RawMaterialDescription = Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag);
                            RMDescList.Add(rm);
                            PopulateRMProductDescList(false);
                            rmdescid = RMDescID;
                        }
                        else
                            rmdescid = Common.ToInt(e.Value);
                        rgRMPurchaseDetail.CurrentCell.Value = rmdescid;
                        rgRMPurchaseDetail.CurrentCell.Tag = null;
                    }
                    break;
                // A new group carries the typed text as both name and description; SaveGroup later
                // finds it by description.
                case "RMPurchaseDetailGroup":
                    if (rgRMPurchaseDetail.CurrentCell.Tag != null)
                    {
                        int groupid = 0;
                        RawMaterialGroup objgrp = RMGroupList.Find(x => x.RawMaterialGroupDescription == Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag));
                        if (objgrp == null)
                        {
                            RMGroupID = RMGroupID - 1;
                            RawMaterialGroup rmgroup = new RawMaterialGroup();
                            rmgroup.RawMaterialGroupID = RMGroupID;
                            rmgroup.RawMaterialGroupDescription = Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag);
                            rmgroup.RawMaterialGroupName = Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag);
                            RMGroupList.Add(rmgroup);
                            PopulateRMGroupList(false);
                            groupid = RMGroupID;
                        }
                        else
                            groupid = Common.ToInt(e.Value);
                        rgRMPurchaseDetail.CurrentCell.Value = groupid;
                        rgRMPurchaseDetail.CurrentCell.Tag = null;
                    }
                    break;
                // Same as the group case; the new type gets its group only when SaveType stores it
                // with the row's group.
                case "RMPurchaseDetailType":
                    if (rgRMPurchaseDetail.CurrentCell.Tag != null)
                    {
                        int typeid = 0;
                        RawMaterialType obj = RMTypeList.Find(x => x.RawMaterialTypeDescription == Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag));
                        if (obj == null)
                        {
                            RMTypeID = RMTypeID - 1;
                            RawMaterialType rmtype = new RawMaterialType();
                            rmtype.RawMaterialTypeID = RMTypeID;
                            rmtype.RawMaterialTypeDescription = Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag);
                            rmtype.RawMaterialTypeName = Common.ToString(rgRMPurchaseDetail.CurrentCell.Tag);
                            RMTypeList.Add(rmtype);
                            PopulateRMTypeList(false);
                            typeid = RMTypeID;
                        }
                        else
                            typeid = Common.ToInt(e.Value);
                        rgRMPurchaseDetail.CurrentCell.Value = typeid;
                        rgRMPurchaseDetail.CurrentCell.Tag = null;
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Imports purchase headers from a chosen .xml file through Tally.TallyPurchase. Each
        /// purchase's RMSupplierName is matched to a supplier's CompanyName; with no match,
        /// RMSupplierID stays as ImportPurchase returned it. Each purchase is saved at once without
        /// a duplicate check, and the form is not refreshed.
        /// </summary>
        private void toolStripControl1_ActionTallyImportClick(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Tally Exported Files|*.xml";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                List<ContactSearch> ContactsList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"),0, false);
                Tally.TallyPurchase obj = new Tally.TallyPurchase();
                List<RMPurchase> PurchaseList = obj.ImportPurchase(dialog.FileName);
                foreach (RMPurchase rmPurchase in PurchaseList)
                {
                    ContactSearch contact = ContactsList.Find(x => x.CompanyName == rmPurchase.RMSupplierName);
                    if (contact != null)
                        rmPurchase.RMSupplierID = contact.ContactID;
                    rmPurchaseDC.SaveRMPurchase(rmPurchase, null);
                }
            }
        }

        /// <summary>
        /// Rows take the header discount percent, so a change reprices them; CalculateTotals reads
        /// the new percent from the box. Nothing happens while loading or clearing, or when the
        /// grid has no rows.
        /// </summary>
        private void txtDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            if (!IsSearchData && !IsClearFields)
            {
                foreach (GridViewRowInfo row in rgRMPurchaseDetail.Rows)
                {
                    CalculateTax(row);
                    CalculateTotals();
                    CalculateGrandTotals();
                }
            }
        }

        private void toolStripControl1_ActionJobWorkClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only IsSearchData is checked here; CalculateGrandTotals itself returns at once while
        /// IsClearFields is set.
        /// </summary>
        private void txtDiscountAmount_ValueChanged(object sender, EventArgs e)
        {
            if (!IsSearchData)
                CalculateGrandTotals();
        }

        /// <summary>
        /// Returns the text the combo column shows for the row's stored ID, such as the typed name
        /// of a placeholder while that entry is still in the bound list; Save calls it before
        /// reloading the lists, since afterwards placeholder IDs no longer resolve to text.
        /// </summary>
        private string GetLookupValue(string ColumnName, GridViewRowInfo row)
        {
            GridViewComboBoxColumn combobox = rgRMPurchaseDetail.Columns[ColumnName] as GridViewComboBoxColumn;
            string str = Common.ToString(combobox.GetLookupValue(row.Cells[ColumnName].Value));
            return str;
        }

        #region SaveNewMasters
        /// <summary>
        /// Positive and zero IDs return unchanged. For a negative ID the list entry with that
        /// description is saved once and given its new ID, so later rows with the same placeholder
        /// get it back: two rows on group −1 "Silk" make one insert, say ID 57, and both return 57.
        /// </summary>
        private int SaveGroup(int GroupID, string GroupDescription, System.Data.SqlClient.SqlTransaction dbTrans)
        {
            if (GroupID < 0)
            {
                RawMaterialGroup obj = RMGroupList.Find(x => x.RawMaterialGroupDescription == GroupDescription);
                if (obj != null && obj.RawMaterialGroupID < 0)
                {
                    RawMaterialGroup Group = new RawMaterialGroup();
                    Group.RawMaterialGroupID = 0;
                    Group.RawMaterialGroupDescription = GroupDescription;
                    Group.RawMaterialGroupName = GroupDescription;
                    Group.RawMaterialGroupActive = true;
                    Group.RawMaterialGroupID = new RawMaterialGroupDC().SaveRawMaterialGroup(Group, dbTrans);
                    obj.RawMaterialGroupID = Group.RawMaterialGroupID;
                    return Group.RawMaterialGroupID;
                }
                else
                    return obj.RawMaterialGroupID;
            }
            else
                return GroupID;
        }

        /// <summary>
        /// Same as SaveGroup for types; a new type is stored under GroupID, which Save has already
        /// resolved.
        /// </summary>
        private int SaveType(int TypeID, string TypeDescription, int GroupID, System.Data.SqlClient.SqlTransaction dbTrans)
        {
            if (TypeID < 0)
            {
                RawMaterialType obj = RMTypeList.Find(x => x.RawMaterialTypeDescription == TypeDescription);
                if (obj != null && obj.RawMaterialTypeID < 0)
                {
                    RawMaterialType Type = new RawMaterialType();
                    Type.RawMaterialTypeID = 0;
                    Type.RawMaterialTypeDescription = TypeDescription;
                    Type.RawMaterialTypeName = TypeDescription;
                    Type.RawMaterialTypeGroupID = GroupID;
                    Type.RawMaterialTypeActive = true;
                    Type.RawMaterialTypeID = new RawMaterialTypeDC().SaveRawMaterialType(Type, dbTrans);
                    obj.RawMaterialTypeID = Type.RawMaterialTypeID;
                    return Type.RawMaterialTypeID;
                }
                else // return the existing ID
                    return obj.RawMaterialTypeID;
            }
            else // Return original ID
                return TypeID;
        }

        /// <summary>
        /// Finds or creates the raw material for a row. Name and description both blank returns −1,
        /// which makes Save skip the row. Otherwise GetProductDetails is asked for a match on name,
        /// description, group and type; the first match's RawMaterialID is used, or a new active
        /// raw material is saved with the row's unit, width and HSN.
        /// </summary>
        private int SaveProduct(int RawMaterialID, string rmName, string rmDescription, int GroupID, string GroupName,
            int TypeID, string TypeName, string MeasureUnit, string Width, string HSN, System.Data.SqlClient.SqlTransaction dbTrans)
        {
                if (string.IsNullOrWhiteSpace(rmName) && string.IsNullOrWhiteSpace(rmDescription))
                    return -1;

                DataTable tbl = rmPurchaseDC.GetProductDetails(rmName, rmDescription, GroupID, TypeID, dbTrans);

                if (tbl.Rows.Count == 0)
                {
                    RawMaterial RawMaterial = new RawMaterial();
                    RawMaterial.RawMaterialID = 0;
                    RawMaterial.RawMaterialName = rmName;
                    RawMaterial.RawMaterialDescription = rmDescription;
                    RawMaterial.RawMaterialGroupID = GroupID;
                    RawMaterial.RawMaterialTypeID = TypeID;
                    RawMaterial.RawMaterialMeasureUnit = MeasureUnit;
                    RawMaterial.RawMaterialWidth = Width;
                    RawMaterial.RawMaterialHSN = HSN;
                    RawMaterial.RawMaterialActive = true;
                    RawMaterial.RawMaterialID = rawMaterialDC.SaveRawMaterial(RawMaterial, dbTrans);
                    return RawMaterial.RawMaterialID;
                }
                else
                    return Common.ToInt(tbl.Rows[0]["RawMaterialID"]);
        }
        #endregion
    }
}
