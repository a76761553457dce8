/*
 * Runs a screen for entering, viewing, editing and deleting expense bills from vendors, with a
 * line-item grid and a block of totals. The toolbar handlers move the screen between states: Add
 * and Edit enable the input groups, while Save, Cancel, Delete and Search disable them again.
 * Saving writes the header first and then its detail lines. Totals move in one direction. A Qty or
 * Rate edit sets the row amount, the rows are summed into the gross box, and every change to a
 * spin editor fires ValueChanged, which recomputes TDS, rounding and net. Search hands the chosen
 * ID back through a shared static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BellaLix.UI.CustomControls;
using BellaLix.Framework.Enums;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Controllers;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Utility;

namespace BellaLix.UI.Controls
{
    public partial class ucExpense : CustomUserControl
    {
        /// <summary>
        /// Data controllers shared by all handlers below, for reference lookups, vendors and
        /// expense records.
        /// </summary>
        GeneralDC generalDC = new GeneralDC();
        ContactDC contactDC = new ContactDC();
        ExpenseDC expenseDC = new ExpenseDC();

        /// <summary>
        /// Text of the cell being edited, captured when the edit begins and compared when it ends,
        /// so that a cell left unchanged causes no recalculation.
        /// </summary>
        string oldValue = "";

        public ucExpense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the vendor list before any button can call ClearAllFields, which selects index 0
        /// and so needs the list to exist.
        /// </summary>
        private void ucExpense_Load(object sender, EventArgs e)
        {
            PopulateVendorList();
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        /// <summary>
        /// Index 0 is the "Please Select" entry added by PopulateVendorList, so selecting it fires
        /// rcbVendor_SelectedIndexChanged, which blanks the vendor details and notes. Each spin
        /// assignment that changes a value also fires txtGrandTotal_ValueChanged, so totals
        /// recompute while they are being zeroed. ExpenseID "0" marks the next save as a new
        /// record.
        /// </summary>
        private void ClearAllFields()
        {
            lblExpenseID.Text = "0";
            rcbVendor.SelectedIndex = 0;
            txtInvoiceNo.Text = "";
            dtpInvoiceDate.Value = DateTime.Today;
            txtNotes.Text = "";
            txtGrossAmount.Value = 0;
            txtTDSPercent.Value = 0;
            txtTDSAmount.Value = 0;
            txtCGSTAmount.Value = 0;
            txtSGSTAmount.Value = 0;
            txtIGSTAmount.Value = 0;
            txtRounding.Value = 0;
            txtNetAmount.Value = 0;
            // The DataSource is detached before Rows.Clear so that any rows still in the grid,
            // bound or unbound, are removed.
            rgDetails.DataSource = null;
            rgDetails.Rows.Clear();
            rgPaymentHistory.DataSource = null;
            rgPaymentHistory.Rows.Clear();
        }

        #region Methods

        /// <summary>
        /// Vendors are the contacts of three reference types. Their IDs are joined into one
        /// comma-separated string, such as "a,b,c", for a single query.
        /// </summary>
        private void PopulateVendorList()
        {
            string StrContactType = "";
            StrContactType = generalDC.GetReferenceIdByName("ContactTypeProfessional").ToString();
            StrContactType = StrContactType + "," + generalDC.GetReferenceIdByName("ContactTypeLabour").ToString();
            StrContactType = StrContactType + "," + generalDC.GetReferenceIdByName("ContactTypeAgent").ToString();

            List<ContactSearch> list = contactDC.GetContactListByContactTypes(StrContactType, 0, false);
            // The placeholder has ContactID 0, so code that tests SelectedIndex > 0 or a
            // SupplierID of 0 can tell that no vendor is chosen.
            list.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });

            rcbVendor.DataSource = list;
            rcbVendor.DisplayMember = "DisplayName";
            rcbVendor.ValueMember = "ContactID";
        }

        /// <summary>
        /// Loads one stored expense into every field and both grids. On any exception it shows the
        /// message and leaves whatever fields were already filled.
        /// </summary>
        private void GetExpenseByID(int ExpenseID)
        {
            try
            {
                Expense objExpense = expenseDC.GetExpenseByID(ExpenseID);

                lblExpenseID.Text = objExpense.ExpenseID.ToString();
                // The vendor must be set before notes and TDS percent. The vendor change handler
                // overwrites both from the contact, and the stored values assigned next must win.
                rcbVendor.SelectedValue = objExpense.SupplierID;
                txtInvoiceNo.Text = objExpense.InvoiceNumber;
                dtpInvoiceDate.Value = objExpense.InvoiceDate;
                txtNotes.Text = objExpense.Notes;

                // Each of these assignments can fire ValueChanged and recompute TDS and net from
                // the partial values loaded so far. Net amount is assigned last and has no
                // handler, so the stored net is what finally shows.
                txtGrossAmount.Value = Common.ToDecimal(objExpense.GrossAmount);
                txtTDSPercent.Value = Common.ToDecimal(objExpense.TDSPercent);
                txtTDSAmount.Value = Common.ToDecimal(objExpense.TDSAmount);
                txtCGSTAmount.Value = Common.ToDecimal(objExpense.CGSTAmount);
                txtSGSTAmount.Value = Common.ToDecimal(objExpense.SGSTAmount);
                txtIGSTAmount.Value = Common.ToDecimal(objExpense.IGSTAmount);
                txtRounding.Value = Common.ToDecimal(objExpense.Rounding);
                txtNetAmount.Value = Common.ToDecimal(objExpense.NetAmount);

                rgDetails.DataSource = objExpense.ExpenseDetails;
                // Makes the first line the current row only when the expense has lines, because
                // indexing Rows[0] on an empty grid would throw.
                if (rgDetails.Rows.Count > 0)
                    rgDetails.Rows[0].IsCurrent = true;

                List<PaymentHistory> lstResult = new ExpenseDC().GetPaymentHistoryByExpenseID(objExpense.ExpenseID);
                rgPaymentHistory.DataSource = lstResult;
                if (rgPaymentHistory.Rows.Count > 0)
                    rgPaymentHistory.Rows[0].IsCurrent = true;
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// EndEdit commits a cell still being typed in, so that its value is included in the sum.
        /// Gross is the plain sum of every row's GrossAmount: rows of 100 and 250.50 give 350.50.
        /// Writing the gross box then drives the grand total through its ValueChanged handler.
        /// </summary>
        void CalculateGrossTotal()
        {
            try
            {
                double TotalPrice = 0;

                rgDetails.EndEdit();
                rgDetails.EndUpdate();

                foreach (GridViewRowInfo item in rgDetails.Rows)
                    TotalPrice = TotalPrice + Common.ToDouble(item.Cells["GrossAmount"].Value);

                txtGrossAmount.Value = Common.ToDecimal(TotalPrice);
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// TDS is always recomputed from gross and percent, rounded to whole units. For example,
        /// 1234.56 at 2% is 24.6912, which rounds to 25. With a percent of zero or less the TDS
        /// amount is 0.
        /// </summary>
        private void CalculateGrandTotal(bool AutoRounding)
        {
            double AmountPayable = 0;

            if (txtTDSPercent.Value > 0)
                txtTDSAmount.Value = Math.Round(txtGrossAmount.Value * (txtTDSPercent.Value / 100), 0);
            else
                txtTDSAmount.Value = 0;

            // With AutoRounding, payable is gross − TDS + CGST + SGST + IGST, net is payable
            // rounded to whole units, and rounding holds the difference. For example, 1234.56 − 25
            // + 111.11 + 111.11 = 1431.78 gives net 1432 and rounding 0.22. Writing the rounding
            // box re-enters this method with false, and that call arrives at the same net.
            if (AutoRounding)
            {
                AmountPayable = Common.ToDouble(txtGrossAmount.Value - txtTDSAmount.Value +
                    txtCGSTAmount.Value + txtSGSTAmount.Value + txtIGSTAmount.Value);
                txtRounding.Value = Common.ToDecimal(Math.Round(AmountPayable, 0) - AmountPayable);
                txtNetAmount.Value = Common.ToDecimal(Math.Round(AmountPayable, 0));
            }
            else
            {
                // Without AutoRounding, the rounding the user typed is added as it stands. For
                // example, 1431.78 with rounding −0.78 gives net 1431.00.
                AmountPayable = Common.ToDouble(txtGrossAmount.Value - txtTDSAmount.Value +
                    txtCGSTAmount.Value + txtSGSTAmount.Value + txtIGSTAmount.Value + txtRounding.Value);
                txtNetAmount.Value = Common.ToDecimal(AmountPayable);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Stored as text so that the comparison in CellEndEdit works for any column type.
        /// </summary>
        private void rgDetails_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// EndEdit commits the edit so that the Qty and Rate read below are the new values.
        /// </summary>
        private void rgDetails_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                rgDetails.EndEdit();
                rgDetails.EndUpdate();

                string newValue = Common.ToString(e.Value);
                if (newValue == oldValue) return;

                // Only Qty and Rate produce a row amount. For example, Qty 2.5 at Rate 40 sets
                // GrossAmount to 100. A change in any other column, including a typed GrossAmount,
                // still causes a re-sum.
                if (e.Column.Name == "Qty" || e.Column.Name == "Rate")
                {
                    double Qty = Common.ToDouble(e.Row.Cells["Qty"].Value);
                    double Rate = Common.ToDouble(e.Row.Cells["Rate"].Value);

                    e.Row.Cells["GrossAmount"].Value = Common.ToDouble(Qty * Rate);
                }

                CalculateGrossTotal();
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// CalculateGrandTotal is also called directly here, instead of relying only on the gross
        /// box's ValueChanged handler after the re-sum.
        /// </summary>
        private void rgDetails_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateGrossTotal();
            CalculateGrandTotal(true);
        }

        private void rgDetails_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateGrossTotal();
            CalculateGrandTotal(true);
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Reloads vendors first, so that contacts added since the screen opened appear, and then
        /// clears to a new record with ID 0.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            PopulateVendorList();

            ClearAllFields();
            grpVendor.Enabled = true;
            grpInvoiceDetails.Enabled = true;
            grpTotals.Enabled = true;
            grpNotes.Enabled = true;
            rgDetails.Enabled = true;
            rgPaymentHistory.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            rcbVendor.Focus();
        }

        /// <summary>
        /// Discards any unsaved input by clearing. Nothing is written to storage.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            grpVendor.Enabled = false;
            grpInvoiceDetails.Enabled = false;
            grpTotals.Enabled = false;
            grpNotes.Enabled = false;
            rgDetails.Enabled = false;
            rgPaymentHistory.Enabled = false;

            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        /// <summary>
        /// Deletes the record whose ID is held in lblExpenseID, then clears and locks the screen. A
        /// "No" answer leaves everything as it was.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            try
            {
                DialogResult mResult = Telerik.WinControls.RadMessageBox.Show("Are you sure you wish to delete this Invoice permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
                if (mResult == DialogResult.Yes)
                {
                    expenseDC.DeleteExpense(Common.ToInt(lblExpenseID.Text));
                    ClearAllFields();
                    grpVendor.Enabled = false;
                    grpInvoiceDetails.Enabled = false;
                    grpTotals.Enabled = false;
                    grpNotes.Enabled = false;
                    rgDetails.Enabled = false;
                    rgPaymentHistory.Enabled = false;
                    toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
                }
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Unlocks the fields of the record already shown, keeping its ID so that Save updates it.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpVendor.Enabled = true;
            grpInvoiceDetails.Enabled = true;
            grpTotals.Enabled = true;
            grpNotes.Enabled = true;
            rgDetails.Enabled = true;
            rgPaymentHistory.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        /// <summary>
        /// The header is saved before the lines because each line needs the ExpenseID that
        /// SaveExpense returns. An ID of 0 comes from ClearAllFields for a new record. If an
        /// exception occurs partway, the writes already done stay in place and the fields stay
        /// enabled.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Commits any cell still in edit, so that its value is saved.
                rgDetails.EndEdit();
                rgDetails.EndUpdate();

                // Save the Record
                Expense objExpense = new Expense();

                objExpense.ExpenseID = Common.ToInt(lblExpenseID.Text);
                objExpense.SupplierID = Common.ToInt(rcbVendor.SelectedValue);
                objExpense.InvoiceNumber = txtInvoiceNo.Text;
                objExpense.InvoiceDate = dtpInvoiceDate.Value;
                objExpense.GrossAmount = Common.ToDouble(txtGrossAmount.Value);
                objExpense.TDSPercent = Common.ToDouble(txtTDSPercent.Value);
                objExpense.TDSAmount = Common.ToDouble(txtTDSAmount.Value);
                objExpense.CGSTAmount = Common.ToDouble(txtCGSTAmount.Value);
                objExpense.SGSTAmount = Common.ToDouble(txtSGSTAmount.Value);
                objExpense.IGSTAmount = Common.ToDouble(txtIGSTAmount.Value);
                objExpense.Rounding = Common.ToDouble(txtRounding.Value);
                objExpense.NetAmount = Common.ToDouble(txtNetAmount.Value);
                objExpense.Notes = txtNotes.Text;

                objExpense.ExpenseID = expenseDC.SaveExpense(objExpense);

                // Save the details

                // Stored lines taken off the bill, or left with an amount of zero or less, go.
                foreach (ExpenseDetail stored in expenseDC.GetExpenseByID(objExpense.ExpenseID).ExpenseDetails)
                    if (!rgDetails.Rows.Any(x => Common.ToInt(x.Cells["ExpenseDetailID"].Value) == stored.ExpenseDetailID && Common.ToDouble(x.Cells["GrossAmount"].Value) > 0))
                        expenseDC.DeleteExpenseDetail(stored.ExpenseDetailID);

                // Only lines with an amount above zero are written. Taxes are held on the header,
                // so each line carries zero CGST, SGST and IGST, and its net equals its gross.
                foreach (GridViewRowInfo item in rgDetails.Rows)
                {
                    if (Common.ToDouble(item.Cells["GrossAmount"].Value) > 0)
                    {
                        ExpenseDetail objExpenseDetail = new ExpenseDetail();

                        objExpenseDetail.ExpenseDetailID = Common.ToInt(item.Cells["ExpenseDetailID"].Value);
                        objExpenseDetail.ExpenseID = objExpense.ExpenseID;
                        objExpenseDetail.Particulars = Common.ToString(item.Cells["Particulars"].Value);
                        objExpenseDetail.HSN = Common.ToString(item.Cells["HSN"].Value);
                        objExpenseDetail.Qty = Common.ToDouble(item.Cells["Qty"].Value);
                        objExpenseDetail.Rate = Common.ToDouble(item.Cells["Rate"].Value);
                        objExpenseDetail.GrossAmount = Common.ToDouble(item.Cells["GrossAmount"].Value);
                        objExpenseDetail.SGSTAmount = 0;
                        objExpenseDetail.CGSTAmount = 0;
                        objExpenseDetail.IGSTAmount = 0;
                        objExpenseDetail.NetAmount = objExpenseDetail.GrossAmount;

                        expenseDC.SaveExpenseDetail(objExpenseDetail);
                        // The stored line's ID, so that saving again updates it.
                        item.Cells["ExpenseDetailID"].Value = objExpenseDetail.ExpenseDetailID;
                    }
                }

                // The label keeps the saved ID, so a later Edit and Save, or Delete, targets this
                // record.
                lblExpenseID.Text = objExpense.ExpenseID.ToString();
                grpVendor.Enabled = false;
                grpInvoiceDetails.Enabled = false;
                grpTotals.Enabled = false;
                grpNotes.Enabled = false;
                rgDetails.Enabled = false;
                rgPaymentHistory.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Save);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// The ID is reset to 0 before the search form opens, so an ID left from an earlier search
        /// is not loaded again. After ShowForm returns, a positive ID is taken as the record chosen
        /// there.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> arguments = new List<object>();

            GlobalClass.SearchedExpenseID = 0;

            ApplicationController.FormController.ShowForm("ucExpenseSearch", "Expense Search", true, "", arguments);

            try
            {
                Cursor = Cursors.WaitCursor;

                if (GlobalClass.SearchedExpenseID > 0)
                {
                    // Clearing first removes the previous record's grid rows and values before the
                    // chosen one is loaded. The record is then shown read-only until Edit is
                    // pressed.
                    ClearAllFields();
                    GetExpenseByID(GlobalClass.SearchedExpenseID);
                    grpVendor.Enabled = false;
                    grpInvoiceDetails.Enabled = false;
                    grpTotals.Enabled = false;
                    grpNotes.Enabled = false;
                    rgDetails.Enabled = false;
                    rgPaymentHistory.Enabled = false;

                    toolStripControl1.EnableDisableButtons(DataEditMode.Search);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// This handler is shared by the gross, TDS percent, CGST, SGST, IGST and rounding editors.
        /// A change to the rounding box keeps the user's figure and adds it (false). Any other
        /// sender recomputes rounding to the nearest whole unit (true).
        /// </summary>
        private void txtGrandTotal_ValueChanged(object sender, EventArgs e)
        {
            string componentType = sender.GetType().Name;
            if (componentType == "RadSpinEditor")
            {
                RadSpinEditor radControl = (RadSpinEditor)sender;
                if (radControl.Name == "txtRounding")
                    CalculateGrandTotal(false);
                else
                    CalculateGrandTotal(true);
            }
            else
                CalculateGrandTotal(true);
        }

        /// <summary>
        /// Vendor details and notes are always blanked first, so choosing the placeholder leaves
        /// them empty while TDS percent keeps its last value.
        /// </summary>
        private void rcbVendor_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            txtVendorDetails.Text = "";
            txtNotes.Text = "";

            if (rcbVendor.SelectedIndex > 0)
            {
                Contact objContact = contactDC.GetContactByID(Common.ToInt(rcbVendor.SelectedValue));

                txtVendorDetails.Text = contactDC.GetContactDetailsForDisplay(objContact);
                txtNotes.Text = objContact.ContactNotes;
                // Copies the vendor's default TDS percent. When this changes the value,
                // ValueChanged recomputes TDS amount and net.
                txtTDSPercent.Value = Common.ToDecimal(objContact.ContactTDSPercent);
            }
        }

        #endregion
    }
}
