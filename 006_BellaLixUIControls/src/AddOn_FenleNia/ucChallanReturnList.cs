/*
 * Lets the user pick a challan return for the selected company, optionally narrowed by customer.
 * On load the grid is filled by passing 0 as the customer and the customer dropdown is populated.
 * Search reloads the grid using the dropdown's value. Select stores the current row's
 * ChallanReturnID in GlobalClass.SearchedChallanReturnID and closes the parent form, which is how
 * the choice is handed back. Cancel closes the form without setting it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BellaLix.Framework.DTO;
using BellaLix.Data.Controllers;
using BellaLix.Business.Models;
using BellaLix.Utility;


namespace BellaLix.UI.Controls.AddOn_FenleNia
{
    public partial class ucChallanReturnList : UI.CustomControls.CustomUserControl
    {
        private ContactDC contactDC = new ContactDC();
        private GeneralDC generalDC = new GeneralDC();
        private ChallanReturnDC challanReturnDC = new ChallanReturnDC();

        public ucChallanReturnList()
        {
            InitializeComponent();
        }

        private void ucChallanReturnList_Load(object sender, EventArgs e)
        {
            List<ChallanReturnSearch> ChallanList = challanReturnDC.GetChallanReturnList(GlobalClass.SelectedCompanyID, 0);
            PopulateChallanList(ChallanList);
            PopulateCustomerList();
        }

        //customer List
        private void PopulateCustomerList()
        {
            List<ContactSearch> ContactList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            // The placeholder carries ContactID 0, so searching with nothing chosen passes 0, the
            // same customer value the load uses.
            ContactList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            cmbCustomer.DataSource = ContactList;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        private void PopulateChallanList(List<ChallanReturnSearch> ChallanReturnList)
        {
            // Unbinding before clearing lets the grid drop its old rows before the new list is
            // bound.
            rgChallanReturnDetails.DataSource = null;
            rgChallanReturnDetails.Rows.Clear();
            rgChallanReturnDetails.DataSource = ChallanReturnList;

            // Making the first row current lets Select work without the user clicking a row.
            if (rgChallanReturnDetails.Rows.Count > 0)
                rgChallanReturnDetails.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<ChallanReturnSearch> ChallanList = challanReturnDC.GetChallanReturnList(GlobalClass.SelectedCompanyID, Common.ToInt(cmbCustomer.SelectedValue));
            PopulateChallanList(ChallanList);
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgChallanReturnDetails.CurrentRow != null)
            {
                // An empty ID cell leaves the form open and the stored ID unchanged.
                if(!string.IsNullOrEmpty(Common.ToString(rgChallanReturnDetails.CurrentRow.Cells["ChallanReturnID"].Value)))
                {
                    GlobalClass.SearchedChallanReturnID = Common.ToInt( rgChallanReturnDetails.CurrentRow.Cells["ChallanReturnID"].Value);
                    ParentForm.Close();
                }
            }
        }
    }
}
