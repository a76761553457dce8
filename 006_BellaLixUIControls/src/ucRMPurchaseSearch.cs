/*
 * Lets the user pick one raw-material purchase for the selected company and hands its ID back
 * through GlobalClass. On load, the grid is filled with the list fetched with supplier 0, then the
 * supplier dropdown is bound. Search refetches with the chosen supplier's ContactID and rebinds
 * the grid through the same helper. Select stores the current row's RMPurchaseID in
 * GlobalClass.SearchedRMPurchaseID and closes the host form, while Cancel closes it without
 * writing any ID.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BellaLix.UI.Controls
{
    public partial class ucRMPurchaseSearch : CustomUserControl
    {
        private Telerik.WinControls.UI.RadGridView rgRMPurchaseList;
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private System.Windows.Forms.Label label1;
        private ToolStripControl toolStripControl1;
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        RMPurchaseDC rmPurchaseDC = new RMPurchaseDC();

        public ucRMPurchaseSearch()
        {
            InitializeComponent();
        }

        private void ucRMPurchaseSearch_Load(object sender, EventArgs e)
        {
            List<RMPurchaseSearch> RMPurchaseSearchList = rmPurchaseDC.GetRMPurchaseList(GlobalClass.SelectedCompanyID, 0);
            PopulateRMPurchaseList(RMPurchaseSearchList);
            PopulateSupplierList();
        }

        private void PopulateSupplierList()
        {
            List<ContactSearch> AllContactList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);
            // The placeholder has ContactID 0, so searching without picking a supplier passes 0,
            // the same supplier value the load call uses.
            AllContactList.Insert(0, new ContactSearch() { DisplayName = "Please Select", ContactID = 0 });
            cmbSupplier.DataSource = AllContactList;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }
        private void PopulateRMPurchaseList(List<RMPurchaseSearch>  RMPurchaseSearchList)
        {
            // Detaches the old list before Rows.Clear and then binds the new one; the first row is
            // made current so Select works without a click.
            rgRMPurchaseList.DataSource = null;
            rgRMPurchaseList.Rows.Clear();
            rgRMPurchaseList.DataSource = RMPurchaseSearchList;
            if (rgRMPurchaseList.Rows.Count > 0)
                rgRMPurchaseList.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // Closes the host form without setting SearchedRMPurchaseID.
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<RMPurchaseSearch> RMPurchaseSearchList = rmPurchaseDC.GetRMPurchaseList(GlobalClass.SelectedCompanyID, Common.ToInt(cmbSupplier.SelectedValue));
            PopulateRMPurchaseList(RMPurchaseSearchList);
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgRMPurchaseList.CurrentRow != null)
            {
                // If the hidden RMPurchaseID cell is empty, nothing happens: no ID is stored and
                // the form stays open.
                if (!string.IsNullOrEmpty(Common.ToString(rgRMPurchaseList.CurrentRow.Cells["RMPurchaseID"].Value)))
                {
                    GlobalClass.SearchedRMPurchaseID = Common.ToInt(rgRMPurchaseList.CurrentRow.Cells["RMPurchaseID"].Value);
                    this.ParentForm.Close();
                }
            }
        }
    }
}
