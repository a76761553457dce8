/*
 * Lists sale returns for the selected company in a read-only grid and lets the user pick one. On
 * load the grid is filled with customer argument 0, and the customer dropdown is then bound;
 * Search refills the grid using the chosen customer's ID. Select copies the current row's hidden
 * SaleReturnID into a shared static value and closes the host form, while Cancel closes it without
 * setting that value.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BellaLix.UI.Controls
{
    public partial class ucSaleReturnList : CustomControls.CustomUserControl
    {
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        SaleReturnDC saleReturnDC = new SaleReturnDC();
        public ucSaleReturnList()
        {
            InitializeComponent();
        }

        private void ucSaleReturnList_Load(object sender, EventArgs e)
        {
            // Choosing "Please Select" and pressing Search sends this same 0, so that entry brings
            // back this first list.
            List<SaleReturnSearch> SaleReturnList = saleReturnDC.GetSaleReturnList(GlobalClass.SelectedCompanyID, 0);
            PopulateChallanList(SaleReturnList);

            PopulateCustomerList();
        }

        private void PopulateCustomerList()
        {
            List<ContactSearch> contactList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            // The placeholder carries ContactID 0, so Search with no customer picked passes 0.
            contactList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            cmbCustomer.DataSource = contactList;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        private void PopulateChallanList(List<SaleReturnSearch> SaleReturnList)
        {
            rgSaleReturnDetails.DataSource = null;
            rgSaleReturnDetails.Rows.Clear();
            rgSaleReturnDetails.DataSource = SaleReturnList;

            // Making the first row current lets Select work without a click.
            if (rgSaleReturnDetails.Rows.Count > 0) rgSaleReturnDetails.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<SaleReturnSearch> SaleReturnList = saleReturnDC.GetSaleReturnList(GlobalClass.SelectedCompanyID, Common.ToInt(cmbCustomer.SelectedValue));
            PopulateChallanList(SaleReturnList);
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgSaleReturnDetails.CurrentRow != null)
            {
                // The form closes only when the row's SaleReturnID cell holds a value; otherwise
                // it stays open.
                if (!string.IsNullOrEmpty(Common.ToString(rgSaleReturnDetails.CurrentRow.Cells["SaleReturnID"].Value)))
                {
                    GlobalClass.SearchedSaleReturnID = Common.ToInt(rgSaleReturnDetails.CurrentRow.Cells["SaleReturnID"].Value);
                    this.ParentForm.Close();
                }
            }
        }
    }
}
