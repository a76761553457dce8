/*
 * Lists expense invoices for the company in GlobalClass.SelectedCompanyID, filtered by a vendor
 * chosen from contacts of three contact types. Load shows the list with vendor 0 and fills the
 * vendor list, and Search re-queries with the chosen vendor. Select writes the current row's
 * ExpenseID to GlobalClass.SearchedExpenseID and closes the hosting form. Cancel closes that form
 * without setting it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.Data.Controllers;
using BellaLix.Utility;
using BellaLix.Business.Models;
using BellaLix.UI.CustomControls;
using BellaLix.Framework.DTO;

namespace BellaLix.UI.Controls
{
    public partial class ucExpenseSearch : CustomUserControl
    {
        #region Variables
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        ExpenseDC expenseDC = new ExpenseDC();
        #endregion

        #region Constructors
        public ucExpenseSearch()
        {
            InitializeComponent();
        }
        #endregion 

        #region Events
        private void ucExpenseSearch_Load(object sender, EventArgs e)
        {
            List<ExpenseSearch> list = expenseDC.GetExpenseList(GlobalClass.SelectedCompanyID, 0);
            PopulateInvoiceList(list);
            PopulateVendorList();
        }

        private void PopulateVendorList()
        {
            string referenceNames = "";
            
            // Joins the three contact-type reference IDs into one comma-separated string. For
            // example, IDs 3, 7 and 9 give "3,7,9".
            referenceNames = generalDC.GetReferenceIdByName("ContactTypeProfessional").ToString();
            referenceNames = referenceNames + "," + generalDC.GetReferenceIdByName("ContactTypeLabour").ToString();
            referenceNames = referenceNames + "," + generalDC.GetReferenceIdByName("ContactTypeAgent").ToString();

            List<ContactSearch> contactList = contactDC.GetContactListByContactTypes(referenceNames, 0, false);
            // The placeholder's ContactID 0 is the same vendor value that Load passes.
            contactList.Insert(0, new ContactSearch() { DisplayName = "Please Select", ContactID = 0 });

            rcbVendor.DataSource = contactList;
            rcbVendor.DisplayMember = "DisplayName";
            rcbVendor.ValueMember = "ContactID";
        }

        private void PopulateInvoiceList(List<ExpenseSearch> ExpenseList)
        {
            // The old data source is detached and any leftover rows are cleared before the new
            // list is bound.
            rgInvoiceList.DataSource = null;
            rgInvoiceList.Rows.Clear();
            rgInvoiceList.DataSource = ExpenseList;
            // Making the first row current lets Select work without a click. An empty result
            // leaves no current row, so Select does nothing.
            if (rgInvoiceList.Rows.Count > 0) rgInvoiceList.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // Assumes the control is hosted on a form.
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<ExpenseSearch> list = expenseDC.GetExpenseList(GlobalClass.SelectedCompanyID, rcbVendor.SelectedValue.ToInt());
            PopulateInvoiceList(list);
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgInvoiceList.CurrentRow != null)
            {
                // Rows whose ExpenseID cell is empty are ignored, and the form stays open.
                if (!string.IsNullOrEmpty(Common.ToString(rgInvoiceList.CurrentRow.Cells["ExpenseID"].Value)))
                {
                    GlobalClass.SearchedExpenseID = rgInvoiceList.CurrentRow.Cells["ExpenseID"].Value.ToInt();
                    this.ParentForm.Close();
                }
            }
        }

        #endregion
    }
}
