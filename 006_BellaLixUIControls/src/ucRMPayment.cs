/*
 * Handles entry, lookup and deletion of payments to a supplier against that supplier's
 * raw-material purchase invoices and purchase returns. Choosing a supplier loads its invoices and
 * returns into two grids. Ticking rows fills the gross total and goods-return fields, and any
 * change to an amount field recomputes the balance. Saving writes the payment header, flags the
 * ticked invoices and returns with the payment ID, and then spreads the discount, goods return,
 * cash and cheque over the ticked invoices as detail rows. The two ID-list fields and the payment
 * field are shared by the tick handlers, the save handler and SavePaymentDetails, so the save
 * handler refreshes them before any detail row is written.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Enums;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BellaLix.Utility;
using BellaLix.Framework.DTO;
using System.Data;
using BellaLix.Framework.Controllers;
using BellaLix.Business.Models;

namespace BellaLix.UI.Controls
{
    public partial class ucRMPayment : UI.CustomControls.CustomUserControl
    {
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        RMPaymentDC rmPaymentDC = new RMPaymentDC();
        /// <summary>
        /// The payment most recently built and saved by the save handler. SavePaymentDetails reads
        /// its ID and its discount, goods return, cash and cheque from here, so this field must
        /// hold the saved result before that call.
        /// </summary>
        Payment payment = new Payment();
        /// <summary>
        /// Comma-separated IDs of the ticked invoice rows, such as "12,15" with no trailing comma.
        /// GetCheckedPurchaseItems rebuilds it, and a supplier change or ClearAllFields empties it.
        /// </summary>
        string RMPurchaseIDs = "";
        /// <summary>
        /// Comma-separated IDs of the ticked purchase-return rows, kept the same way as
        /// RMPurchaseIDs but rebuilt by GetCheckedPurchaseReturnItems.
        /// </summary>
        string RMPurchaseReturnIDs = "";


        public ucRMPayment()
        {
            InitializeComponent();
        }

        #region "Events"

        /// <summary>
        /// Fills both drop-downs before anything else runs, because ClearAllFields and ValidateForm
        /// expect index 0 of each list to be the "Please Select" placeholder.
        /// </summary>
        private void ucRMPayment_Load(object sender, EventArgs e)
        {
            PopulateSupplierList();
            PopulateBankList();
            this.toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        /// <summary>
        /// Splits the height below the main details group between the two grid groups. With the
        /// designer sizes, the main group ends at 41 + 131 = 172. In a 455-pixel control, (455 -
        /// 172) / 2 - 10 gives 131 by integer division, so the return group starts at 178 + 131 +
        /// 10 = 319 and is 121 high.
        /// </summary>
        private void ucRMPayment_Resize(object sender, EventArgs e)
        {
            grpPurchaseDetails.Height = ((this.Height - (grpMainDetails.Top + grpMainDetails.Height)) / 2) - 10;
            grpPurchaseReturnDetails.Top = grpPurchaseDetails.Top + grpPurchaseDetails.Height + 10;
            grpPurchaseReturnDetails.Height = grpPurchaseDetails.Height - 10;
        }

        /// <summary>
        /// Starts a new payment. Clearing first sets the ID label to "0", so a later save is made
        /// for ID 0.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();
            this.grpMainDetails.Enabled = true;
            this.grpPaymentDetails.Enabled = true;
            this.grpChequeDetails.Enabled = true;
            this.grpNotes.Enabled = true;
            this.grpPurchaseDetails.Enabled = true;
            this.grpPurchaseReturnDetails.Enabled = true;
            this.toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            this.cmbSupplier.Focus();
        }

        /// <summary>
        /// Drops the edit by locking every group and resetting all fields, including the grids and
        /// both ID lists.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.grpMainDetails.Enabled = false;
            this.grpPaymentDetails.Enabled = false;
            this.grpChequeDetails.Enabled = false;
            this.grpNotes.Enabled = false;
            this.grpPurchaseDetails.Enabled = false;
            this.grpPurchaseReturnDetails.Enabled = false;
            ClearAllFields();
            this.toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        /// <summary>
        /// Deletes the payment whose ID is shown in the hidden lblPaymentID label. Only a Yes
        /// answer clears and locks the form. If the delete throws, its message is shown and the
        /// form is left as it was.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = RadMessageBox.Show("Are you sure you wish to delete this PaymentDetail permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);

                if (result == DialogResult.Yes)
                {
                    rmPaymentDC.DeletePaymentDetails(Common.ToInt(lblPaymentID.Text));
                    ClearAllFields();
                    this.grpMainDetails.Enabled = false;
                    this.grpPaymentDetails.Enabled = false;
                    this.grpChequeDetails.Enabled = false;
                    this.grpNotes.Enabled = false;
                    this.grpPurchaseDetails.Enabled = false;
                    this.grpPurchaseReturnDetails.Enabled = false;
                    this.toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Unlocks every group for the payment on screen without reloading it.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            this.grpMainDetails.Enabled = true;
            this.grpPaymentDetails.Enabled = true;
            this.grpChequeDetails.Enabled = true;
            this.grpNotes.Enabled = true;
            this.grpPurchaseDetails.Enabled = true;
            this.grpPurchaseReturnDetails.Enabled = true;
            this.toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // Validation needs a chosen supplier and at least one ticked invoice; if either is
            // missing, nothing is saved.
            if (!ValidateForm()) return;
            // Rebuilds the ID lists and writes the gross total and goods-return fields from the
            // ticked rows, so the payment built below uses current totals.
            GetCheckedPurchaseItems();
            GetCheckedPurchaseReturnItems();

            // A local copy of the entered values, kept separate from the payment field. The reload
            // further down overwrites the controls, so this copy is what gets written back to
            // them.
            Payment payment = new Payment();
            payment.PaymentID = Common.ToInt(lblPaymentID.Text);
            payment.CompanyID = Common.ToInt(ConfigurationReader.DefaultCompanyID);
            payment.CustomerID = Common.ToInt(cmbSupplier.SelectedValue);
            payment.PaymentDate = dtpPaymentDate.Value;
            payment.GrossTotal = Common.ToDouble(txtGrossTotal.Value);
            payment.Cash = Common.ToDouble(txtCash.Value);
            payment.Cheque = Common.ToDouble(txtCheque.Value);
            payment.GoodsReturn = Common.ToDouble(txtGoodsReturn.Value);
            payment.Discount = Common.ToDouble(txtDiscount.Value);
            payment.Balance = Common.ToDouble(txtBalance.Value);
            payment.ChequeNo = txtChequeNo.Text;
            payment.BankID = Common.ToInt(cmbBankName.SelectedValue);
            payment.BankBranch = txtBankBranch.Text;
            payment.ChequeDate = dtpChequeDate.Value;
            payment.Notes = txtNotes.Text;

            // Clears the detail rows already stored for this payment ID before they are written
            // again by SavePaymentDetails.
            rmPaymentDC.ClearPaymentDetails(payment.PaymentID);

            // Keeps copies of the ID lists. Setting the supplier during the reload can raise the
            // supplier change handler, which empties both lists and rebinds the grids, and grid
            // value changes rebuild them.
            string checkedRMPurchaseIDs = RMPurchaseIDs;
            string checkedRMPurchaseReturnIDs = RMPurchaseReturnIDs;
            // Reloads the stored payment so the grids hold that payment's ticked and open rows. If
            // nothing is found for the ID, such as 0 for a new payment, the controls are left as
            // they are.
            GetPaymentByID(Common.ToInt(lblPaymentID.Text));

            //binding fields
            this.lblPaymentID.Text = payment.PaymentID.ToString();
            this.cmbSupplier.SelectedValue = payment.CustomerID;
            RMPurchaseIDs = checkedRMPurchaseIDs;
            RMPurchaseReturnIDs = checkedRMPurchaseReturnIDs;
            this.dtpPaymentDate.Value = payment.PaymentDate;
            this.txtChequeNo.Text = payment.ChequeNo;
            this.cmbBankName.SelectedValue = payment.BankID;
            this.txtBankBranch.Text = payment.BankBranch;
            this.dtpChequeDate.Value = payment.ChequeDate;
            this.txtNotes.Text = payment.Notes;

            // Ticks again every grid row whose ID is in the restored list. An empty list splits
            // into a single empty entry. Each tick raises the grid's ValueChanged handler, which
            // rebuilds the list and the gross total.
            string[] RMPurchaseIDString = RMPurchaseIDs.Split(',');
            foreach (string s in RMPurchaseIDString)
            {
                foreach (GridViewRowInfo row in rgPurchaseList.Rows)
                {
                    if (Common.ToInt(row.Cells["RMPurchaseID"].Value) == Common.ToInt(s))
                        row.Cells["RMPurchaseCheck"].Value = true;
                }
            }
            string[] RMPurchaseReturnIDString = RMPurchaseReturnIDs.Split(',');
            foreach (string s in RMPurchaseReturnIDString)
            {
                foreach (GridViewRowInfo row in rgPurchaseReturnList.Rows)
                {
                    if (Common.ToInt(row.Cells["RMPurchaseReturnID"].Value) == Common.ToInt(s))
                        row.Cells["RMPurchaseReturnCheck"].Value = true;
                }
            }

            // Puts the entered amounts back after the grid work. The balance is set last, so the
            // value recomputed by the earlier ValueChanged handlers is replaced by the entered
            // one.
            txtGrossTotal.Value = Common.ToDecimal(payment.GrossTotal);
            this.txtCash.Value = Common.ToDecimal(payment.Cash);
            this.txtCheque.Value = Common.ToDecimal(payment.Cheque);
            this.txtGoodsReturn.Value = Common.ToDecimal(payment.GoodsReturn);
            this.txtDiscount.Value = Common.ToDecimal(payment.Discount);
            this.txtBalance.Value = Common.ToDecimal(payment.Balance);

            // Rebuilds the shared payment from the restored controls. This is the object that is
            // saved and later read by SavePaymentDetails.
            this.payment = new Payment();
            this.payment.PaymentID = Common.ToInt(lblPaymentID.Text);
            this.payment.CompanyID = Common.ToInt(ConfigurationReader.DefaultCompanyID);
            this.payment.CustomerID = Common.ToInt(cmbSupplier.SelectedValue);
            this.payment.PaymentDate = dtpPaymentDate.Value;
            this.payment.GrossTotal = Common.ToDouble(txtGrossTotal.Value);
            this.payment.Cash = Common.ToDouble(txtCash.Value);
            this.payment.Cheque = Common.ToDouble(txtCheque.Value);
            this.payment.GoodsReturn = Common.ToDouble(txtGoodsReturn.Value);
            this.payment.Discount = Common.ToDouble(txtDiscount.Value);
            this.payment.Balance = Common.ToDouble(txtBalance.Value);
            this.payment.ChequeNo = txtChequeNo.Text;
            this.payment.BankID = Common.ToInt(cmbBankName.SelectedValue);
            this.payment.BankBranch = txtBankBranch.Text;
            this.payment.ChequeDate = dtpChequeDate.Value;
            this.payment.Notes = txtNotes.Text;

            // The returned payment replaces the field, so the ID used for the flags and detail
            // rows below is the one the save produced.
            this.payment = rmPaymentDC.SaveRMPayment(this.payment);
            // Marks the listed invoices, and on the next line the listed returns, with the saved
            // payment ID. The first argument is the record kind as a string.
            rmPaymentDC.SaveRMPaymentFlag("RMPurchase", RMPurchaseIDs, this.payment.PaymentID);
            rmPaymentDC.SaveRMPaymentFlag("RMPurchaseReturn", RMPurchaseReturnIDs, this.payment.PaymentID);
            // Must come after SaveRMPayment, because each detail row takes its payment ID from the
            // saved payment field.
            SavePaymentDetails();

            this.grpMainDetails.Enabled = false;
            this.grpPaymentDetails.Enabled = false;
            this.grpChequeDetails.Enabled = false;
            this.grpNotes.Enabled = false;
            this.grpPurchaseDetails.Enabled = false;
            this.grpPurchaseReturnDetails.Enabled = false;
            this.toolStripControl1.EnableDisableButtons(DataEditMode.Save);

            // Shows the saved ID and payment number, so a later delete or save works on this
            // payment.
            this.lblPaymentID.Text = this.payment.PaymentID.ToString();
            this.txtSlipNo.Text = this.payment.PaymentNo;
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> modelList = new List<object>();
            // Reset before the search form opens, so a value left from an earlier search is not
            // taken as a new selection. The check after ShowForm depends on the search form having
            // set the ID by the time the call returns.
            GlobalClass.SearchedRMPaymentID = 0;
            ApplicationController.FormController.ShowForm("ucRMPaymentSearch", "Raw Material - Payment Search", true, "", modelList);
            if (GlobalClass.SearchedRMPaymentID > 0)
            {
                ClearAllFields();
                GetPaymentByID(GlobalClass.SearchedRMPaymentID);
                this.grpMainDetails.Enabled = false;
                this.grpPaymentDetails.Enabled = false;
                this.grpChequeDetails.Enabled = false;
                this.grpNotes.Enabled = false;
                this.grpPurchaseDetails.Enabled = false;
                this.grpPurchaseReturnDetails.Enabled = false;
                this.toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        private void cmbSupplier_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Index 0 is the placeholder, so clearing the form or choosing "Please Select" leaves
            // the grids and ID lists untouched.
            if (cmbSupplier.SelectedIndex > 0)
            {
                RMPurchaseIDs = "";
                RMPurchaseReturnIDs = "";
                List<RMPurchaseSearch> PurchaseInvoiceList = rmPaymentDC.GetInvoiceListBySupplier(Common.ToInt(cmbSupplier.SelectedValue));
                // The data source is removed and the rows are cleared before rebinding, so rows
                // from the previous supplier do not remain.
                this.rgPurchaseList.DataSource = null;
                this.rgPurchaseList.Rows.Clear();
                this.rgPurchaseList.DataSource = PurchaseInvoiceList;
                if (this.rgPurchaseList.Rows.Count > 0)
                    this.rgPurchaseList.Rows[0].IsCurrent = true;

                List<RMPurchaseReturnSearch> PurchaseReturnList = rmPaymentDC.GetPurchaseReturnListBySupplier(Common.ToInt(cmbSupplier.SelectedValue));
                this.rgPurchaseReturnList.DataSource = null;
                this.rgPurchaseReturnList.Rows.Clear();
                this.rgPurchaseReturnList.DataSource = PurchaseReturnList;
                if (this.rgPurchaseReturnList.Rows.Count > 0)
                    this.rgPurchaseReturnList.Rows[0].IsCurrent = true;
            }
        }

        private void txtCash_ValueChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        /// <summary>
        /// Limits the cheque number to digit keys and backspace. Any other typed character is
        /// marked handled, so it never reaches the box.
        /// </summary>
        private void txtChequeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            string specialKeys = "1234567890";
            string key = e.KeyChar.ToString();
            if (key.Equals("\b") || specialKeys.Contains(key))
            { }
            else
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
        #endregion

        #region "Methods"

        /// <summary>
        /// Balance = gross total - cash - cheque - goods return - discount. For example, 10,000 -
        /// 3,000 - 2,000 - 500 - 200 gives 4,300. The result is negative when more is paid than is
        /// owed, and the spin editor's range allows that.
        /// </summary>
        private void CalculateBalance()
        {
            txtBalance.Value = txtGrossTotal.Value - txtCash.Value - txtCheque.Value - txtGoodsReturn.Value - txtDiscount.Value;
        }

        private void ClearAllFields()
        {
            // "0" marks the form as holding a new payment for the save and delete handlers.
            this.lblPaymentID.Text = "0";
            this.txtSlipNo.Text = "";
            this.dtpPaymentDate.Value = DateTime.Today;
            // Choosing index 0 selects the placeholder, which the supplier change handler ignores,
            // so no lists are loaded here.
            this.cmbSupplier.SelectedIndex = 0;
            // Each amount set here raises CalculateBalance, and the balance field is set to 0
            // last.
            this.txtGrossTotal.Value = 0;
            this.txtCash.Value = 0;
            this.txtCheque.Value = 0;
            this.txtGoodsReturn.Value = 0;
            this.txtDiscount.Value = 0;
            this.txtBalance.Value = 0;
            this.txtChequeNo.Text = "";
            this.cmbBankName.SelectedIndex = 0;
            this.txtBankBranch.Text = "";
            this.dtpChequeDate.Value = DateTime.Today;
            this.txtNotes.Text = "";
            // Pending cell edits are cancelled before the rows are cleared, so an open checkbox
            // edit is not committed to a removed row.
            this.rgPurchaseList.CancelEdit();
            this.rgPurchaseList.Rows.Clear();
            this.rgPurchaseReturnList.CancelEdit();
            this.rgPurchaseReturnList.Rows.Clear();
            this.RMPurchaseIDs = "";
            this.RMPurchaseReturnIDs = "";
        }

        /// <summary>
        /// Fills every field and both grids from the stored payment. Table 0 holds the header row.
        /// Tables 1 and 4 hold invoices and returns linked to this payment, loaded ticked. Tables
        /// 2, 3 and 5 hold other rows, loaded unticked. If table 0 is empty, nothing on the form
        /// changes.
        /// </summary>
        private void GetPaymentByID(int PaymentID)
        {
            List<RMPurchaseSearch> PurchaseInvoiceList = new List<RMPurchaseSearch>();
            List<RMPurchaseReturnSearch> PurchaseReturnList = new List<RMPurchaseReturnSearch>();
            DataSet ds = rmPaymentDC.GetRMPaymentDetailsByID(GlobalClass.SelectedCompanyID, PaymentID);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow drPayment = ds.Tables[0].Rows[0];
                this.lblPaymentID.Text = Common.ToString(drPayment["RMPaymentID"]);
                this.txtSlipNo.Text = Common.ToString(drPayment["PaymentNo"]);
                this.dtpPaymentDate.Value = (DateTime)Common.ToDateTime(drPayment["PaymentDate"]);
                // Setting the supplier can raise its change handler, which loads that supplier's
                // open lists. The grids are rebound with this payment's lists at the end, so this
                // step has to come before that rebinding.
                this.cmbSupplier.SelectedValue = Common.ToInt(drPayment["SupplierID"]);
                this.txtGrossTotal.Value = Common.ToDecimal(drPayment["GrossTotal"]);
                this.txtCash.Value = Common.ToDecimal(drPayment["Cash"]);
                this.txtCheque.Value = Common.ToDecimal(drPayment["Cheque"]);
                this.txtGoodsReturn.Value = Common.ToDecimal(drPayment["GoodsReturn"]);
                this.txtDiscount.Value = Common.ToDecimal(drPayment["Discount"]);
                this.txtBalance.Value = Common.ToDecimal(drPayment["Balance"]);
                this.txtChequeNo.Text = Common.ToString(drPayment["ChequeNo"]);
                this.cmbBankName.SelectedValue = Common.ToInt(drPayment["BankID"]);
                this.txtBankBranch.Text = Common.ToString(drPayment["BankBranch"]);
                // A blank stored cheque date shows as today's date instead of failing the cast to
                // DateTime.
                if (string.IsNullOrWhiteSpace(Common.ToString(drPayment["ChequeDate"])))
                    this.dtpChequeDate.Value = DateTime.Today;
                else
                    this.dtpChequeDate.Value = (DateTime)Common.ToDateTime(drPayment["ChequeDate"]);
                this.txtNotes.Text = Common.ToString(drPayment["Notes"]);

                // Invoices already linked to this payment are loaded ticked.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    PurchaseInvoiceList.Add(new RMPurchaseSearch()
                    {
                        RMPurchaseID = Common.ToInt(dr["RMPurchaseID"])
                               ,
                        RMPurchaseBillNo = Common.ToString(dr["RMPurchaseBillNo"])
                               ,
                        RMPurchaseBillDate = (DateTime)Common.ToDateTime(dr["RMPurchaseBillDate"])
                               ,
                        RMPurchaseNetAmount = Common.ToDouble(dr["RMPurchaseNetAmount"])
                        ,
                        RMPurchaseBalance = Common.ToDouble(dr["RMPurchaseBalance"])
                        ,
                        RMPurchaseCheck = true
                    });
                }
                // Further invoices, loaded unticked. Table 3 below is read the same way.
                foreach (DataRow dr in ds.Tables[2].Rows)
                {
                    PurchaseInvoiceList.Add(new RMPurchaseSearch()
                    {
                        RMPurchaseID = Common.ToInt(dr["RMPurchaseID"])
                               ,
                        RMPurchaseBillNo = Common.ToString(dr["RMPurchaseBillNo"])
                               ,
                        RMPurchaseBillDate = (DateTime)Common.ToDateTime(dr["RMPurchaseBillDate"])
                               ,
                        RMPurchaseNetAmount = Common.ToDouble(dr["RMPurchaseNetAmount"])
                        ,
                        RMPurchaseBalance = Common.ToDouble(dr["RMPurchaseBalance"])
                    });
                }

                foreach (DataRow dr in ds.Tables[3].Rows)
                {
                    PurchaseInvoiceList.Add(new RMPurchaseSearch()
                    {
                        RMPurchaseID = Common.ToInt(dr["RMPurchaseID"])
                               ,
                        RMPurchaseBillNo = Common.ToString(dr["RMPurchaseBillNo"])
                               ,
                        RMPurchaseBillDate = (DateTime)Common.ToDateTime(dr["RMPurchaseBillDate"])
                               ,
                        RMPurchaseNetAmount = Common.ToDouble(dr["RMPurchaseNetAmount"])
                        ,
                        RMPurchaseBalance = Common.ToDouble(dr["RMPurchaseBalance"])
                    });
                }

                // A blank credit note date becomes null instead of being cast. The linked returns
                // in table 4 are loaded ticked, and those in table 5 unticked.
                foreach (DataRow dr in ds.Tables[4].Rows)
                {
                    PurchaseReturnList.Add(new RMPurchaseReturnSearch()
                    {
                        RMPurchaseReturnID = Common.ToInt(dr["RMPurchaseReturnID"])
                               ,
                        RMPurchaseReturnNo = Common.ToString(dr["RMPurchaseReturnNo"])
                               ,
                        RMPurchaseReturnDate = (DateTime)Common.ToDateTime(dr["RMPurchaseReturnDate"])
                               ,
                        RMPurchaseReturnCreditNoteNo = Common.ToString(dr["RMPurchaseReturnCreditNoteNo"])
                               ,
                        RMPurchaseReturnCreditNoteDate = string.IsNullOrEmpty(Common.ToString(dr["RMPurchaseReturnCreditNoteDate"])) ? (DateTime?)null : Common.ToDateTime(dr["RMPurchaseReturnCreditNoteDate"])
                               ,
                        RMPurchaseReturnNetAmount = Common.ToDouble(dr["RMPurchaseReturnNetAmount"])
                        ,
                        RMPurchaseReturnCheck = true
                    });
                }

                foreach (DataRow dr in ds.Tables[5].Rows)
                {
                    PurchaseReturnList.Add(new RMPurchaseReturnSearch()
                    {
                        RMPurchaseReturnID = Common.ToInt(dr["RMPurchaseReturnID"])
                               ,
                        RMPurchaseReturnNo = Common.ToString(dr["RMPurchaseReturnNo"])
                               ,
                        RMPurchaseReturnDate = (DateTime)Common.ToDateTime(dr["RMPurchaseReturnDate"])
                               ,
                        RMPurchaseReturnCreditNoteNo = Common.ToString(dr["RMPurchaseReturnCreditNoteNo"])
                               ,
                        RMPurchaseReturnCreditNoteDate = string.IsNullOrEmpty(Common.ToString(dr["RMPurchaseReturnCreditNoteDate"])) ? (DateTime?)null : Common.ToDateTime(dr["RMPurchaseReturnCreditNoteDate"])
                               ,
                        RMPurchaseReturnNetAmount = Common.ToDouble(dr["RMPurchaseReturnNetAmount"])
                    });
                }

                // Rebinding with the lists built here replaces whatever the supplier change
                // handler loaded.
                this.rgPurchaseList.DataSource = null;
                this.rgPurchaseList.Rows.Clear();
                this.rgPurchaseList.DataSource = PurchaseInvoiceList;
                if (this.rgPurchaseList.Rows.Count > 0)
                    this.rgPurchaseList.Rows[0].IsCurrent = true;

                this.rgPurchaseReturnList.DataSource = null;
                this.rgPurchaseReturnList.Rows.Clear();
                this.rgPurchaseReturnList.DataSource = PurchaseReturnList;
                if (this.rgPurchaseReturnList.Rows.Count > 0)
                    this.rgPurchaseReturnList.Rows[0].IsCurrent = true;
            }
        }

        private void PopulateBankList()
        {
            List<Bank> BankList = rmPaymentDC.GetBankList();
            // The placeholder with ID 0 is put at index 0. ClearAllFields resets to it, and an
            // unchosen bank is saved with bank ID 0.
            BankList.Insert(0, new Bank { BankName = "Please Select", BankID = 0 });
            cmbBankName.DataSource = BankList;
            cmbBankName.DisplayMember = "BankName";
            cmbBankName.ValueMember = "BankID";
        }

        private void PopulateSupplierList()
        {
            // Loads contacts of the supplier contact type, looked up by reference name, and puts a
            // placeholder with ID 0 at index 0.
            List<ContactSearch> ContactList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"),0, false);
            ContactList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            cmbSupplier.DataSource = ContactList;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        private bool ValidateForm()
        {
            // Index 0 or no selection (-1) means no supplier has been chosen.
            if (cmbSupplier.SelectedIndex <= 0)
            {
                RadMessageBox.Show("Please select Customer", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                return false;
            }
            else
            {
                if (cmbSupplier.SelectedIndex > 0)
                {
                    // Counts ticked invoice rows. Ticked return rows are neither required nor
                    // checked.
                    int SelectCount = 0;
                    foreach (GridViewRowInfo row in rgPurchaseList.Rows)
                    {
                        if (Common.ToBool(row.Cells["RMPurchaseCheck"].Value))
                            SelectCount += 1;
                    }
                    if (SelectCount <= 0)
                    {
                        RadMessageBox.Show("No records selected. Please select atleast 1 invoice.", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                        return false;
                    }
                }
                return true;
            }
        }

        private void GetCheckedPurchaseItems()
        {
            double sumPurchaseNetAmount = 0;
            RMPurchaseIDs = "";
            // Commits a pending checkbox edit, so the cell being edited is read with its new
            // value.
            rgPurchaseList.EndEdit();
            rgPurchaseList.EndUpdate();
            foreach (GridViewRowInfo row in rgPurchaseList.Rows)
            {
                if (Common.ToBool(row.Cells["RMPurchaseCheck"].Value))
                {
                    double currPurchaseNetAmount = 0;
                    // A ticked row adds its remaining balance when that is above zero, and its net
                    // amount otherwise. For example, a row with balance 1,200 adds 1,200, and a
                    // row with balance 0 and net 800 adds 800, giving 2,000 and IDs "12,15".
                    if (Common.ToDouble(row.Cells["RMPurchaseBalance"].Value) > 0)
                        currPurchaseNetAmount = Common.ToDouble(row.Cells["RMPurchaseBalance"].Value);
                    else 
                        currPurchaseNetAmount = Common.ToDouble(row.Cells["RMPurchaseNetAmount"].Value);
                    sumPurchaseNetAmount += currPurchaseNetAmount;
                    RMPurchaseIDs = RMPurchaseIDs + Common.ToString(row.Cells["RMPurchaseID"].Value) + ",";
                }
            }
                        
            // Removes the trailing comma left by the loop. With no ticked rows the list becomes
            // empty.
            RMPurchaseIDs = RMPurchaseIDs.Trim(new char[] { ',' }).Trim();
            // Writing the gross total raises CalculateBalance.
            this.txtGrossTotal.Value = Common.ToDecimal(sumPurchaseNetAmount);
        }

        private void GetCheckedPurchaseReturnItems()
        {
            decimal sumPurchaseReturnNetAmount = 0;
            RMPurchaseReturnIDs = "";
            rgPurchaseReturnList.EndEdit();
            rgPurchaseReturnList.EndUpdate();
            foreach (GridViewRowInfo row in rgPurchaseReturnList.Rows)
            {
                if (Common.ToBool(row.Cells["RMPurchaseReturnCheck"].Value))
                {
                    // Return rows always add their net amount. The total goes into the
                    // goods-return field, which raises CalculateBalance.
                    decimal currPurchaseReturnNetAmount = Common.ToDecimal(row.Cells["RMPurchaseReturnNetAmount"].Value);
                    sumPurchaseReturnNetAmount += currPurchaseReturnNetAmount;
                    RMPurchaseReturnIDs = RMPurchaseReturnIDs + Common.ToString(row.Cells["RMPurchaseReturnID"].Value) + ",";
                }
            }

            RMPurchaseReturnIDs = RMPurchaseReturnIDs.Trim(new char[] { ',' }).Trim();
            this.txtGoodsReturn.Value = sumPurchaseReturnNetAmount;
        }

        /// <summary>
        /// Spreads the payment over the ticked invoices in grid order and saves one detail row for
        /// each. Discount and goods return form one pool, and cash and cheque form another. The
        /// first pool is used up before any cash is applied to an invoice.
        /// </summary>
        private void SavePaymentDetails()
        {
            // Both pools are rounded to 2 places, and every step below rounds again, so leftover
            // sums stay at cent precision.
            double DiscountGoods = Math.Round(payment.Discount + payment.GoodsReturn,2);
            double ChequeAmount = Math.Round(payment.Cash + payment.Cheque,2);
            RMPaymentDetail paymentDetail = new RMPaymentDetail();
            rgPurchaseList.EndEdit();
            rgPurchaseList.EndUpdate();
            foreach (GridViewRowInfo row in rgPurchaseList.Rows)
            {
                if (Common.ToBool(row.Cells["RMPurchaseCheck"].Value))
                {
                    paymentDetail = new RMPaymentDetail();
                    paymentDetail.PaymentID = payment.PaymentID;
                    paymentDetail.RMPurchaseID = Common.ToInt(row.Cells["RMPurchaseID"].Value);
                    // What is still owed on this invoice, taken from its balance cell and not from
                    // its net amount.
                    double DueBalance = Math.Round(Common.ToDouble(row.Cells["RMPurchaseBalance"].Value),2);
                    if (DiscountGoods != 0)
                    {
                        // If the discount pool is larger than the amount due, the invoice is
                        // settled by discount alone and the pool keeps the rest. For example, a
                        // pool of 300 against 250 due gives a discount of 250 and leaves 50.
                        if (DiscountGoods > DueBalance)
                        {
                            paymentDetail.PaymentAmount = 0;
                            paymentDetail.PaymentDiscount = DueBalance;
                            paymentDetail.PaymentBalance = 0;
                            DiscountGoods = Math.Round(DiscountGoods - DueBalance,2);
                        }
                        else
                        {
                            // Otherwise the whole pool goes on this invoice as discount and the
                            // pool drops to 0. Cash then covers as much of the rest as it can.
                            paymentDetail.PaymentAmount = 0;
                            paymentDetail.PaymentDiscount = DiscountGoods;
                            paymentDetail.PaymentBalance = 0;
                            DiscountGoods = 0;
                            if (DueBalance > paymentDetail.PaymentDiscount)
                            {
                                if (ChequeAmount > 0)
                                {
                                    // Continuing the example, 50 discount on 900 due leaves 850.
                                    // Cash of 1,500 covers it and drops to 650, so the balance is
                                    // 0.
                                    if (ChequeAmount >= Math.Round(DueBalance - paymentDetail.PaymentDiscount, 2))
                                    {
                                        paymentDetail.PaymentAmount = Math.Round(DueBalance - paymentDetail.PaymentDiscount, 2);
                                        ChequeAmount = Math.Round(ChequeAmount - paymentDetail.PaymentAmount, 2);
                                    }
                                    else
                                    {
                                        paymentDetail.PaymentAmount = Math.Round(ChequeAmount,2);
                                        ChequeAmount = 0;
                                    }
                                }
                            }
                            // Whatever discount and cash did not cover stays as this invoice's
                            // balance.
                            paymentDetail.PaymentBalance = Math.Round(DueBalance - (paymentDetail.PaymentAmount + paymentDetail.PaymentDiscount),2);
                        }
                    }
                    else
                    {
                        // With no discount pool left, cash pays the lesser of itself and the
                        // amount due. For example, 650 against 400 pays 400 and leaves 250. If
                        // cash is already 0, the detail keeps the values of a new RMPaymentDetail
                        // and is saved as is.
                        if (ChequeAmount > 0)
                        {
                            if (ChequeAmount >= DueBalance)
                            {
                                paymentDetail.PaymentAmount = Math.Round(DueBalance,2);
                                paymentDetail.PaymentDiscount = 0;
                                paymentDetail.PaymentBalance = 0;
                                ChequeAmount = Math.Round(ChequeAmount - DueBalance,2);
                            }
                            else
                            {
                                paymentDetail.PaymentAmount = Math.Round(ChequeAmount,2);
                                paymentDetail.PaymentDiscount = 0;
                                paymentDetail.PaymentBalance = Math.Round(DueBalance - ChequeAmount,2);
                                ChequeAmount = 0;
                            }
                        }
                    }
                    // The returned detail ID is kept on the object, so a leftover-cash save after
                    // the loop carries it.
                    paymentDetail.RMPaymentDetailID = rmPaymentDC.SaveRMPaymentDetail(paymentDetail);
                }
            }
            // Cash left after all invoices, such as the 250 in the example, is recorded by saving
            // the last detail object again with its balance set to the negative of the leftover.
            if (ChequeAmount > 0)
            {
                paymentDetail.PaymentBalance = Math.Round(ChequeAmount * -1,2);
                rmPaymentDC.SaveRMPaymentDetail(paymentDetail);
            }
        }

        #endregion

        /// <summary>
        /// Any cell change in the invoice grid, such as a tick, rebuilds the ID list and the gross
        /// total.
        /// </summary>
        private void rgPurchaseList_ValueChanged(object sender, EventArgs e)
        {
            GetCheckedPurchaseItems();
        }

        /// <summary>
        /// Any cell change in the return grid rebuilds the return ID list and the goods-return
        /// total.
        /// </summary>
        private void rgRMPurchaseReturnList_ValueChanged(object sender, EventArgs e)
        {
            GetCheckedPurchaseReturnItems();
        }
    }
}
