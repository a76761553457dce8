/*
 * Lets the user pick a stored payment for a supplier and returns its ID through a shared global.
 * Loading fills the supplier drop-down and lists payments for supplier ID 0. Search reloads the
 * grid for the chosen supplier. Select stores the ID of the first selected row in
 * GlobalClass.SearchedRMPaymentID and closes the host form, so the caller must read that field
 * after the form closes.
 */
using Telerik.WinControls.UI;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using System.Collections.Generic;

namespace BellaLix.UI.Controls
{
    public partial class ucRMPaymentSearch : CustomUserControl
    {
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        RMPaymentDC paymentDC = new RMPaymentDC();

        public ucRMPaymentSearch()
        {
            InitializeComponent();
        }

        private void ucRMPaymentSearch_Load(object sender, System.EventArgs e)
        {
            PopulateCustomerList();
            PopulatePaymentList(0);
        }

        private void PopulateCustomerList()
        {
            List<ContactSearch> customerSearches = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);
            // The placeholder carries ContactID 0, so searching with it selected passes 0, the
            // same value the list is loaded with on start.
            customerSearches.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });

            cmbCustomer.DataSource = customerSearches;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        private void PopulatePaymentList(int SupplierID)
        {
            List<RMPaymentSearch> paymentSearches = paymentDC.GetRMPaymentList(GlobalClass.SelectedCompanyID, SupplierID);

            // The old list is detached and the rows emptied before the new list is bound, so no
            // rows from an earlier search remain.
            rgvPaymentList.DataSource = null;
            rgvPaymentList.Rows.Clear();
            rgvPaymentList.DataSource = paymentSearches;

            // An empty result leaves no current row, and Select then finds nothing to return.
            if (rgvPaymentList.Rows.Count > 0) //Set First Row As Current
                rgvPaymentList.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, System.EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, System.EventArgs e)
        {
            PopulatePaymentList(Common.ToInt(cmbCustomer.SelectedValue));
        }

        private void toolStripControl1_ActionSelectClick(object sender, System.EventArgs e)
        {
            if (rgvPaymentList.SelectedRows.Count > 0)
            {
                GridViewRowInfo gridViewRowInfo = rgvPaymentList.SelectedRows[0];

                // "RMPaymentID" is the hidden column bound to field PaymentID; if that cell is
                // empty, the form stays open and the global keeps its old value.
                if (!string.IsNullOrEmpty(Common.ToString(gridViewRowInfo.Cells["RMPaymentID"].Value)))
                {
                    GlobalClass.SearchedRMPaymentID = Common.ToInt(gridViewRowInfo.Cells["RMPaymentID"].Value);
                    this.ParentForm.Close();
                }
            }
        }
    }
}
