/*
 * A WinForms user control that records one payment against a contact's expense bills and spreads
 * it over the bills picked in a grid. Loading fills the supplier and bank drop-downs, each with a
 * "Please Select" entry at index 0. The toolbar handlers lock or unlock the five group boxes and
 * tell the toolbar which mode it is in. Picking a supplier loads that contact's expenses; ticking
 * rows rebuilds the gross total and the id list, and every amount change recomputes the balance.
 * The current payment id lives in lblPaymentID's text ("0" after clearing), and the ticked ids
 * live in ExpenseIDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;

namespace BellaLix.UI.Controls
{
    public partial class ucExpensePayment : CustomUserControl
    {
        /// <summary>
        /// Data-access helpers created once per control instance and shared by all handlers below.
        /// </summary>
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        ExpenseDC expenseDC = new ExpenseDC();

        /// <summary>
        /// Comma-joined ids of the ticked grid rows, such as "12,15". GetCheckedExpenseItems
        /// rebuilds it, and a supplier change or ClearAllFields empties it. Save passes it to
        /// SavePaymentFlag.
        /// </summary>
        string ExpenseIDs = "";

        #region Constructors

        public ucExpensePayment()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Both drop-downs must be filled before any Add or Cancel runs, because ClearAllFields
        /// sets SelectedIndex 0 and counts on the placeholder entry being there.
        /// </summary>
        private void ucExpensePayment_Load(object sender, EventArgs e)
        {
            PopulateVendorList();
            PopulateBankList();

            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        /// <summary>
        /// Clearing comes first, so the new entry starts with payment id "0", an empty grid and
        /// zeroed amounts before the groups unlock.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();
            grpMainDetails.Enabled = true;
            grpPaymentDetails.Enabled = true;
            grpChequeDetails.Enabled = true;
            grpNotes.Enabled = true;
            grpExpenseDetails.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            cmbSupplier.Focus();
        }

        /// <summary>
        /// The groups lock first and the fields are cleared after, so no edit stays open on an
        /// empty form.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            grpMainDetails.Enabled = false;
            grpPaymentDetails.Enabled = false;
            grpChequeDetails.Enabled = false;
            grpNotes.Enabled = false;
            grpExpenseDetails.Enabled = false;

            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        /// <summary>
        /// Deletes the payment whose id is shown in lblPaymentID, only after a Yes answer. Any
        /// exception from the delete shows its message and leaves the form and toolbar state as
        /// they were.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            try
            {
                var result = RadMessageBox.Show("Are you sure you wish to delete this PaymentDetails permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    expenseDC.DeleteExpensePaymentDetails(Common.ToInt(lblPaymentID.Text));
                    ClearAllFields();
                    grpMainDetails.Enabled = false;
                    grpPaymentDetails.Enabled = false;
                    grpChequeDetails.Enabled = false;
                    grpNotes.Enabled = false;
                    grpExpenseDetails.Enabled = false;
                    toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Unlocks the groups but keeps the values already on screen, such as those loaded by a
        /// search; nothing is reloaded here.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpMainDetails.Enabled = true;
            grpPaymentDetails.Enabled = true;
            grpChequeDetails.Enabled = true;
            grpNotes.Enabled = true;
            grpExpenseDetails.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        /// <summary>
        /// Order matters. Validation runs first. GetCheckedExpenseItems then rebuilds ExpenseIDs
        /// and the gross total, the form is copied into expensePayment, and the old detail rows are
        /// cleared. Next the payment is reloaded, the on-screen values are put back, and the
        /// header, flags and details are saved in that order.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            if (!ValidateForm()) return;

            GetCheckedExpenseItems();

            ExpensePayment expensePayment = new ExpensePayment();
            expensePayment.PaymentID = Common.ToInt(lblPaymentID.Text);
            expensePayment.CompanyID = Common.ToInt(ConfigurationReader.DefaultCompanyID);
            expensePayment.SupplierID = Common.ToInt(cmbSupplier.SelectedValue);
            expensePayment.PaymentDate = dtpPaymentDate.Value;
            expensePayment.GrossTotal = Common.ToDouble(txtGrossTotal.Value);
            expensePayment.Cash = Common.ToDouble(txtCash.Value);
            expensePayment.Cheque = Common.ToDouble(txtCheque.Value);
            expensePayment.GoodsReturn = Common.ToDouble(txtGoodsReturn.Value);
            expensePayment.Discount = Common.ToDouble(txtDiscount.Value);
            expensePayment.Balance = Common.ToDouble(txtBalance.Value);
            expensePayment.ChequeNo = txtChequeNo.Text;
            expensePayment.BankID = Common.ToInt(cmbBankName.SelectedValue);
            expensePayment.BankBranch = txtBankBranch.Text;
            expensePayment.ChequeDate = dtpChequeDate.Value;
            expensePayment.Notes = txtNotes.Text;

            // Clear all expense payment items and then save them.
            expenseDC.ClearExpensePaymentDetails(Common.ToInt(lblPaymentID.Text));

            // The reload below changes the supplier, which fires cmbSupplier_SelectedIndexChanged
            // and empties ExpenseIDs, so the ticked ids are set aside first.
            string checkedExpenseIDs = ExpenseIDs;
            GetPaymentByID(Common.ToInt(lblPaymentID.Text));
            // GetPaymentByID writes its own id into lblPaymentID; this puts back the id captured
            // before the reload.
            lblPaymentID.Text = expensePayment.PaymentID.ToString();

            // Setting the supplier can fire the selection handler again, which reloads the grid
            // and clears ExpenseIDs, so ExpenseIDs is put back only after this line.
            cmbSupplier.SelectedValue=  expensePayment.SupplierID;
            ExpenseIDs = checkedExpenseIDs;
            dtpPaymentDate.Value = expensePayment.PaymentDate;
            txtChequeNo.Text = expensePayment.ChequeNo;
            cmbBankName.SelectedValue = expensePayment.BankID;
            txtBankBranch.Text = expensePayment.BankBranch;
            dtpChequeDate.Value = expensePayment.ChequeDate;
            txtNotes.Text = expensePayment.Notes;

            // Ticks again each row whose ExpenseID appears in the saved list. The inner break
            // stops at the first matching row for each id.
            foreach (string items in ExpenseIDs.Split(','))
            {
                foreach (GridViewRowInfo row in rgExpenseList.Rows)
                {
                    if (Common.ToInt(row.Cells["ExpenseID"].Value) == Common.ToInt(items))
                    {
                        row.Cells["ExpenseCheck"].Value = true;
                        break;
                    }
                }
            }

            // Each amount set here fires its ValueChanged handler and recomputes the balance, so
            // txtBalance is set last and the captured balance wins.
            txtGrossTotal.Value = Common.ToDecimal(expensePayment.GrossTotal);
            txtCash.Value = Common.ToDecimal(expensePayment.Cash);
            txtCheque.Value = Common.ToDecimal(expensePayment.Cheque);
            txtGoodsReturn.Value = Common.ToDecimal(expensePayment.GoodsReturn);
            txtDiscount.Value = Common.ToDecimal(expensePayment.Discount);
            txtBalance.Value = Common.ToDecimal(expensePayment.Balance);

            // Built from the controls as they stand after the reload and restore, with the payment
            // id taken from the label.
            ExpensePayment epm = new ExpensePayment();
            epm.PaymentID = Common.ToInt(lblPaymentID.Text);
            epm.CompanyID = Common.ToInt(ConfigurationReader.DefaultCompanyID);
            epm.SupplierID = Common.ToInt(cmbSupplier.SelectedValue);
            epm.PaymentDate = dtpPaymentDate.Value;
            epm.GrossTotal = Common.ToDouble(txtGrossTotal.Value);
            epm.Cash = Common.ToDouble(txtCash.Value);
            epm.Cheque = Common.ToDouble(txtCheque.Value);
            epm.GoodsReturn = Common.ToDouble(txtGoodsReturn.Value);
            epm.Discount = Common.ToDouble(txtDiscount.Value);
            epm.Balance = Common.ToDouble(txtBalance.Value);
            epm.ChequeNo = txtChequeNo.Text;
            epm.ChequeDate = dtpChequeDate.Value;
            epm.BankID = Common.ToInt(cmbBankName.SelectedValue);
            epm.BankBranch = txtBankBranch.Text;
            epm.Notes = txtNotes.Text;

            // The id returned by the header save is kept and used for the flag call and for every
            // detail row.
            epm.PaymentID = expenseDC.SaveExpensePayment(epm);
            // Marks the expenses listed in ExpenseIDs under the "Expense" kind with this payment
            // id.
            expenseDC.SavePaymentFlag("Expense", ExpenseIDs, epm.PaymentID);

            SavePaymentDetails(epm);
            grpMainDetails.Enabled = false;
            grpPaymentDetails.Enabled = false;
            grpChequeDetails.Enabled = false;
            grpNotes.Enabled = false;
            grpExpenseDetails.Enabled = false;
            toolStripControl1.EnableDisableButtons(DataEditMode.Save);


            lblPaymentID.Text = epm.PaymentID.ToString();
            this.txtSlipNo.Text = epm.PaymentNo;
        }

        /// <summary>
        /// Resets the shared id to 0 before opening the search form. A value above 0 read after
        /// ShowForm returns means a payment was picked, and a stale id from an earlier search can't
        /// be reused.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> args = new List<object>();
            GlobalClass.SearchedPaymentID = 0;
            Framework.Controllers.ApplicationController.FormController.ShowForm("ucExpensePaymentSearch", "Payment Search", true, "", args);

            //Check and get PaymentID of searched 
            if (GlobalClass.SearchedPaymentID > 0)
            {
                ClearAllFields();
                GetPaymentByID(GlobalClass.SearchedPaymentID);

                grpMainDetails.Enabled = false;
                grpPaymentDetails.Enabled = false;
                grpChequeDetails.Enabled = false;
                grpNotes.Enabled = false;
                grpExpenseDetails.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        /// <summary>
        /// Index 0 is the placeholder, so choosing "Please Select" leaves the grid as it is. Any
        /// real supplier empties ExpenseIDs and rebinds the grid to that contact's expense list.
        /// </summary>
        private void cmbSupplier_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmbSupplier.SelectedIndex > 0)
            {
                ExpenseIDs = "";

                List<ExpenseSearch> expenseList = expenseDC.GetExpenseListBySupplier(Common.ToInt(cmbSupplier.SelectedValue));
                // The data source is dropped and the rows cleared before binding the new list, so
                // rows from the previous supplier can't remain.
                rgExpenseList.DataSource = null;
                rgExpenseList.Rows.Clear();
                rgExpenseList.DataSource = expenseList;

                // Makes the first row current when the list isn't empty. An empty list leaves no
                // current row.
                if(rgExpenseList.Rows.Count > 0)
                    rgExpenseList.Rows[0].IsCurrent = true;
            }
        }

        /// <summary>
        /// All five amount editors route here, so any change to gross, cash, cheque, goods return
        /// or discount refreshes the balance.
        /// </summary>
        private void txtCash_ValueChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        /// <summary>
        /// Only the digits 0-9 and backspace (char 8) pass. Any other key is marked handled, so it
        /// never reaches the text box.
        /// </summary>
        private void txtChequeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            string key = "1234567890";

            string c = e.KeyChar.ToString();
            if (c.Equals(((char)8).ToString()) || key.Contains(c))
            {
            }
            else
            {
                // Stop the character from being entered into the control since it is illegal.
                e.Handled = true;
            }
        }

        private void txtCheque_ValueChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        private void txtDiscount_ValueChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        private void txtGoodsReturn_ValueChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        private void txtGrossTotal_ValueChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        /// <summary>
        /// Balance is gross minus everything paid or written off. For example, 10,000 − (6,000 +
        /// 2,000 + 500 + 300) = 1,200. An overpayment gives a negative value, which the editors'
        /// negative minimum allows.
        /// </summary>
        private void CalculateBalance()
        {
            txtBalance.Value = txtGrossTotal.Value - (txtCash.Value + txtCheque.Value + txtGoodsReturn.Value + txtDiscount.Value);
        }

        /// <summary>
        /// Resets every field to its empty state. Choosing placeholder index 0 doesn't reload the
        /// grid, since the supplier handler ignores index 0, so the rows are cleared here directly.
        /// </summary>
        private void ClearAllFields()
        {
            lblPaymentID.Text = "0";
            txtSlipNo.Text = "";
            dtpPaymentDate.Value = DateTime.Today;
            cmbSupplier.SelectedIndex = 0;
            txtPreviousBalance.Value = 0;
            txtGrossTotal.Value = 0;
            txtCash.Value = 0;
            txtCheque.Value = 0;
            txtGoodsReturn.Value = 0;
            txtDiscount.Value = 0;
            txtBalance.Value = 0;
            txtChequeNo.Text = "";
            cmbBankName.SelectedIndex = 0;
            txtBankBranch.Text = "";
            dtpChequeDate.Value = DateTime.Today;
            txtNotes.Text = "";

            // Any open cell edit is cancelled before the rows are removed.
            rgExpenseList.CancelEdit();
            rgExpenseList.Rows.Clear();
            ExpenseIDs = "";
        }

        /// <summary>
        /// Expects the result set to hold four tables. Table 0 is the payment header, table 1 the
        /// expenses already in this payment, table 2 the rest of the supplier's open expenses, and
        /// table 3 later ones. If table 0 has no row, nothing on the form changes. Any exception is
        /// shown in a message box.
        /// </summary>
        private void GetPaymentByID(int PaymentID)
        {
            List<ExpenseSearch> expenseList = new List<ExpenseSearch>();

            try
            {
                DataSet ds = expenseDC.GetExpensePaymentByID(GlobalClass.SelectedCompanyID, PaymentID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    lblPaymentID.Text = Common.ToString(dr["ExpensePaymentID"]);
                    // Setting the supplier fires its selection handler, which binds that contact's
                    // expense list. The grid is bound again at the end of this method with the
                    // list built here.
                    cmbSupplier.SelectedValue = Common.ToInt(dr["SupplierID"]);
                    txtSlipNo.Text = Common.ToString(dr["PaymentNo"]);
                    dtpPaymentDate.Value = Common.ToDateTime(dr["PaymentDate"]).Value;
                    txtGrossTotal.Value = Common.ToDecimal(dr["GrossTotal"]);
                    txtCash.Value = Common.ToDecimal(dr["Cash"]);
                    txtCheque.Value = Common.ToDecimal(dr["Cheque"]);
                    txtGoodsReturn.Value = Common.ToDecimal(dr["GoodsReturn"]);
                    txtDiscount.Value = Common.ToDecimal(dr["Discount"]);
                    // The stored balance is set after the other amounts, so it overrides what
                    // their ValueChanged handlers computed.
                    txtBalance.Value = Common.ToDecimal(dr["Balance"]);
                    txtChequeNo.Text = Common.ToString(dr["ChequeNo"]);
                    cmbBankName.SelectedValue = Common.ToInt(dr["BankID"]);
                    txtBankBranch.Text = Common.ToString(dr["BankBranch"]);
                    // An empty stored cheque date falls back to today.
                    dtpChequeDate.Value = !string.IsNullOrEmpty(Common.ToString(dr["ChequeDate"])) ? Common.ToDateTime(dr["ChequeDate"]).Value : DateTime.Today;
                    txtNotes.Text = Common.ToString(dr["Notes"]);

                    //Loop to check all the expenses
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        ExpenseSearch expenseSearch = new ExpenseSearch();

                        expenseSearch.ExpenseID = Common.ToInt(row["ExpenseID"]);
                        expenseSearch.InvoiceNumber = Common.ToString(row["InvoiceNumber"]);
                        expenseSearch.InvoiceDate = Common.ToDateTime(row["InvoiceDate"]).Value;
                        expenseSearch.ExpenseTDS = Common.ToDouble(row["ExpenseTDS"]);
                        expenseSearch.NetAmount = Common.ToDouble(row["NetAmount"]);
                        expenseSearch.ExpenseBalance = Common.ToDouble(row["ExpenseBalance"]);
                        expenseSearch.ExpenseCheck = true;

                        expenseList.Add(expenseSearch);
                    }

                    //Loop to add the remaining expenses
                    foreach (DataRow row in ds.Tables[2].Rows)
                    {
                        ExpenseSearch expenseSearch = new ExpenseSearch();

                        expenseSearch.ExpenseID = Common.ToInt(row["ExpenseID"]);
                        expenseSearch.InvoiceNumber = Common.ToString(row["InvoiceNumber"]);
                        expenseSearch.InvoiceDate = Common.ToDateTime(row["InvoiceDate"]).Value;
                        expenseSearch.ExpenseTDS = Common.ToDouble(row["ExpenseTDS"]);
                        expenseSearch.NetAmount = Common.ToDouble(row["NetAmount"]);
                        expenseSearch.ExpenseBalance = Common.ToDouble(row["ExpenseBalance"]);

                        expenseList.Add(expenseSearch);
                    }

                    //Loop to add the subsequent expenses
                    foreach (DataRow row in ds.Tables[3].Rows)
                    {
                        ExpenseSearch expenseSearch = new ExpenseSearch();

                        expenseSearch.ExpenseID = Common.ToInt(row["ExpenseID"]);
                        expenseSearch.InvoiceNumber = Common.ToString(row["InvoiceNumber"]);
                        expenseSearch.InvoiceDate = Common.ToDateTime(row["InvoiceDate"]).Value;
                        expenseSearch.ExpenseTDS = Common.ToDouble(row["ExpenseTDS"]);
                        expenseSearch.NetAmount = Common.ToDouble(row["NetAmount"]);
                        expenseSearch.ExpenseBalance = Common.ToDouble(row["ExpenseBalance"]);

                        expenseList.Add(expenseSearch);
                    }

                    // Rebinding puts the ticked-first order into the grid and makes the first row
                    // current.
                    rgExpenseList.DataSource = null;
                    rgExpenseList.Rows.Clear();
                    rgExpenseList.DataSource = expenseList;
                    if (rgExpenseList.Rows.Count > 0)
                        rgExpenseList.Rows[0].IsCurrent = true;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// The placeholder with BankID 0 goes at index 0, so ClearAllFields' SelectedIndex 0 always
        /// means no bank.
        /// </summary>
        private void PopulateBankList()
        {
            List<Bank> bankList = new BankDC().GetBankList();
            bankList.Insert(0, new Bank { BankName = "Please Select", BankID = 0 });
            cmbBankName.DataSource = bankList;
            cmbBankName.DisplayMember = "BankName";
            cmbBankName.ValueMember = "BankID";
        }

        /// <summary>
        /// Builds a comma-joined list of three reference ids looked up by name. It loads the
        /// contacts of those types and puts a placeholder with ContactID 0 at index 0.
        /// </summary>
        private void PopulateVendorList()
        {
            string QueryCondition = "";

            QueryCondition = generalDC.GetReferenceIdByName("ContactTypeProfessional").ToString();
            QueryCondition = QueryCondition + "," + generalDC.GetReferenceIdByName("ContactTypeLabour").ToString();
            QueryCondition = QueryCondition + "," + generalDC.GetReferenceIdByName("ContactTypeAgent").ToString();

            List<ContactSearch> contactSearchList = contactDC.GetContactListByContactTypes(QueryCondition, 0, false);

            contactSearchList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            cmbSupplier.DataSource = contactSearchList;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        /// <summary>
        /// Returns false with a message when no real supplier is chosen (index 0 or -1) or when no
        /// grid row is ticked. Otherwise it returns true.
        /// </summary>
        private bool ValidateForm()
        {
            if (cmbSupplier.SelectedIndex <= 0)
            {
                RadMessageBox.Show("Please select Customer", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                return false;
            }

            // Loop to verify if atleast 1 expense was checked.
            if (cmbSupplier.SelectedIndex > 0)
            {
                int checkedCount = 0;
                foreach (GridViewRowInfo row in rgExpenseList.Rows)
                {
                    if(Common.ToBool(row.Cells["ExpenseCheck"].Value))
                        checkedCount++;
                }
                if (checkedCount <= 0)
                {
                    RadMessageBox.Show("No records selected. Please select atleast 1 invoice.", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Commits pending grid edits and then sums, for each ticked row, its ExpenseBalance when
        /// positive, otherwise its NetAmount. For example, a row with balance 0 and net 1,000 plus
        /// a row with balance 400 and net 900 gives 1,400.
        /// </summary>
        private void GetCheckedExpenseItems()
        {
            double grossTotal = 0;
            ExpenseIDs = "";
            rgExpenseList.EndEdit();
            rgExpenseList.EndUpdate();

            // Loop through rows to check which rows are checked and calculate total.
            foreach (GridViewRowInfo row in rgExpenseList.Rows)
            {
                if (Common.ToBool(row.Cells["ExpenseCheck"].Value))
                {
                    double balance = 0;
                    if (Common.ToDouble(row.Cells["ExpenseBalance"].Value) > 0)
                        balance = Common.ToDouble(row.Cells["ExpenseBalance"].Value);
                    else
                        balance = Common.ToDouble(row.Cells["NetAmount"].Value);

                    grossTotal += balance;
                    // Every id gets a trailing comma, and the Trim below removes the last one.
                    ExpenseIDs = ExpenseIDs + Common.ToString(row.Cells["ExpenseID"].Value) + ",";
                }
            }

            ExpenseIDs = ExpenseIDs.Trim(',').Trim();
            // Writing the gross total fires txtGrossTotal_ValueChanged, so the balance updates
            // too.
            txtGrossTotal.Value = Common.ToDecimal(grossTotal);
        }

        /// <summary>
        /// Runs on each grid value change, so ticking or unticking a row refreshes the gross total
        /// and ExpenseIDs at once.
        /// </summary>
        private void rgExpense_ValueChanged(object sender, EventArgs e)
        {
            GetCheckedExpenseItems();
        }

        /// <summary>
        /// Spreads two pools over the ticked rows in grid order: a write-off pool (discount + goods
        /// return) and a cash pool (cash + cheque), both rounded to 2 places. A row's due amount is
        /// its ExpenseBalance, or its NetAmount when that is not above 0. Each row becomes one
        /// detail record.
        /// </summary>
        private void SavePaymentDetails(ExpensePayment expensePayment)
        {
            double discount = Math.Round((expensePayment.Discount + expensePayment.GoodsReturn), 2);
            double amount = Math.Round((expensePayment.Cash + expensePayment.Cheque), 2);
            ExpensePaymentDetail expensePaymentDetail = new ExpensePaymentDetail();

            rgExpenseList.EndEdit();
            rgExpenseList.EndUpdate();

            // Loop through rows to check which rows are checked and save payment details.
            foreach (GridViewRowInfo row in rgExpenseList.Rows)
            {
                if (Common.ToBool(row.Cells["ExpenseCheck"].Value))
                {
                    expensePaymentDetail = new ExpensePaymentDetail();

                    expensePaymentDetail.PaymentID = expensePayment.PaymentID;
                    expensePaymentDetail.ExpenseID = Common.ToInt(row.Cells["ExpenseID"].Value);
                    double balance = Math.Round(Common.ToDouble(row.Cells["ExpenseBalance"].Value), 2);
                    if (balance <= 0)
                        balance = Math.Round(Common.ToDouble(row.Cells["NetAmount"].Value), 2);

                    // The write-off pool is used up before any cash touches a row.
                    if (discount != 0)
                    {
                        // When the pool exceeds the due, the whole due is written off and no cash
                        // goes to this row. For example, a pool of 300 on a due of 200 leaves a
                        // pool of 100.
                        if (discount > balance)
                        {
                            expensePaymentDetail.PaymentAmount = 0;
                            expensePaymentDetail.PaymentDiscount = balance;
                            expensePaymentDetail.PaymentBalance = 0;
                            discount = Math.Round(discount - balance, 2);
                        }
                        else
                        {
                            // Otherwise the pool is spent in full on this row, and cash may then
                            // cover the rest.
                            expensePaymentDetail.PaymentAmount = 0;
                            expensePaymentDetail.PaymentDiscount = discount;
                            expensePaymentDetail.PaymentBalance = 0;
                            discount = 0;

                            // If the write-off exactly equals the due, no cash is used and the
                            // balance is 0.
                            if (balance > expensePaymentDetail.PaymentDiscount)
                            {
                                if (amount > 0)
                                {
                                    // For example, a due of 1,000 with a write-off of 300 and cash
                                    // of 1,000 pays 700 and leaves 300 in the cash pool. With cash
                                    // of 500 instead, it pays 500 and leaves 200 open.
                                    if (amount >= Math.Round(balance - expensePaymentDetail.PaymentDiscount,2))
                                    {
                                        expensePaymentDetail.PaymentAmount = Math.Round(balance - expensePaymentDetail.PaymentDiscount, 2);
                                        amount = Math.Round(amount - expensePaymentDetail.PaymentAmount, 2);
                                    }
                                    else
                                    {
                                        expensePaymentDetail.PaymentAmount = amount;
                                        amount = 0;
                                    }
                                }
                            }

                            expensePaymentDetail.PaymentBalance = Math.Round(balance - (expensePaymentDetail.PaymentAmount + expensePaymentDetail.PaymentDiscount),2);
                        }
                    }
                    else
                    {
                        // With no discount left, cash pays the bill in full or, when short, pays
                        // what it can and the rest stays open; with no cash left all of it does.
                        expensePaymentDetail.PaymentBalance = balance;
                        if (amount > 0)
                        {
                            if (amount >= balance)
                            {
                                expensePaymentDetail.PaymentAmount = Math.Round(balance,2);
                                expensePaymentDetail.PaymentDiscount = 0;
                                expensePaymentDetail.PaymentBalance = 0;
                                amount = Math.Round(amount - balance,2);
                            }
                            else
                            {
                                expensePaymentDetail.PaymentAmount = Math.Round(amount, 2);
                                expensePaymentDetail.PaymentDiscount = 0;
                                expensePaymentDetail.PaymentBalance = Math.Round(balance - amount,2);
                                amount = 0;
                            }
                        }
                    }

                    // Stores the id returned for this detail on the object.
                    expensePaymentDetail.ExpensePaymentDetailID = expenseDC.SaveExpensePaymentDetail(expensePaymentDetail);
                }
            }

            // Cash left after the last ticked row is an overpayment. The last row's detail object
            // is saved again with its PaymentBalance set to minus the leftover. For example, cash
            // of 1,500 on a single due of 1,000 saves −500.
            if (amount > 0)
            {
                expensePaymentDetail.PaymentBalance = Math.Round((amount * -1),2);
                expenseDC.SaveExpensePaymentDetail(expensePaymentDetail);
            }

        }
    }
}
