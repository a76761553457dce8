/*
 * Records a customer payment against that customer's open invoices and sale returns, and splits
 * the paid amounts across the ticked invoices. Toolbar clicks switch the control between idle and
 * editing. Picking a customer loads both grids. Ticking grid rows recalculates the gross total and
 * the goods-return amount, and these feed the running balance. Saving validates the form, reloads
 * the stored payment while keeping the user's entries, saves the payment header and its invoice
 * and sale-return links, and then writes one detail row per ticked invoice. The fields `payment`,
 * `InvoiceIDs` and `SaleReturnIDs` carry state from one of these steps to the next.
 */
using BellaLix.Framework.Enums;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Controllers;
using BellaLix.Utility;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.UI.CustomControls;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BellaLix.UI.Controls
{
    public partial class ucPaymentDetails : CustomUserControl
    {
        private ContactDC contactDC = new ContactDC();
        private GeneralDC generalDC = new GeneralDC();
        private PaymentDC paymentDC = new PaymentDC();
        /// <summary>
        /// The payment most recently built or returned by SavePayment; SavePaymentDetails reads its
        /// PaymentID and amounts, so it must be reassigned before that call.
        /// </summary>
        private Payment payment = new Payment();
        /// <summary>
        /// Comma-separated IDs of the ticked invoices, for example "7,9", or empty when none are
        /// ticked; rebuilt by GetCheckedInvoiceItems and passed to SavePaymentFlag on save.
        /// </summary>
        private string InvoiceIDs = "";
        /// <summary>
        /// Same format as InvoiceIDs, but for the ticked sale returns; rebuilt by
        /// GetCheckedSaleReturnItems.
        /// </summary>
        private string SaleReturnIDs = "";

        public ucPaymentDetails()
        {
            InitializeComponent();
        }

        private void ucPaymentDetails_Load(object sender, EventArgs e)
        {
            // Both lists must be bound before any ClearAllFields call, because that method sets
            // SelectedIndex 0, which is the inserted "Please Select" entry.
            PopulateCustomerList();
            PopulateBankList();
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        private void ucPaymentDetails_Resize(object sender, EventArgs e)
        {
            // Splits the space below the main group between the two grids. With the designer sizes
            // (height 490, main group top 41 and height 131), integer division gives (490 - 172) /
            // 2 - 10 = 149.
            grpInvoiceDetails.Height = (this.Height - (grpMainDetails.Top + grpMainDetails.Height)) / 2 - 10;
            // Continuing that example, the sale-return group starts at 179 + 149 + 10 = 338 and
            // gets height 139.
            grpSaleReturnDetails.Top = grpInvoiceDetails.Top + grpInvoiceDetails.Height + 10;
            grpSaleReturnDetails.Height = grpInvoiceDetails.Height - 10;
        }

        /// <summary>
        /// Enables or disables all six input groups together; they are enabled only while adding or
        /// editing.
        /// </summary>
        private void EnableGroups(bool enabled)
        {
            grpMainDetails.Enabled = enabled;
            grpPaymentDetails.Enabled = enabled;
            grpChequeDetails.Enabled = enabled;
            grpNotes.Enabled = enabled;
            grpInvoiceDetails.Enabled = enabled;
            grpSaleReturnDetails.Enabled = enabled;
        }

        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            // Clearing sets the customer index to 0, and the selection handler ignores index 0, so
            // the grids stay empty until a real customer is picked.
            ClearAllFields();
            EnableGroups(true);
            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            cmbCustomer.Focus();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            EnableGroups(false);
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = RadMessageBox.Show("Are you sure you wish to delete this PaymentDetails permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, RadMessageIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Uses the ID shown in the hidden label. The fields are cleared only after
                    // this call returns, so a failure leaves the payment on screen and reports the
                    // error in the catch below.
                    paymentDC.DeletePaymentDetails(Common.ToInt(lblPaymentID.Text));
                    ClearAllFields();
                    EnableGroups(false);
                    toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            EnableGroups(true);
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // Requires a selected customer and at least one ticked invoice; sale returns are
            // optional.
            if (!ValidateForm())
                return;

            // Commits pending grid edits and rebuilds InvoiceIDs, SaleReturnIDs, the gross total
            // and the goods-return amount from the ticked rows before the entered values are
            // captured.
            GetCheckedInvoiceItems();
            GetCheckedSaleReturnItems();

            // Keep what was entered, reload the stored payment, then put the entries back.
            Payment entered = new Payment();
            entered.PaymentID = Common.ToInt(lblPaymentID.Text);
            entered.CompanyID = Common.ToInt(ConfigurationReader.DefaultCompanyID);
            entered.CustomerID = Common.ToInt(cmbCustomer.SelectedValue);
            entered.PaymentDate = dtpPaymentDate.Value;
            entered.GrossTotal = Common.ToDouble(txtGrossTotal.Value);
            entered.Cash = Common.ToDouble(txtCash.Value);
            entered.Cheque = Common.ToDouble(txtCheque.Value);
            entered.GoodsReturn = Common.ToDouble(txtGoodsReturn.Value);
            entered.Discount = Common.ToDouble(txtDiscount.Value);
            entered.Balance = Common.ToDouble(txtBalance.Value);
            entered.ChequeNo = txtChequeNo.Text;
            entered.BankID = Common.ToInt(cmbBankName.SelectedValue);
            entered.BankBranch = txtBankBranch.Text;
            entered.ChequeDate = dtpChequeDate.Value;
            entered.Notes = txtNotes.Text;

            string enteredInvoiceIDs = InvoiceIDs;
            string enteredSaleReturnIDs = SaleReturnIDs;
            // The reload below replaces the fields and the grids, so every value captured above is
            // written back afterwards. When table 0 of the dataset has no rows, as for a new
            // payment with ID 0, GetPaymentByID changes nothing.
            paymentDC.ClearPaymentDetails(Common.ToInt(lblPaymentID.Text));
            // Loading a stored payment sets the customer, which reloads the grids, and then binds
            // its own invoice and sale-return lists.
            GetPaymentByID(Common.ToInt(lblPaymentID.Text));

            lblPaymentID.Text = entered.PaymentID.ToString();
            cmbCustomer.SelectedValue = entered.CustomerID;
            dtpPaymentDate.Value = entered.PaymentDate;
            txtChequeNo.Text = entered.ChequeNo;
            cmbBankName.SelectedValue = entered.BankID;
            txtBankBranch.Text = entered.BankBranch;
            dtpChequeDate.Value = entered.ChequeDate;
            txtNotes.Text = entered.Notes;
            InvoiceIDs = enteredInvoiceIDs;
            SaleReturnIDs = enteredSaleReturnIDs;

            // Ticks again each grid row whose ID is in the captured list, so rows the user chose
            // stay selected after the grids are rebound.
            foreach (string invoiceID in InvoiceIDs.Split(','))
            {
                foreach (GridViewRowInfo row in rgInvoiceList.Rows)
                {
                    if (Common.ToInt(row.Cells["InvoiceID"].Value) == Common.ToInt(invoiceID))
                        row.Cells["InvoiceCheck"].Value = true;
                }
            }

            foreach (string saleReturnID in SaleReturnIDs.Split(','))
            {
                foreach (GridViewRowInfo row in rgSaleReturnList.Rows)
                {
                    if (Common.ToInt(row.Cells["SaleReturnID"].Value) == Common.ToInt(saleReturnID))
                        row.Cells["SaleReturnCheck"].Value = true;
                }
            }

            // The amounts are restored only after the re-ticking. Each assignment fires
            // CalculateBalance, so txtBalance is set last to keep the entered balance rather than
            // a recalculated one.
            txtGrossTotal.Value = Common.ToDecimal(entered.GrossTotal);
            txtCash.Value = Common.ToDecimal(entered.Cash);
            txtCheque.Value = Common.ToDecimal(entered.Cheque);
            txtGoodsReturn.Value = Common.ToDecimal(entered.GoodsReturn);
            txtDiscount.Value = Common.ToDecimal(entered.Discount);
            txtBalance.Value = Common.ToDecimal(entered.Balance);

            // A fresh Payment built from the restored controls is the object that gets saved.
            payment = new Payment();
            payment.PaymentID = Common.ToInt(lblPaymentID.Text);
            payment.CompanyID = Common.ToInt(ConfigurationReader.DefaultCompanyID);
            payment.CustomerID = Common.ToInt(cmbCustomer.SelectedValue);
            payment.PaymentDate = dtpPaymentDate.Value;
            payment.GrossTotal = Common.ToDouble(txtGrossTotal.Value);
            payment.Cash = Common.ToDouble(txtCash.Value);
            payment.Cheque = Common.ToDouble(txtCheque.Value);
            payment.GoodsReturn = Common.ToDouble(txtGoodsReturn.Value);
            payment.Discount = Common.ToDouble(txtDiscount.Value);
            payment.Balance = Common.ToDouble(txtBalance.Value);
            payment.ChequeNo = txtChequeNo.Text;
            payment.ChequeDate = dtpChequeDate.Value;
            payment.BankID = Common.ToInt(cmbBankName.SelectedValue);
            payment.BankBranch = txtBankBranch.Text;
            payment.Notes = txtNotes.Text;

            // The returned payment supplies the PaymentID used for the flags, for the detail rows
            // and for the label; for a new payment this is the first time the ID is known.
            payment = paymentDC.SavePayment(payment);
            // The first argument selects which kind of document the comma-separated IDs refer to.
            paymentDC.SavePaymentFlag("Invoice", InvoiceIDs, payment.PaymentID);
            paymentDC.SavePaymentFlag("SaleReturn", SaleReturnIDs, payment.PaymentID);
            // Must come after SavePayment, because every detail row is stamped with
            // payment.PaymentID.
            SavePaymentDetails();

            EnableGroups(false);
            toolStripControl1.EnableDisableButtons(DataEditMode.Save);
            lblPaymentID.Text = payment.PaymentID.ToString();
            txtSlipNo.Text = payment.PaymentNo;
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> parameters = new List<object>();
            // Reset before opening the search form, so that an ID left over from an earlier search
            // is not loaded when the user closes the form without choosing one.
            GlobalClass.SearchedPaymentID = 0;
            ApplicationController.FormController.ShowForm("ucPaymentSearch", "Payment Search", true, "", parameters);
            // Reads whatever the search form left in GlobalClass.SearchedPaymentID when ShowForm
            // returned; a positive value loads that payment read-only.
            if (GlobalClass.SearchedPaymentID > 0)
            {
                ClearAllFields();
                GetPaymentByID(GlobalClass.SearchedPaymentID);
                EnableGroups(false);
                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        private void cmbCustomer_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Index 0 is the "Please Select" placeholder, so clearing the form does not query for
            // invoices.
            if (cmbCustomer.SelectedIndex > 0)
            {
                // A new customer invalidates any earlier selection, so both ID lists are emptied
                // before the grids are rebound.
                InvoiceIDs = "";
                SaleReturnIDs = "";

                List<InvoiceSearch> invoices = paymentDC.GetInvoiceListByCustomer(Common.ToInt(cmbCustomer.SelectedValue));
                // The data source is cleared before the rows, so that the rows can be emptied and
                // the new list bound.
                rgInvoiceList.DataSource = null;
                rgInvoiceList.Rows.Clear();
                rgInvoiceList.DataSource = invoices;
                // Makes the first row current only when the customer has invoices; indexing an
                // empty grid would throw.
                if (rgInvoiceList.Rows.Count > 0)
                    rgInvoiceList.Rows[0].IsCurrent = true;

                List<SaleReturnSearch> saleReturns = paymentDC.GetSaleReturnListByCustomer(Common.ToInt(cmbCustomer.SelectedValue));
                rgSaleReturnList.DataSource = null;
                rgSaleReturnList.Rows.Clear();
                rgSaleReturnList.DataSource = saleReturns;
                if (rgSaleReturnList.Rows.Count > 0)
                    rgSaleReturnList.Rows[0].IsCurrent = true;
            }
        }

        private void txtCash_ValueChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        private void txtChequeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are accepted; any other key is marked handled so that it
            // never reaches the text box.
            string allowedChars = "1234567890";
            string key = e.KeyChar.ToString();
            if (!(key.Equals("\b") || allowedChars.Contains(key)))
                e.Handled = true;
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
        /// Balance = gross - cash - cheque - goods return - discount. For example 10,000 - 6,000 -
        /// 2,000 - 500 - 0 = 1,500. Overpaying gives a negative value, which the editor's negative
        /// minimum allows. The discount editor is hidden in the designer but is still subtracted.
        /// </summary>
        private void CalculateBalance()
        {
            txtBalance.Value = txtGrossTotal.Value - txtCash.Value - txtCheque.Value - txtGoodsReturn.Value - txtDiscount.Value;
        }

        private void ClearAllFields()
        {
            // An ID of "0" marks the form as holding a new payment; Save and Delete both read this
            // label.
            lblPaymentID.Text = "0";
            txtSlipNo.Text = "";
            dtpPaymentDate.Value = DateTime.Today;
            cmbCustomer.SelectedIndex = 0;
            txtPreviousBalance.Value = decimal.Zero;
            // Each spin-editor assignment fires its ValueChanged handler and so recalculates the
            // balance; txtBalance is zeroed last.
            txtGrossTotal.Value = decimal.Zero;
            txtCash.Value = decimal.Zero;
            txtCheque.Value = decimal.Zero;
            txtGoodsReturn.Value = decimal.Zero;
            txtDiscount.Value = decimal.Zero;
            txtBalance.Value = decimal.Zero;
            txtChequeNo.Text = "";
            cmbBankName.SelectedIndex = 0;
            txtBankBranch.Text = "";
            dtpChequeDate.Value = DateTime.Today;
            txtNotes.Text = "";
            // Any open cell edit is cancelled before the rows are removed.
            rgInvoiceList.CancelEdit();
            rgInvoiceList.Rows.Clear();
            rgSaleReturnList.CancelEdit();
            rgSaleReturnList.Rows.Clear();
            InvoiceIDs = "";
            SaleReturnIDs = "";
        }

        /// <summary>
        /// Expects a dataset with table 0 holding the header and tables 1 to 5 holding the invoice
        /// and sale-return lists. If the header table is empty, no field or grid is touched.
        /// </summary>
        private void GetPaymentByID(int PaymentID)
        {
            List<InvoiceSearch> invoices = new List<InvoiceSearch>();
            List<SaleReturnSearch> saleReturns = new List<SaleReturnSearch>();
            DataSet ds = paymentDC.GetPaymentByID(GlobalClass.SelectedCompanyID, PaymentID);

            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow header = ds.Tables[0].Rows[0];
                lblPaymentID.Text = Common.ToString(header["PaymentID"]);
                txtSlipNo.Text = Common.ToString(header["PaymentNo"]);
                dtpPaymentDate.Value = Common.ToDateTime(header["PaymentDate"]).Value;
                // Setting the customer fires the selection handler, which binds that customer's
                // open lists; the grids are rebound from this dataset further down, which replaces
                // those lists.
                cmbCustomer.SelectedValue = Common.ToInt(header["CustomerID"]);
                txtGrossTotal.Value = Common.ToDecimal(header["GrossTotal"]);
                txtCash.Value = Common.ToDecimal(header["Cash"]);
                txtCheque.Value = Common.ToDecimal(header["Cheque"]);
                txtGoodsReturn.Value = Common.ToDecimal(header["GoodsReturn"]);
                txtDiscount.Value = Common.ToDecimal(header["Discount"]);
                // Set after the other amounts, whose change handlers recalculate the balance, so
                // the stored balance is the value shown.
                txtBalance.Value = Common.ToDecimal(header["Balance"]);
                txtChequeNo.Text = Common.ToString(header["ChequeNo"]);
                cmbBankName.SelectedValue = Common.ToInt(header["BankID"]);
                txtBankBranch.Text = Common.ToString(header["BankBranch"]);
                // An empty stored cheque date falls back to today, because the picker cannot be
                // left blank.
                dtpChequeDate.Value = string.IsNullOrEmpty(Common.ToString(header["ChequeDate"])) ? DateTime.Today : Common.ToDateTime(header["ChequeDate"]).Value;
                txtNotes.Text = Common.ToString(header["Notes"]);

                // Table 1 holds the invoices settled by this payment, tables 2 and 3 the other open ones.
                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    invoices.Add(new InvoiceSearch()
                    {
                        InvoiceID = Common.ToInt(row["InvoiceID"]),
                        InvoiceNo = Common.ToString(row["InvoiceNo"]),
                        InvoiceDate = Common.ToDateTime(row["InvoiceDate"]).Value,
                        NetAmount = Common.ToDouble(row["NetAmount"]),
                        InvoiceBalance = Common.ToDouble(row["InvoiceBalance"]),
                        InvoiceCheck = true
                    });
                }
                foreach (DataRow row in ds.Tables[2].Rows)
                {
                    invoices.Add(new InvoiceSearch()
                    {
                        InvoiceID = Common.ToInt(row["InvoiceID"]),
                        InvoiceNo = Common.ToString(row["InvoiceNo"]),
                        InvoiceDate = Common.ToDateTime(row["InvoiceDate"]).Value,
                        NetAmount = Common.ToDouble(row["NetAmount"]),
                        InvoiceBalance = Common.ToDouble(row["InvoiceBalance"])
                    });
                }
                foreach (DataRow row in ds.Tables[3].Rows)
                {
                    invoices.Add(new InvoiceSearch()
                    {
                        InvoiceID = Common.ToInt(row["InvoiceID"]),
                        InvoiceNo = Common.ToString(row["InvoiceNo"]),
                        InvoiceDate = Common.ToDateTime(row["InvoiceDate"]).Value,
                        NetAmount = Common.ToDouble(row["NetAmount"]),
                        InvoiceBalance = Common.ToDouble(row["InvoiceBalance"])
                    });
                }

                // Table 4 holds the sale returns of this payment, table 5 the other open ones.
                foreach (DataRow row in ds.Tables[4].Rows)
                {
                    saleReturns.Add(new SaleReturnSearch()
                    {
                        SaleReturnID = Common.ToInt(row["SaleReturnID"]),
                        SaleReturnNo = Common.ToString(row["SaleReturnNo"]),
                        SaleReturnDate = Common.ToDateTime(row["SaleReturnDate"]).Value,
                        NetAmount = Common.ToDouble(row["NetAmount"]),
                        SaleReturnCheck = true
                    });
                }
                foreach (DataRow row in ds.Tables[5].Rows)
                {
                    saleReturns.Add(new SaleReturnSearch()
                    {
                        SaleReturnID = Common.ToInt(row["SaleReturnID"]),
                        SaleReturnNo = Common.ToString(row["SaleReturnNo"]),
                        SaleReturnDate = Common.ToDateTime(row["SaleReturnDate"]).Value,
                        NetAmount = Common.ToDouble(row["NetAmount"])
                    });
                }

                // Rebinding happens only after both lists are complete, so the grids show
                // payment-linked rows first, already ticked, followed by the other open rows.
                rgInvoiceList.DataSource = null;
                rgInvoiceList.Rows.Clear();
                rgInvoiceList.DataSource = invoices;
                if (rgInvoiceList.Rows.Count > 0)
                    rgInvoiceList.Rows[0].IsCurrent = true;

                rgSaleReturnList.DataSource = null;
                rgSaleReturnList.Rows.Clear();
                rgSaleReturnList.DataSource = saleReturns;
                if (rgSaleReturnList.Rows.Count > 0)
                    rgSaleReturnList.Rows[0].IsCurrent = true;
            }
        }

        private void PopulateBankList()
        {
            List<Bank> banks = paymentDC.GetBankList();
            // Placeholder at index 0 with BankID 0; ClearAllFields selects it and Save then stores
            // BankID 0 when no bank is chosen.
            banks.Insert(0, new Bank() { BankName = "Please Select", BankID = 0 });
            cmbBankName.DataSource = banks;
            cmbBankName.DisplayMember = "BankName";
            cmbBankName.ValueMember = "BankID";
        }

        private void PopulateCustomerList()
        {
            // The customer contact type is looked up by its reference name, so the list contains
            // only contacts of that type.
            List<ContactSearch> customers = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            // Placeholder at index 0 with ContactID 0; ValidateForm and the selection handler both
            // treat index 0 as "no customer".
            customers.Insert(0, new ContactSearch() { DisplayName = "Please Select", ContactID = 0 });
            cmbCustomer.DataSource = customers;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        private bool ValidateForm()
        {
            if (!(cmbCustomer.SelectedIndex > 0))
            {
                RadMessageBox.Show("Please select Customer", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return false;
            }
            else
            {
                if (cmbCustomer.SelectedIndex > 0)
                {
                    // Counts the ticked invoice rows; a save with no invoice is refused, because
                    // nothing would receive the payment.
                    int checkedCount = 0;
                    foreach (GridViewRowInfo row in rgInvoiceList.Rows)
                    {
                        if (Common.ToBool(row.Cells["InvoiceCheck"].Value))
                            checkedCount++;
                    }
                    if (!(checkedCount > 0))
                    {
                        RadMessageBox.Show("No records selected. Please select atleast 1 invoice.", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        return false;
                    }
                }
                return true;
            }
        }

        private void GetCheckedInvoiceItems()
        {
            double total = 0d;
            InvoiceIDs = "";
            // Commits the checkbox edit that is in progress, so the cell value reflects the user's
            // latest click before the rows are read.
            rgInvoiceList.EndEdit();
            rgInvoiceList.EndUpdate();
            foreach (GridViewRowInfo row in rgInvoiceList.Rows)
            {
                if (Common.ToBool(row.Cells["InvoiceCheck"].Value))
                {
                    double amount = 0d;
                    // Uses the remaining balance when it is positive, otherwise the net amount.
                    // For example, a balance of 400 on a net amount of 1,000 gives 400; a balance
                    // of 0 on a net amount of 250 gives 250, for a total of 650.
                    if (Common.ToDouble(row.Cells["InvoiceBalance"].Value) > 0d)
                        amount = Common.ToDouble(row.Cells["InvoiceBalance"].Value);
                    else
                        amount = Common.ToDouble(row.Cells["NetAmount"].Value);
                    total += amount;
                    InvoiceIDs = InvoiceIDs + Common.ToString(row.Cells["InvoiceID"].Value) + ",";
                }
            }
            // Removes the trailing comma, turning "7,9," into "7,9".
            InvoiceIDs = InvoiceIDs.Trim(',').Trim();
            // Assigning the gross total fires its change handler, so the balance is refreshed too.
            txtGrossTotal.Value = Common.ToDecimal(total);
        }

        private void GetCheckedSaleReturnItems()
        {
            decimal total = 0m;
            SaleReturnIDs = "";
            rgSaleReturnList.EndEdit();
            rgSaleReturnList.EndUpdate();
            foreach (GridViewRowInfo row in rgSaleReturnList.Rows)
            {
                if (Common.ToBool(row.Cells["SaleReturnCheck"].Value))
                {
                    // Sale returns always count at their full net amount.
                    decimal amount = Common.ToDecimal(row.Cells["NetAmount"].Value);
                    total += amount;
                    SaleReturnIDs = SaleReturnIDs + Common.ToString(row.Cells["SaleReturnID"].Value) + ",";
                }
            }
            SaleReturnIDs = SaleReturnIDs.Trim(',').Trim();
            // The sum lands in the goods-return editor, which also triggers the balance
            // recalculation.
            txtGoodsReturn.Value = total;
        }

        /// <summary>
        /// Raised when a grid cell's value changes, such as a checkbox being ticked, and keeps the
        /// totals in step with the ticks.
        /// </summary>
        private void rgvInvoiceList_ValueChanged(object sender, EventArgs e)
        {
            GetCheckedInvoiceItems();
        }

        private void rgSaleReturnList_ValueChanged(object sender, EventArgs e)
        {
            GetCheckedSaleReturnItems();
        }

        private void SavePaymentDetails()
        {
            // Discount and goods return are applied to the invoices first, then cash and cheque.
            double discountLeft = Math.Round(payment.Discount + payment.GoodsReturn, 2);
            // Both pools are rounded to two decimals, so the equality and comparison checks below
            // are not thrown off by binary fractions.
            double paidLeft = Math.Round(payment.Cash + payment.Cheque, 2);
            PaymentDetail detail = new PaymentDetail();

            rgInvoiceList.EndEdit();
            rgInvoiceList.EndUpdate();
            // Walks the ticked invoices in grid order, so earlier rows are settled first. Amounts
            // are measured against the InvoiceBalance cell.
            foreach (GridViewRowInfo row in rgInvoiceList.Rows)
            {
                if (Common.ToBool(row.Cells["InvoiceCheck"].Value))
                {
                    detail = new PaymentDetail();
                    detail.PaymentID = payment.PaymentID;
                    detail.InvoiceID = Common.ToInt(row.Cells["InvoiceID"].Value);
                    double invoiceBalance = Math.Round(Common.ToDouble(row.Cells["InvoiceBalance"].Value), 2);

                    if (!(discountLeft == 0d))
                    {
                        // When the discount pool covers this whole invoice, the invoice is settled
                        // by discount alone and the rest of the pool moves on. Example with a pool
                        // of 300 and balances of 200, 500 and 700: the first invoice takes a 200
                        // discount and leaves 100.
                        if (discountLeft > invoiceBalance)
                        {
                            detail.PaymentAmount = 0d;
                            detail.PaymentDiscount = invoiceBalance;
                            detail.PaymentBalance = 0d;
                            discountLeft = Math.Round(discountLeft - invoiceBalance, 2);
                        }
                        else
                        {
                            detail.PaymentAmount = 0d;
                            // The last of the discount goes here. In the example the second
                            // invoice takes a 100 discount, and cash then covers the remaining 400
                            // if enough is left.
                            detail.PaymentDiscount = discountLeft;
                            detail.PaymentBalance = 0d;
                            discountLeft = 0d;
                            if (invoiceBalance > detail.PaymentDiscount)
                            {
                                if (paidLeft > 0d)
                                {
                                    if (paidLeft >= Math.Round(invoiceBalance - detail.PaymentDiscount, 2))
                                    {
                                        detail.PaymentAmount = Math.Round(invoiceBalance - detail.PaymentDiscount, 2);
                                        paidLeft = Math.Round(paidLeft - detail.PaymentAmount, 2);
                                    }
                                    else
                                    {
                                        detail.PaymentAmount = paidLeft;
                                        paidLeft = 0d;
                                    }
                                }
                            }
                            // What stays unpaid on this invoice after the discount and any cash or
                            // cheque share.
                            detail.PaymentBalance = Math.Round(invoiceBalance - (detail.PaymentAmount + detail.PaymentDiscount), 2);
                        }
                    }
                    else
                    {
                        if (paidLeft > 0d)
                        {
                            // With no discount left, cash and cheque fill invoices in turn. In the
                            // example, 600 left against 700 gives an amount of 600, a balance of
                            // 100, and an empty pool.
                            if (paidLeft >= invoiceBalance)
                            {
                                detail.PaymentAmount = Math.Round(invoiceBalance, 2);
                                detail.PaymentDiscount = 0d;
                                detail.PaymentBalance = 0d;
                                paidLeft -= invoiceBalance;
                            }
                            else
                            {
                                detail.PaymentAmount = Math.Round(paidLeft, 2);
                                detail.PaymentDiscount = 0d;
                                detail.PaymentBalance = Math.Round(invoiceBalance - paidLeft, 2);
                                paidLeft = 0d;
                            }
                        }
                    }
                    // A row is saved for every ticked invoice, even when both pools are empty and
                    // no amount was assigned to it in this method.
                    detail.PaymentDetailID = paymentDC.SavePaymentDetail(detail);
                }
            }

            // Any amount paid beyond the invoices is kept as a negative balance.
            if (paidLeft > 0d)
            {
                // Reuses the last detail built, keeping its invoice and the PaymentDetailID
                // returned by its earlier save. For example, a cash payment of 1,000 against one
                // invoice of 800 stores -200.
                detail.PaymentBalance = Math.Round(paidLeft * -1d, 2);
                paymentDC.SavePaymentDetail(detail);
            }
        }
    }
}
