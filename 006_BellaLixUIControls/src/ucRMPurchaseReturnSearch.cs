/*
 * Lists RM purchase returns for the selected company and lets the user pick one. Load fills the
 * grid with supplier value 0 and fills the supplier dropdown. Search reloads the grid with the
 * chosen supplier's ContactID. Select puts the current row's hidden RMPurchaseReturnID into
 * GlobalClass.SearchedRMPurchaseReturnID, then closes the parent form. Cancel closes the form
 * without setting that value.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.UI.CustomControls;
using System;
using System.Collections.Generic;
using BellaLix.Utility;
using System.Windows.Forms;

namespace BellaLix.UI.Controls
{
    public partial class ucRMPurchaseReturnSearch : CustomUserControl
    {
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        RMPurchaseReturnDC rmPurchaseReturnDC = new RMPurchaseReturnDC();
        public ucRMPurchaseReturnSearch()
        {
            InitializeComponent();
        }

        private void ucRMPurchaseReturnSearch_Load(object sender, EventArgs e)
        {
            var rmPurchaseReturnList = rmPurchaseReturnDC.GetRMPurchaseReturnList(GlobalClass.SelectedCompanyID, 0);
            PopulateRMPurchaseReturnList(rmPurchaseReturnList);

            PopulateSupplierList();
        }

        #region Private Methods

        private void PopulateSupplierList()
        {
            var supplierList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);
            // The placeholder has ContactID 0, so searching while it is selected sends the same
            // supplier value 0 that Load uses.
            supplierList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });

            cmbSupplier.DataSource = supplierList;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        private void PopulateRMPurchaseReturnList(List<RMPurchaseReturnSearch> RMPurchaseSearchList)
        {
            // The old data source is detached and its rows cleared before the new list is bound.
            rgRMPurchaseReturnList.DataSource = null;
            rgRMPurchaseReturnList.Rows.Clear();

            rgRMPurchaseReturnList.DataSource = RMPurchaseSearchList;
            // Making the first row current lets Select work without the user clicking a row; an
            // empty result leaves no current row.
            if (rgRMPurchaseReturnList.Rows.Count > 0) rgRMPurchaseReturnList.Rows[0].IsCurrent = true;
        }

        #endregion

        #region Event Region

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            var rmPurchaseReturnList = rmPurchaseReturnDC.GetRMPurchaseReturnList(GlobalClass.SelectedCompanyID, Common.ToInt(cmbSupplier.SelectedValue));
            PopulateRMPurchaseReturnList(rmPurchaseReturnList);
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgRMPurchaseReturnList.CurrentRow != null)
            {
                // Rows whose hidden ID cell is null or empty are ignored, so the form stays open
                // and nothing is stored.
                if (!String.IsNullOrEmpty(Common.ToString(rgRMPurchaseReturnList.CurrentRow.Cells["RMPurchaseReturnID"].Value)))
                {
                    // The ID is passed out through GlobalClass and is set before the form closes.
                    GlobalClass.SearchedRMPurchaseReturnID = Common.ToInt(rgRMPurchaseReturnList.CurrentRow.Cells["RMPurchaseReturnID"].Value);
                    this.ParentForm.Close();
                }
            }
        }

        #endregion
    }
}
