/*
 * Lets the user pick a payment from a grid, optionally filtered by customer, and hands its id back
 * through GlobalClass.SearchedPaymentID before closing the parent form. On load the customer
 * drop-down is filled with a leading "Please Select" entry whose ContactID is 0, and the grid is
 * loaded with customer ID 0. Search reloads the grid with the drop-down's selected value, and
 * Select copies the selected row's PaymentID out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.Business.Models;
using BellaLix.Utility;
using BellaLix.Data.Controllers;
using BellaLix.UI.CustomControls;
using BellaLix.Framework.DTO;

namespace BellaLix.UI.Controls
{
    public partial class ucPaymentSearch : CustomUserControl
    {
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        PaymentDC paymentDC = new PaymentDC();

        public ucPaymentSearch()
        {
            InitializeComponent();
        }

        private void ucPaymentSearch_Load(object sender, EventArgs e)
        {
            PopulateCustomerList();
            PopulatePaymentList(0);
        }

        private void PopulateCustomerList()
        {
            List<ContactSearch> Result = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            // The placeholder's ContactID is 0, so searching while it is selected passes the same
            // 0 that the load step uses.
            Result.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });

            cmbCustomer.DataSource = Result;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        private void PopulatePaymentList(int CustomerID)
        {
            List<PaymentSearch> result = paymentDC.GetPaymentList(GlobalClass.SelectedCompanyID, CustomerID);
            // Unbinding and clearing first means no rows from the previous list remain when the
            // new list is bound.
            rgvPaymentList.DataSource = null;
            rgvPaymentList.Rows.Clear();
            rgvPaymentList.DataSource = result;

            // The first row is made current only when the result has rows; an empty result leaves
            // no current row.
            if (rgvPaymentList.Rows.Count > 0)
                rgvPaymentList.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // Closes without touching GlobalClass.SearchedPaymentID, so it keeps whatever value it
            // held before.
            ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            PopulatePaymentList(Common.ToInt(cmbCustomer.SelectedValue));
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgvPaymentList.SelectedRows.Count > 0)
            {
                var gvRow = rgvPaymentList.SelectedRows[0];
                // If the selected row's PaymentID is empty, the form stays open and the stored id
                // is unchanged.
                if (!string.IsNullOrEmpty(Common.ToString(gvRow.Cells["PaymentID"].Value)))
                {
                    GlobalClass.SearchedPaymentID = Common.ToInt(gvRow.Cells["PaymentID"].Value);
                    ParentForm.Close();
                }
            }
        }
       
     }
}
