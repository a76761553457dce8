/*
 * Lists purchase returns for the selected company, lets the user narrow them by supplier, and
 * passes the chosen return's ID back through GlobalClass before closing the host form. On load the
 * grid is filled with supplier argument 0 and the supplier dropdown is filled. Search reloads the
 * grid using the dropdown's value. Select stores SearchedPurchaseReturnID only when the current
 * row carries an ID. Cancel closes the form without setting it.
 */
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BellaLix.UI.Controls
{
    public partial class ucPurchaseReturnSearch : BellaLix.UI.CustomControls.CustomUserControl
    {
        #region DataControllers
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        PurchaseReturnDC purchaseReturnDC = new PurchaseReturnDC();
        #endregion

        public ucPurchaseReturnSearch()
        {
            InitializeComponent();
        }

        private void ucPurchaseReturnSearch_Load(object sender, EventArgs e)
        {
            List<Business.Models.PurchaseReturnSearch> purchaseReturnList = purchaseReturnDC.GetPurchaseReturnList(GlobalClass.SelectedCompanyID, 0);
            PopulatePurchaseReturnList(purchaseReturnList);
            PopulateSupplierList();
        }

        private void PopulatePurchaseReturnList(List<Business.Models.PurchaseReturnSearch> purchaseReturnList)
        {
            // Unbinding first drops the old rows before the new list is bound.
            rgPurchaseReturnList.DataSource = null;
            rgPurchaseReturnList.Rows.Clear();
            rgPurchaseReturnList.DataSource = purchaseReturnList;
            // Making the first row current lets Select work without a click. On an empty list no
            // row is set, and Select checks for a null CurrentRow.
            if (rgPurchaseReturnList.Rows.Count > 0)
                rgPurchaseReturnList.Rows[0].IsCurrent = true;
        }

        private void PopulateSupplierList()
        {
            List<Business.Models.ContactSearch> supplierList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);

            // The placeholder has ContactID 0, so searching with it selected passes 0, the same
            // value used on load.
            supplierList.Insert(0, new Business.Models.ContactSearch() { DisplayName = "Please Select", ContactID = 0 });

            cmbCustomer.DataSource = supplierList;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<Business.Models.PurchaseReturnSearch> purchaseReturnList = purchaseReturnDC.GetPurchaseReturnList(GlobalClass.SelectedCompanyID, Common.ToInt(cmbCustomer.SelectedValue));
            PopulatePurchaseReturnList(purchaseReturnList);
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgPurchaseReturnList.CurrentRow != null)
            {
                // Reads the hidden PurchaseReturnID column. An empty or null value leaves the form
                // open and the global unchanged.
                if (!string.IsNullOrEmpty(Common.ToString(rgPurchaseReturnList.CurrentRow.Cells["PurchaseReturnID"].Value)))
                {
                    GlobalClass.SearchedPurchaseReturnID = Common.ToInt(rgPurchaseReturnList.CurrentRow.Cells["PurchaseReturnID"].Value);
                    this.ParentForm.Close();
                }
            }
        }
    }
}
