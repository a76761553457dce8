/*
 * Lets a user find a challan and hand its ID back to the hosting form. On load it recalculates
 * challan totals, fills the payment filter and lists every challan of the selected company, then
 * fills the customer list. Search re-queries by the chosen customer and payment flag. Select
 * stores the current row's ChallanID in GlobalClass.SearchedChallanID and closes the parent form,
 * which is how a caller reads the result.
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
    public partial class ucChallanSearch : CustomControls.CustomUserControl
    {
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC=new GeneralDC();
        ChallanDC challanDC = new ChallanDC();

        public ucChallanSearch()
        {
            InitializeComponent();
        }
        private void ChallanSearchControl_Load(object sender, EventArgs e)
        {
            // The argument passed to CalculateChallanTotals depends only on whether the configured
            // database name matches one enum member, and totals are recalculated before any list
            // is read.
            if (AppConfig.DatabaseName == Framework.Enums.DatabaseName.CalvevoSarees.ToString())
                challanDC.CalculateChallanTotals("FenleNias");
            else
                challanDC.CalculateChallanTotals("");

            // Search sends each item's Value, not its Text, as the payment flag, so Paid sends
            // "True" and Un-Paid sends "False".
            rcbPaymentFlag.Items.Add(new Telerik.WinControls.UI.RadListDataItem() { Text = "All", Value = "All" });
            rcbPaymentFlag.Items.Add(new Telerik.WinControls.UI.RadListDataItem() { Text = "Paid", Value = "True" });
            rcbPaymentFlag.Items.Add(new Telerik.WinControls.UI.RadListDataItem() { Text = "Un-Paid", Value = "False" });
            rcbPaymentFlag.SelectedIndex = 0;
                 
            // The first query uses customer 0 and "All", the same values the customer placeholder
            // and the first flag item give.
            List<ChallanSearch> challanList = challanDC.GetChallanList(GlobalClass.SelectedCompanyID, 0, "All");
            
            PopulateChallanList(challanList);
            PopulateCustomerList();
        }

        private void PopulateCustomerList()
        {
            List<ContactSearch> contactList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            contactList.Insert(0, new ContactSearch() { DisplayName = "Please Select", ContactID = 0 });
            cmbCustomer.DataSource = contactList;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        private void PopulateChallanList(List<ChallanSearch> ChallanList)
        {
            // Unbinding and clearing first drops the previous rows before the new list is bound.
            this.rgChallanDetails.DataSource = null;
            this.rgChallanDetails.Rows.Clear();
            this.rgChallanDetails.DataSource = ChallanList;

            // Making the first row current lets Select work without a click; an empty result
            // leaves no current row, and Select then does nothing.
            if (rgChallanDetails.Rows.Count > 0)
                this.rgChallanDetails.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<ChallanSearch> ChallanList = challanDC.GetChallanList(GlobalClass.SelectedCompanyID, Common.ToInt(cmbCustomer.SelectedValue), Common.ToString(rcbPaymentFlag.SelectedValue));

            PopulateChallanList(ChallanList);
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgChallanDetails.CurrentRow != null)
            {
                // A row without a ChallanID leaves the form open and the global value unchanged;
                // Cancel closes without setting it at all.
                if (!string.IsNullOrEmpty(Common.ToString(rgChallanDetails.CurrentRow.Cells["ChallanID"].Value)))
                {
                    GlobalClass.SearchedChallanID = Common.ToInt(rgChallanDetails.CurrentRow.Cells["ChallanID"].Value);
                    this.ParentForm.Close();
                }
            }
        }
    }
}
