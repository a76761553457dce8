/*
 * Records a return of raw material to a supplier against one of that supplier's purchase bills. On
 * load, the grid's material column is bound to the raw materials, and the supplier and transporter
 * lists are filled. Choosing a supplier shows its address, stores its customer type and loads its
 * bills. Choosing a bill copies the bill's lines into the grid and totals them. Editing a row's
 * return quantity or rate recomputes that row's amounts, then the header totals, net amount and
 * round-off. The hidden lblRMPurchaseReturnID label carries the current record ID between
 * handlers, with 0 meaning not yet saved; Save writes the header first and then its detail rows
 * under the ID it returns.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using BellaLix.Framework.DTO;
using BellaLix.Framework.Controllers;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Enums;
using Telerik.WinControls.Data;
using System.Collections.Generic;
using Telerik.WinControls.Primitives;

namespace BellaLix.UI.Controls
{
    public partial class ucRMPurchaseReturn : BellaLix.UI.CustomControls.CustomUserControl
    {
        /// <summary>
        /// Data-access controllers kept for the control's lifetime. PopulateRMProductList and
        /// rcbPurchaseList_SelectedIndexChanged create their own controller instances instead of
        /// using these fields.
        /// </summary>
        private ContactDC contactDC = new ContactDC();
        private GeneralDC generalDC = new GeneralDC();
        private RawMaterialDC rawMaterialDC = new RawMaterialDC();
        private RMPurchaseDC rmPurchaseDC = new RMPurchaseDC();
        private RMPurchaseReturnDC rmPurchaseReturnDC = new RMPurchaseReturnDC();
        private TaxDC taxDC = new TaxDC();
        /// <summary>
        /// Text of a grid cell captured when editing starts. CellEndEdit compares the new text with
        /// it, so an edit that leaves the text unchanged skips all recalculation.
        /// </summary>
        private string oldValue = "";

        public ucRMPurchaseReturn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Customer type of the selected supplier contact, reset to 0 whenever the supplier
        /// changes. CalculateTax compares it with the local and inter-state reference IDs to choose
        /// CGST plus SGST or IGST alone.
        /// </summary>
        private int CustomerType { get; set; }
        /// <summary>
        /// Cut-off date for CalculateTax. Only invoice dates on or after this value get tax
        /// percentages looked up.
        /// </summary>
        private DateTime GSTEffectiveDate { get; set; }

        private void ucRMPurchaseReturn_Load(object sender, EventArgs e)
        {
            rgProduct.GridViewElement.TableElement.TableHeaderHeight = 40;

            // The product list is bound first so the combo column can show material names for the
            // raw material IDs held in any rows bound later.
            PopulateRMProductList();
            PopulateSupplierList();
            PopulateTransporterList();

            // The designer leaves every input group and the grid disabled. They become editable
            // only through Add or Edit.
            this.toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        private void cmbSupplier_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The customer type and address are cleared before the index test, so picking the
            // placeholder leaves both empty.
            CustomerType = 0;

            txtSupplierDetails.Text = "";

            // Index 0 is the "Please Select" entry inserted by PopulateSupplierList, so only real
            // suppliers are looked up.
            if (cmbSupplier.SelectedIndex > 0)
            {
                Contact contact = contactDC.GetContactByID(BellaLix.Utility.Common.ToInt(cmbSupplier.SelectedValue));
                txtSupplierDetails.Text = contact.ContactAddress.AddressLine1 + Environment.NewLine + contact.ContactAddress.AddressLine2 + Environment.NewLine + contact.ContactAddress.AddressCity + " - " + contact.ContactAddress.AddressZipCode + Environment.NewLine + contact.ContactAddress.AddressState;
                CustomerType = contact.ContactCustomerType;
            }

            // The bill list is reloaded only for a real supplier. Picking the placeholder leaves
            // the bill list that was loaded before.
            if (cmbSupplier.SelectedIndex > 0)
                PopulateRMPurchaseList(BellaLix.Utility.Common.ToInt(cmbSupplier.SelectedValue), 0);
        }

        #region Grid Events

        private void rgProduct_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // The old value is read by column index from the row, before the editor changes the
            // cell.
            this.oldValue = BellaLix.Utility.Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        private void rgProduct_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Commits the active editor so the row cells read below hold the value just typed.
                rgProduct.EndEdit();
                rgProduct.EndUpdate();

                string newValue = BellaLix.Utility.Common.ToString(e.Value);

                if (newValue == oldValue)
                    return;

                // When the rate changes, the discount amount is recomputed from the row's discount
                // percent and rounded to a whole number. Example: rate 105.50 at 10% gives 10.55,
                // which rounds to 11, so the taxable value becomes 94.50. A percent of 0 or less
                // gives a discount of 0.
                if (e.Column.Name == "RMPurchaseReturnDetailRatePer")
                {
                    double RatePer = Math.Round(BellaLix.Utility.Common.ToDouble(e.Row.Cells["RMPurchaseReturnDetailRatePer"].Value), 2);
                    double DiscPercent = BellaLix.Utility.Common.ToDouble(e.Row.Cells["RMPurchaseReturnDetailDiscountPercent"].Value);
                    double DiscAmount = 0;
                    if (DiscPercent > 0)
                        DiscAmount = Math.Round((RatePer * (DiscPercent / 100)));
                    e.Row.Cells["RMPurchaseReturnDetailDiscountAmount"].Value = DiscAmount;
                    e.Row.Cells["RMPurchaseReturnDetailTaxableValue"].Value = RatePer - DiscAmount;
                }

                // Despite the variable name, this reads the Return Qty column
                // (RMPurchaseReturnDetailTotalQty), which is the only quantity that drives the row
                // amounts.
                double QtyPerUnit = BellaLix.Utility.Common.ToDouble(e.Row.Cells["RMPurchaseReturnDetailTotalQty"].Value);
                double TaxableValue = BellaLix.Utility.Common.ToDouble(e.Row.Cells["RMPurchaseReturnDetailTaxableValue"].Value);
                double CGSTPercent = BellaLix.Utility.Common.ToDouble(e.Row.Cells["RMPurchaseReturnDetailCGSTPercent"].Value);
                double SGSTPercent = BellaLix.Utility.Common.ToDouble(e.Row.Cells["RMPurchaseReturnDetailSGSTPercent"].Value);
                double IGSTPercent = BellaLix.Utility.Common.ToDouble(e.Row.Cells["RMPurchaseReturnDetailIGSTPercent"].Value);
                double Amount = 0;
                double CGSTAmount = 0;
                double SGSTAmount = 0;
                double IGSTAmount = 0;

                // Price is return quantity times taxable value, and each tax is a percentage of
                // that price, all rounded to 2 places. Example: 10 × 94.50 = 945.00; CGST 9% =
                // 85.05, SGST 9% = 85.05, IGST 0, so the total is 1115.10.
                if (QtyPerUnit > 0)
                {
                    Amount = Math.Round(QtyPerUnit * TaxableValue, 2);
                    CGSTAmount = Math.Round(Amount * (CGSTPercent / 100), 2);
                    SGSTAmount = Math.Round(Amount * (SGSTPercent / 100), 2);
                    IGSTAmount = Math.Round(Amount * (IGSTPercent / 100), 2);

                    e.Row.Cells["RMPurchaseReturnDetailPrice"].Value = Amount;
                    e.Row.Cells["RMPurchaseReturnDetailCGSTAmount"].Value = CGSTAmount;
                    e.Row.Cells["RMPurchaseReturnDetailSGSTAmount"].Value = SGSTAmount;
                    e.Row.Cells["RMPurchaseReturnDetailIGSTAmount"].Value = IGSTAmount;
                    e.Row.Cells["RMPurchaseReturnDetailTotal"].Value = Amount + CGSTAmount + SGSTAmount + IGSTAmount;

                }
                else
                {
                    // A return quantity of zero or below is forced back to 0, and every amount in
                    // the row is zeroed. Such a row then adds nothing to the header totals.
                    e.Row.Cells["RMPurchaseReturnDetailTotalQty"].Value = 0;
                    e.Row.Cells["RMPurchaseReturnDetailPrice"].Value = 0;
                    e.Row.Cells["RMPurchaseReturnDetailCGSTAmount"].Value = 0;
                    e.Row.Cells["RMPurchaseReturnDetailSGSTAmount"].Value = 0;
                    e.Row.Cells["RMPurchaseReturnDetailIGSTAmount"].Value = 0;
                    e.Row.Cells["RMPurchaseReturnDetailTotal"].Value = 0;
                }

                rgProduct.EndEdit();
                rgProduct.EndUpdate();
                // Row totals are final at this point, so the header sums read consistent cells.
                CalculateTotals();

            }
            catch (Exception exc)
            {
                // Any exception is shown to the user. Cells assigned before the failure keep their
                // new values.
                RadMessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        #endregion

        #region Populate Lists & Total

        private void PopulateRMProductList()
        {
            // A false argument is passed to the list call as written. The list becomes the data
            // source of the material combo column.
            List<RawMaterial> rawMaterialList = new RawMaterialDC().GetRawMaterialList(false);
            GridViewComboBoxColumn colProduct = (GridViewComboBoxColumn)rgProduct.Columns["RMPurchaseReturnDetailDNo"];
            // ValueMember RawMaterialID matches the column's field
            // RMPurchaseReturnDetailRawMaterialID, so each stored ID is displayed as its
            // RawMaterialName.
            colProduct.DataSource = rawMaterialList;
            colProduct.DisplayMember = "RawMaterialName";
            colProduct.ValueMember = "RawMaterialID";
        }

        private void PopulateSupplierList()
        {
            // Suppliers are contacts whose type matches the "ContactTypeSupplier" reference. The
            // placeholder with ContactID 0 keeps index 0 reserved, which the handlers test with
            // SelectedIndex > 0, and Save turns that selection into supplier ID 0.
            List<ContactSearch> supplierList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);
            supplierList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            cmbSupplier.DataSource = supplierList;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        private void PopulateTransporterList()
        {
            // Transporters are loaded the same way but displayed by CompanyName, so the
            // placeholder sets CompanyName rather than DisplayName.
            List<ContactSearch> transporterList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeTransporter"), 0, false);
            transporterList.Insert(0, new ContactSearch { ContactID = 0, CompanyName = "Please Select" });
            cmbTransporter.DataSource = transporterList;
            cmbTransporter.ValueMember = "ContactID";
            cmbTransporter.DisplayMember = "CompanyName";
            // The placeholder is selected explicitly, so a new return starts with transporter ID
            // 0.
            cmbTransporter.SelectedIndex = 0;
        }

        #endregion

        #region Toolbar Events

        private void ClearAllFields()
        {
            // An ID of "0" makes the next Save take the new-record path, which draws a fresh
            // sequence number.
            this.lblRMPurchaseReturnID.Text = "0";
            // When this moves the selection, it runs cmbSupplier_SelectedIndexChanged, which
            // clears the address box and resets CustomerType.
            this.cmbSupplier.SelectedIndex = 0;
            this.txtPurchaseReturnNo.Text = "";
            this.dtpPurchaseReturnDate.Value = DateTime.Today;
            this.cmbTransporter.SelectedIndex = 0;
            this.txtLRNo.Text = "";
            this.dtpLRDate.Value = DateTime.Today;
            this.txtCreditNoteNo.Text = "";
            this.dtpCreditNoteDate.Value = DateTime.Today;
            this.rcbPurchaseList.SelectedIndex = 0;
            this.lblPurchaseBillDate.Text = "";
            // The gross, tax, round-off and transport spinners share the ValueChanged handler that
            // recomputes the net amount. Zeroing them one by one recalculates along the way, and
            // the net is also set to zero directly at the end.
            this.txtGrossAmount.Value = decimal.Zero;
            this.txtCGSTAmount.Value = decimal.Zero;
            this.txtSGSTAmount.Value = decimal.Zero;
            this.txtIGSTAmount.Value = decimal.Zero;
            this.txtRoundOff.Value = decimal.Zero;
            this.txtTransportChgs.Value = decimal.Zero;
            this.txtNetAmount.Value = decimal.Zero;
            // The grid may be bound to a list from a bill or a saved record. The data source is
            // detached before the rows are cleared.
            this.rgProduct.DataSource = null;
            this.rgProduct.Rows.Clear();
        }

        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            // Clearing runs before the groups are enabled, so the form starts from blank values.
            ClearAllFields();
            this.grpSupplier.Enabled = true;
            this.grpDebitNoteDetails.Enabled = true;
            this.grpTotals.Enabled = true;
            this.grpNotes.Enabled = true;
            this.rgProduct.Enabled = true;
            // The lists are reloaded so materials and contacts added since load can be picked in
            // the new record.
            PopulateRMProductList();
            PopulateSupplierList();
            PopulateTransporterList();

            this.toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            this.cmbSupplier.Focus();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // Cancel locks and clears the form. The record that was on screen is not reloaded.
            this.grpSupplier.Enabled = false;
            this.grpDebitNoteDetails.Enabled = false;
            this.grpTotals.Enabled = false;
            this.grpNotes.Enabled = false;
            this.rgProduct.Enabled = false;
            ClearAllFields();
            this.toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            DialogResult dr = RadMessageBox.Show("Are you sure you wish to delete this RM-Purchase Return permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, RadMessageIcon.Question);

            if (dr == DialogResult.Yes)
            {
                // Deletes the record whose ID is in the hidden label, then blanks and locks the
                // form.
                rmPurchaseReturnDC.DeleteRMPurchaseReturn(BellaLix.Utility.Common.ToInt(this.lblRMPurchaseReturnID.Text));
                ClearAllFields();
                this.grpSupplier.Enabled = false;
                this.grpDebitNoteDetails.Enabled = false;
                this.grpTotals.Enabled = false;
                this.grpNotes.Enabled = false;
                this.rgProduct.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }

        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            // Edit only unlocks the inputs. The loaded values and the hidden ID stay, so the next
            // Save updates the same record.
            this.grpSupplier.Enabled = true;
            this.grpDebitNoteDetails.Enabled = true;
            this.grpTotals.Enabled = true;
            this.grpNotes.Enabled = true;
            this.rgProduct.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        private void toolStripControl1_ActionPrintClick(object sender, EventArgs e)
        {
            // The parameter list is passed empty. The record to print and the report type go
            // through the shared GlobalClass fields set just below.
            List<object> screenParams = new List<object>();
            GlobalClass.SearchedRMPurchaseReturnID = BellaLix.Utility.Common.ToInt(this.lblRMPurchaseReturnID.Text);
            GlobalClass.ReportType = ReportType.DebitNoteReport;
            ApplicationController.FormController.ShowForm(BellaLix.Framework.Enums.FormView.ucReportViewer.ToString(), "", true, "", screenParams);
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            string RMPurchaseReturnNo = "";
            // A new record (ID 0) draws the next number from the RMPurchaseReturn sequence. An
            // existing record keeps the number already displayed.
            if (BellaLix.Utility.Common.ToInt(lblRMPurchaseReturnID.Text) == 0)
                RMPurchaseReturnNo = generalDC.GetNextSequenceNo(ModuleName.RMPurchaseReturn);
            else
                RMPurchaseReturnNo = txtPurchaseReturnNo.Text;

            RMPurchaseReturn rmPurchaseReturn = new RMPurchaseReturn();

            // The header is filled from the controls. The totals come from the spinners, whose
            // values come from CalculateTotals and CalculateGrandTotals.
            rmPurchaseReturn.RMPurchaseReturnID = BellaLix.Utility.Common.ToInt(this.lblRMPurchaseReturnID.Text);
            rmPurchaseReturn.RMPurchaseReturnSupplierID = BellaLix.Utility.Common.ToInt(this.cmbSupplier.SelectedValue);
            rmPurchaseReturn.RMPurchaseReturnNo = RMPurchaseReturnNo;
            rmPurchaseReturn.RMPurchaseReturnDate = this.dtpPurchaseReturnDate.Value;
            rmPurchaseReturn.RMPurchaseReturnTransporterID = BellaLix.Utility.Common.ToInt(this.cmbTransporter.SelectedValue);
            rmPurchaseReturn.RMPurchaseReturnLRNo = this.txtLRNo.Text;
            rmPurchaseReturn.RMPurchaseReturnLRDate = this.dtpLRDate.Value;
            rmPurchaseReturn.RMPurchaseReturnCreditNoteNo = this.txtCreditNoteNo.Text;
            rmPurchaseReturn.RMPurchaseReturnCreditNoteDate = this.dtpCreditNoteDate.Value;
            // The chosen bill's ID, 0 when the placeholder is selected.
            rmPurchaseReturn.RMPurchaseID = BellaLix.Utility.Common.ToInt(this.rcbPurchaseList.SelectedValue);
            rmPurchaseReturn.RMPurchaseReturnGrossAmount = BellaLix.Utility.Common.ToDouble(this.txtGrossAmount.Value);
            rmPurchaseReturn.RMPurchaseReturnCGSTAmount = BellaLix.Utility.Common.ToDouble(this.txtCGSTAmount.Value);
            rmPurchaseReturn.RMPurchaseReturnSGSTAmount = BellaLix.Utility.Common.ToDouble(this.txtSGSTAmount.Value);
            rmPurchaseReturn.RMPurchaseReturnIGSTAmount = BellaLix.Utility.Common.ToDouble(this.txtIGSTAmount.Value);
            rmPurchaseReturn.RMPurchaseReturnRoundOff = BellaLix.Utility.Common.ToDouble(this.txtRoundOff.Value);
            rmPurchaseReturn.RMPurchaseReturnTransportChgs = BellaLix.Utility.Common.ToDouble(this.txtTransportChgs.Value);
            rmPurchaseReturn.RMPurchaseReturnNetAmount = BellaLix.Utility.Common.ToDouble(this.txtNetAmount.Value);
            rmPurchaseReturn.RMPurchaseReturnNotes = BellaLix.Utility.Common.ToString(this.txtNotes.Text);

            // The header is saved first because its returned ID becomes the parent key of every
            // detail row saved below.
            rmPurchaseReturn.RMPurchaseReturnID = rmPurchaseReturnDC.SaveRMPurchaseReturn(rmPurchaseReturn);

            //SAVE - GRID DETAILS
            foreach (GridViewRowInfo row in this.rgProduct.Rows)
            {
                // Rows without a raw material ID, such as an empty new row, are not saved.
                if (BellaLix.Utility.Common.ToInt(row.Cells["RMPurchaseReturnDetailRawMaterialID"].Value) > 0)
                {
                    RMPurchaseReturnDetail rmPurchaseReturnDetail = new RMPurchaseReturnDetail();
                    rmPurchaseReturnDetail.RMPurchaseReturnID = rmPurchaseReturn.RMPurchaseReturnID;
                    // Each detail row takes the header's bill ID, not the value in the grid's
                    // hidden RMPurchaseID column.
                    rmPurchaseReturnDetail.RMPurchaseID = rmPurchaseReturn.RMPurchaseID;
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailRawMaterialID = BellaLix.Utility.Common.ToInt(row.Cells["RMPurchaseReturnDetailRawMaterialID"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailHSN = BellaLix.Utility.Common.ToString(row.Cells["RMPurchaseReturnDetailHSN"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailWidth = BellaLix.Utility.Common.ToString(row.Cells["RMPurchaseReturnDetailWidth"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailQtyPerUnit = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailQtyPerUnit"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailTotalUnits = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailTotalUnits"].Value);
                    // Both the returned quantity and the originally purchased quantity are stored
                    // for each line.
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailTotalQty = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailTotalQty"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailTotalPurchaseQty = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailTotalPurchaseQty"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailRatePer = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailRatePer"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailDiscountPercent = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailDiscountPercent"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailDiscountAmount = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailDiscountAmount"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailTaxableValue = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailTaxableValue"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailPrice = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailPrice"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailCGSTPercent = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailCGSTPercent"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailCGSTAmount = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailCGSTAmount"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailSGSTPercent = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailSGSTPercent"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailSGSTAmount = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailSGSTAmount"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailIGSTPercent = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailIGSTPercent"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailIGSTAmount = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailIGSTAmount"].Value);
                    rmPurchaseReturnDetail.RMPurchaseReturnDetailTotal = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailTotal"].Value);
                    rmPurchaseReturnDC.SaveRMPurchaseReturnDetail(rmPurchaseReturnDetail);
                }
            }

            // Called only after every detail row is stored. It receives the company, module name
            // and record ID, plus null as the last argument.
            generalDC.UpdateGrandTotals(GlobalClass.SelectedCompanyID, ModuleName.RMPurchaseReturn.ToString(), rmPurchaseReturn.RMPurchaseReturnID, null);
            // The label now holds the saved ID, so later Print, Delete or Save calls refer to this
            // record.
            this.lblRMPurchaseReturnID.Text = rmPurchaseReturn.RMPurchaseReturnID.ToString();
            this.txtPurchaseReturnNo.Text = RMPurchaseReturnNo;
            GlobalClass.SearchedRMPurchaseReturnID = rmPurchaseReturn.RMPurchaseReturnID;
            this.grpSupplier.Enabled = false;
            this.grpDebitNoteDetails.Enabled = false;
            this.grpTotals.Enabled = false;
            this.grpNotes.Enabled = false;
            this.rgProduct.Enabled = false;
            // After saving, the form is locked again until Edit or Add.
            this.toolStripControl1.EnableDisableButtons(DataEditMode.Save);
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> screenParams = new List<object>();
            // The shared ID is reset before the search screen opens. The check right after
            // ShowForm relies on that call returning only after the search screen has stored a
            // chosen ID, and 0 means nothing was picked.
            GlobalClass.SearchedRMPurchaseReturnID = 0;
            ApplicationController.FormController.ShowForm(BellaLix.Framework.Enums.FormView.ucRMPurchaseReturnSearch.ToString(), "RM Purchase Return Search", true, "", screenParams);
            if (GlobalClass.SearchedRMPurchaseReturnID > 0)
            {
                ClearAllFields();
                // The form is cleared before loading, so fields left empty in the stored record do
                // not keep values from the previous one.
                GetRMPurchaseReturnByID(GlobalClass.SearchedRMPurchaseReturnID);

                this.grpSupplier.Enabled = false;
                this.grpDebitNoteDetails.Enabled = false;
                this.grpTotals.Enabled = false;
                this.grpNotes.Enabled = false;
                this.rgProduct.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        #endregion

        private void GetRMPurchaseReturnByID(int RMPurchaseReturnID)
        {
            RMPurchaseReturn rmPurchaseReturn = rmPurchaseReturnDC.GetRMPurchaseReturnByID(RMPurchaseReturnID);

            this.lblRMPurchaseReturnID.Text = rmPurchaseReturn.RMPurchaseReturnID.ToString();
            // Assigning the supplier moves the selection, which runs
            // cmbSupplier_SelectedIndexChanged. That handler sets CustomerType and the address and
            // loads this supplier's bills, which must be in place before the bill is selected
            // further down.
            this.cmbSupplier.SelectedValue = rmPurchaseReturn.RMPurchaseReturnSupplierID;
            this.txtPurchaseReturnNo.Text = rmPurchaseReturn.RMPurchaseReturnNo;
            this.dtpPurchaseReturnDate.Value = rmPurchaseReturn.RMPurchaseReturnDate;
            this.cmbTransporter.SelectedValue = rmPurchaseReturn.RMPurchaseReturnTransporterID;
            this.txtLRNo.Text = rmPurchaseReturn.RMPurchaseReturnLRNo;
            // DateTime.MinValue means no LR date was stored. The picker then keeps the Today value
            // set by ClearAllFields.
            if (rmPurchaseReturn.RMPurchaseReturnLRDate != DateTime.MinValue)
                this.dtpLRDate.Value = rmPurchaseReturn.RMPurchaseReturnLRDate;
            this.txtCreditNoteNo.Text = rmPurchaseReturn.RMPurchaseReturnCreditNoteNo;
            if (rmPurchaseReturn.RMPurchaseReturnCreditNoteDate != DateTime.MinValue)
                this.dtpCreditNoteDate.Value = rmPurchaseReturn.RMPurchaseReturnCreditNoteDate;
            // Selecting the bill runs rcbPurchaseList_SelectedIndexChanged. That handler rebinds
            // the grid to the bill's purchase lines and overwrites the total spinners. The total
            // assignments below and the rebinding to the saved details after them undo both
            // changes, so this order must be kept.
            this.rcbPurchaseList.SelectedValue = rmPurchaseReturn.RMPurchaseID;
            this.txtGrossAmount.Value = BellaLix.Utility.Common.ToDecimal(rmPurchaseReturn.RMPurchaseReturnGrossAmount);
            this.txtCGSTAmount.Value = BellaLix.Utility.Common.ToDecimal(rmPurchaseReturn.RMPurchaseReturnCGSTAmount);
            this.txtSGSTAmount.Value = BellaLix.Utility.Common.ToDecimal(rmPurchaseReturn.RMPurchaseReturnSGSTAmount);
            this.txtIGSTAmount.Value = BellaLix.Utility.Common.ToDecimal(rmPurchaseReturn.RMPurchaseReturnIGSTAmount);
            this.txtRoundOff.Value = BellaLix.Utility.Common.ToDecimal(rmPurchaseReturn.RMPurchaseReturnRoundOff);
            this.txtTransportChgs.Value = BellaLix.Utility.Common.ToDecimal(rmPurchaseReturn.RMPurchaseReturnTransportChgs);
            this.txtNetAmount.Value = BellaLix.Utility.Common.ToDecimal(rmPurchaseReturn.RMPurchaseReturnNetAmount);
            this.txtNotes.Text = rmPurchaseReturn.RMPurchaseReturnNotes;

            // The grid now shows the saved return lines in place of the lines copied from the
            // bill.
            this.rgProduct.DataSource = rmPurchaseReturn.RMPurchaseReturnDetails;
            this.rgProduct.EndUpdate();
            this.rgProduct.Refresh();
            // Makes the first row current when any rows were loaded.
            if (rgProduct.Rows.Count > 0)
                rgProduct.Rows[0].IsCurrent = true;

            // Recomputes the gross amount from the loaded rows' Price cells.
            CalculateGrossTotals();
        }

        private void rgProduct_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            // New rows start with zero in every numeric cell, so the edit and total calculations
            // begin from 0 rather than empty cells.
            e.Row.Cells["RMPurchaseReturnDetailQtyPerUnit"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailTotalPurchaseQty"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailTotalQty"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailTotalUnits"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailRatePer"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailPrice"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailDiscountPercent"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailDiscountAmount"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailTaxableValue"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailCGSTPercent"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailCGSTAmount"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailSGSTPercent"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailSGSTAmount"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailIGSTPercent"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailIGSTAmount"].Value = 0;
            e.Row.Cells["RMPurchaseReturnDetailTotal"].Value = 0;
        }

        private void CalculateGrossTotals()
        {
            double Gross = 0;
            // Commits any pending edit first, so a value still in an editor is counted.
            rgProduct.EndEdit();
            rgProduct.EndUpdate();
            foreach (GridViewRowInfo row in rgProduct.Rows)
            {
                Gross += BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailPrice"].Value);
            }

            // The custom format gives 1234.5 → "1,234.50". Because every digit before the point is
            // optional, zero comes out as ".00".
            txtGrossAmount.Text = Gross.ToString("###,###,###.00");
        }

        private void rgProduct_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            // Removing a row changes the sums, so the header totals are rebuilt from the remaining
            // rows.
            CalculateTotals();
        }

        private void rgProduct_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            // A row added by the user is counted at once. Its zero defaults leave the sums
            // unchanged until it is edited.
            CalculateTotals();
        }

        private void PopulateRMPurchaseList(int SupplierID, int ProductID)
        {
            // Loads the bills for the selected company and the given supplier. The placeholder
            // with ID 0 at index 0 lets the user clear the bill choice.
            List<RMPurchaseSearch> rmPurchaseList = rmPurchaseDC.GetRMPurchaseList(GlobalClass.SelectedCompanyID, SupplierID);
            rmPurchaseList.Insert(0, new RMPurchaseSearch { RMPurchaseBillNo = "Please Select", RMPurchaseID = 0 });
            rcbPurchaseList.DataSource = rmPurchaseList;
            rcbPurchaseList.DisplayMember = "RMPurchaseBillNo";
            rcbPurchaseList.ValueMember = "RMPurchaseID";
        }

        private void rgProduct_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            // Runs only for the bill combo column (RMPurchaseID), which the designer hides.
            if (e.Column.Name == "RMPurchaseID")
            {
                // With no material in the row there is nothing to filter by, so the editor keeps
                // its existing items.
                if (string.IsNullOrWhiteSpace(BellaLix.Utility.Common.ToString(e.Row.Cells["RMPurchaseReturnDetailRawMaterialID"].Value)))
                    return;

                RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement editorElement = editor.EditorElement as RadDropDownListEditorElement;

                // Lists only the bills of the selected supplier that contain this row's raw
                // material. The current cell value is then preselected in the editor.
                List<RMPurchaseSearch> rmPurchaseList = rmPurchaseDC.GetRMPurchaseListByProductID(BellaLix.Utility.Common.ToInt(cmbSupplier.SelectedValue), BellaLix.Utility.Common.ToInt(e.Row.Cells["RMPurchaseReturnDetailRawMaterialID"].Value));
                editorElement.DataSource = rmPurchaseList;
                editorElement.DisplayMember = "RMPurchaseBillNo";
                editorElement.ValueMember = "RMPurchaseID";
                editorElement.SelectedValue = BellaLix.Utility.Common.ToInt(e.Value);
            }
        }

        private void CalculateTotals()
        {
            // The totals are rebuilt from scratch on every call, summing every row's Price, CGST,
            // SGST, IGST and Total cells.
            double iGross = 0;
            double iCGST = 0;
            double iSGST = 0;
            double iIGST = 0;
            double iNetAmount = 0;

            // Commits any open cell edit so the value just typed is included in the sums.
            rgProduct.EndEdit();
            rgProduct.EndUpdate();

            foreach (GridViewRowInfo row in rgProduct.Rows)
            {
                rgProduct.EndEdit();
                rgProduct.EndUpdate();

                iGross = iGross + BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailPrice"].Value);
                iCGST = iCGST + BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailCGSTAmount"].Value);
                iSGST = iSGST + BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailSGSTAmount"].Value);
                iIGST = iIGST + BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailIGSTAmount"].Value);
                iNetAmount = iNetAmount + BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailTotal"].Value);
            }

            // Only the gross and the three tax spinners are taken from the sums. The net amount is
            // derived afterwards by CalculateGrandTotals.
            txtGrossAmount.Value = BellaLix.Utility.Common.ToDecimal(iGross);
            txtCGSTAmount.Value = BellaLix.Utility.Common.ToDecimal(iCGST);
            txtSGSTAmount.Value = BellaLix.Utility.Common.ToDecimal(iSGST);
            txtIGSTAmount.Value = BellaLix.Utility.Common.ToDecimal(iIGST);

            // The explicit call computes the net once all four spinners hold their new values.
            CalculateGrandTotals();
        }

        private void CalculateTax(GridViewRowInfo row)
        {
            // The rate is passed to the tax lookup along with the HSN, and the tax amounts are
            // taken as percentages of the row's existing Price.
            string HSN = BellaLix.Utility.Common.ToString(row.Cells["RMPurchaseReturnDetailHSN"].Value);
            double Rate = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailRatePer"].Value);
            double Amount = BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailPrice"].Value);

            DateTime invoiceDate;

            // The row's bill date is used when present. Otherwise the return date is used as the
            // invoice date.
            if (!string.IsNullOrWhiteSpace(BellaLix.Utility.Common.ToString(row.Cells["RMPurchaseBillDate"].Value)))
                invoiceDate = BellaLix.Utility.Common.ToDateTime(row.Cells["RMPurchaseBillDate"].Value).Value;
            else
                invoiceDate = dtpPurchaseReturnDate.Value;

            // A local customer gets CGST from the central tax type and SGST from the local tax
            // type, and IGST is zeroed. The first entry of each lookup result is used. Example:
            // price 1000 at 6% + 6% gives 60.00 + 60.00.
            if (invoiceDate >= this.GSTEffectiveDate && this.CustomerType == generalDC.GetReferenceIdByName("CustomerTypeLocal"))
            {
                List<Tax> arrTaxLocal = taxDC.GetApplicableTax(invoiceDate, generalDC.GetReferenceIdByName("TaxTypeLocal"), HSN, Rate);
                List<Tax> arrTaxCentral = taxDC.GetApplicableTax(invoiceDate, generalDC.GetReferenceIdByName("TaxTypeCentral"), HSN, Rate);

                row.Cells["RMPurchaseReturnDetailCGSTPercent"].Value = arrTaxCentral[0].TaxPercent;
                row.Cells["RMPurchaseReturnDetailSGSTPercent"].Value = arrTaxLocal[0].TaxPercent;
                row.Cells["RMPurchaseReturnDetailIGSTPercent"].Value = 0;

                row.Cells["RMPurchaseReturnDetailCGSTAmount"].Value = Math.Round((Amount) * (BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailCGSTPercent"].Value) / 100), 2);
                row.Cells["RMPurchaseReturnDetailSGSTAmount"].Value = Math.Round((Amount) * (BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailSGSTPercent"].Value) / 100), 2);
                row.Cells["RMPurchaseReturnDetailIGSTAmount"].Value = 0;
            }
            else if (invoiceDate >= this.GSTEffectiveDate && this.CustomerType == generalDC.GetReferenceIdByName("CustomerTypeInterState"))
            {
                // An inter-state customer gets IGST alone from the inter-state tax type, and CGST
                // and SGST are zeroed.
                List<Tax> arrTaxInterState = taxDC.GetApplicableTax(invoiceDate, generalDC.GetReferenceIdByName("TaxTypeInterState"), HSN, Rate);

                row.Cells["RMPurchaseReturnDetailIGSTPercent"].Value = arrTaxInterState[0].TaxPercent;
                row.Cells["RMPurchaseReturnDetailCGSTPercent"].Value = 0;
                row.Cells["RMPurchaseReturnDetailSGSTPercent"].Value = 0;

                row.Cells["RMPurchaseReturnDetailIGSTAmount"].Value = Math.Round((Amount) * (BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailIGSTPercent"].Value) / 100), 2);
                row.Cells["RMPurchaseReturnDetailCGSTAmount"].Value = 0;
                row.Cells["RMPurchaseReturnDetailSGSTAmount"].Value = 0;
            }

            // Runs in every case, so a row whose date or customer type matched neither branch
            // keeps its earlier tax cells but still gets its total recomputed from them.
            row.Cells["RMPurchaseReturnDetailTotal"].Value = Math.Round(Amount + BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailCGSTAmount"].Value) + BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailSGSTAmount"].Value) + BellaLix.Utility.Common.ToDouble(row.Cells["RMPurchaseReturnDetailIGSTAmount"].Value), 2);
        }

        private void CalculateGrandTotals()
        {
            // First pass: the net amount without round-off, taken as gross plus the three taxes
            // plus transport.
            txtNetAmount.Value = txtGrossAmount.Value +
                txtCGSTAmount.Value +
                txtSGSTAmount.Value +
                txtIGSTAmount.Value +
                txtTransportChgs.Value;

            // Round-off is the whole-number net minus the 2-place net. Example: 1115.10 → 1115 −
            // 1115.10 = −0.10, and 1115.60 → 1116 − 1115.60 = 0.40. Decimal rounding sends
            // midpoints to the even number, so 1114.50 → 1114 and round-off −0.50. The designer
            // limits round-off to −100 at the low end.
            txtRoundOff.Value = BellaLix.Utility.Common.ToDecimal(Math.Round((Math.Round(this.txtNetAmount.Value, 0) - Math.Round(this.txtNetAmount.Value, 2)), 2));

            // Second pass: adding the round-off gives a whole-number net, such as 1115.00 in the
            // first example above. If setting the round-off spinner re-enters this method through
            // its ValueChanged handler, the inner pass computes the same round-off, so the value
            // stops changing and the recursion ends.
            txtNetAmount.Value = txtGrossAmount.Value + txtCGSTAmount.Value + txtSGSTAmount.Value + txtIGSTAmount.Value + txtTransportChgs.Value + txtRoundOff.Value;
        }

        private void txtGrandTotalTextBox_ValueChanged(object sender, EventArgs e)
        {
            // Shared by the gross, CGST, SGST, IGST, round-off and transport spinners, so editing
            // transport charges by hand updates the net amount.
            CalculateGrandTotals();
        }



        private void rcbPurchaseList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The list is built fresh on every selection and replaces the grid's data source.
            List<RMPurchaseReturnDetail> details = new List<RMPurchaseReturnDetail>();

            try
            {
                // The date label is cleared first, so it stays blank when the selection is the
                // placeholder or the bill has no date.
                this.lblPurchaseBillDate.Text = "";

                BellaLix.Data.Controllers.RMPurchaseDC rmPurchaseDC = new BellaLix.Data.Controllers.RMPurchaseDC();
                BellaLix.Business.Models.RMPurchase rmPurchase = rmPurchaseDC.GetRMPurchaseByID(BellaLix.Utility.Common.ToInt(rcbPurchaseList.SelectedValue));

                // Only a bill that was found and carries a date fills the grid. Anything else
                // clears the grid.
                if (rmPurchase != null && rmPurchase.RMPurchaseBillDate != DateTime.MinValue)
                {
                    this.lblPurchaseBillDate.Text = rmPurchase.RMPurchaseBillDate.ToString("dd/MM/yyyy");

                    foreach (RMPurchaseDetail rmPurchaseDetail in rmPurchase.RMPurchaseDetails)
                    {
                        RMPurchaseReturnDetail detail = new RMPurchaseReturnDetail();
                        detail.RMPurchaseReturnDetailRawMaterialID = rmPurchaseDetail.RMPurchaseDetailRawMaterialID;
                        detail.RMPurchaseReturnDetailDescription = rmPurchaseDetail.RMPurchaseDetailDescription;
                        detail.RMPurchaseReturnDetailHSN = rmPurchaseDetail.RMPurchaseDetailHSN;
                        detail.RMPurchaseReturnDetailWidth = rmPurchaseDetail.RMPurchaseDetailWidth;
                        detail.RMPurchaseReturnDetailQtyPerUnit = rmPurchaseDetail.RMPurchaseDetailQtyPerUnit;
                        detail.RMPurchaseReturnDetailTotalUnits = rmPurchaseDetail.RMPurchaseDetailTotalUnits;
                        // The bill's total quantity goes into the Purchase Qty column. The Return
                        // Qty column is left for the user to fill.
                        detail.RMPurchaseReturnDetailTotalPurchaseQty = rmPurchaseDetail.RMPurchaseDetailTotalQty;
                        detail.RMPurchaseReturnDetailMeasurementUnit = rmPurchaseDetail.RMPurchaseDetailMeasurementUnit;
                        detail.RMPurchaseReturnDetailRatePer = rmPurchaseDetail.RMPurchaseDetailRatePer;
                        detail.RMPurchaseReturnDetailDiscountPercent = rmPurchaseDetail.RMPurchaseDetailDiscountPercent;
                        detail.RMPurchaseReturnDetailDiscountAmount = rmPurchaseDetail.RMPurchaseDetailDiscountAmount;
                        detail.RMPurchaseReturnDetailTaxableValue = rmPurchaseDetail.RMPurchaseDetailTaxableAmount;
                        // When the bill stored no taxable amount, it is derived as rate minus
                        // discount amount. Example: 105.50 − 11 gives 94.50.
                        if (detail.RMPurchaseReturnDetailTaxableValue == 0)
                        {
                            detail.RMPurchaseReturnDetailTaxableValue = detail.RMPurchaseReturnDetailRatePer - detail.RMPurchaseReturnDetailDiscountAmount;
                        }
                        // Only the tax percentages are copied. Price and tax amounts are filled
                        // later by CellEndEdit once a return quantity is entered.
                        detail.RMPurchaseReturnDetailCGSTPercent = rmPurchaseDetail.RMPurchaseDetailCGSTPercent;
                        detail.RMPurchaseReturnDetailSGSTPercent = rmPurchaseDetail.RMPurchaseDetailSGSTPercent;
                        detail.RMPurchaseReturnDetailIGSTPercent = rmPurchaseDetail.RMPurchaseDetailIGSTPercent;

                        details.Add(detail);
                    }

                    rgProduct.DataSource = details;

                    // The header totals are rebuilt from the newly copied lines.
                    CalculateTotals();
                }
                else
                {
                    rgProduct.DataSource = null;
                    rgProduct.Rows.Clear();
                }
            }
            catch (Exception exc)
            {
                // After a failure, the grid is emptied and the totals are recomputed, which brings
                // them to zero before the error is shown.
                rgProduct.DataSource = null;
                rgProduct.Rows.Clear();
                CalculateTotals();
                RadMessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Hooked to the grid's CellFormatting event. The body is empty, so every cell keeps its
        /// default formatting.
        /// </summary>
        private void rgProduct_CellFormatting(object sender, CellFormattingEventArgs e)
        {
        }

    }
}
