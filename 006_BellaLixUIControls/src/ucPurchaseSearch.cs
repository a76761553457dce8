/*
 * Lets the user find a purchase and pass its ID back to the hosting form. On load, the grid is
 * filled from purchaseDC with supplier 0 and an empty product number, and then the supplier
 * dropdown is filled. Search reloads the grid using the chosen supplier and the product text.
 * Select stores the current row's PurchaseID in GlobalClass.SearchedPurchaseID and closes the
 * parent form, while Cancel closes it without setting that value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.Business.Models;
using BellaLix.Framework.DTO;
using BellaLix.Data.Controllers;
using BellaLix.Utility;

namespace BellaLix.UI.Controls
{
    public partial class ucPurchaseSearch : BellaLix.UI.CustomControls.CustomUserControl
    {
        GeneralDC generalDC = new GeneralDC();
        PurchaseDC purchaseDC = new PurchaseDC();
        ContactDC contactDC = new ContactDC();

        /// <summary>
        /// Holds the list last bound to the grid. It is replaced on each load or search, and the
        /// Select handler reads it to skip an empty result.
        /// </summary>
        List<PurchaseSearch> PurchaseList = new List<PurchaseSearch>();

        public ucPurchaseSearch()
        {
            InitializeComponent();
        }

        #region Populate DropDowns

        private void PopulateSupplierList()
        {
            List<ContactSearch> ContactList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);
            // The placeholder sits at index 0 with ContactID 0, so an untouched dropdown sends
            // supplier 0 to GetPurchaseList on Search.
            ContactList.Insert(0, new ContactSearch() { DisplayName = "Please Select", ContactID = 0 });
            this.cmbSupplier.DataSource = ContactList;
            this.cmbSupplier.DisplayMember = "DisplayName";
            this.cmbSupplier.ValueMember = "ContactID";
        }

        #endregion

        private void ucPurchaseSearch_Load(object sender, EventArgs e)
        {
            this.PurchaseList = this.purchaseDC.GetPurchaseList(0, "");

            this.PopulatePurchaseList(PurchaseList);
            this.PopulateSupplierList();
        }

        private void PopulatePurchaseList(List<PurchaseSearch> PurchaseList)
        {
            // The grid is unbound and cleared before the new list is bound. The first row is then
            // made current so Select has a row without a click.
            this.rgPurchaseList.DataSource = null;
            this.rgPurchaseList.Rows.Clear();
            this.rgPurchaseList.DataSource = PurchaseList;
            if (this.rgPurchaseList.Rows.Count > 0)
                this.rgPurchaseList.Rows[0].IsCurrent = true;

            if (PurchaseList.Count > 0)
                this.toolStripControl1.ShowSelectButton = true;
            else
                this.toolStripControl1.ShowSelectButton = false;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            base.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            this.PurchaseList = this.purchaseDC.GetPurchaseList(BellaLix.Utility.Common.ToInt(this.cmbSupplier.SelectedValue), this.txtProductNumber.Text.Trim());
            this.PopulatePurchaseList(PurchaseList);
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (this.PurchaseList.Count > 0)
            {
                if (this.rgPurchaseList.CurrentRow != null)
                {
                    // PurchaseID is a hidden column. An empty value leaves the form open and the
                    // global ID unchanged.
                    if (!string.IsNullOrEmpty(Common.ToString(this.rgPurchaseList.CurrentRow.Cells["PurchaseID"].Value)))
                    {
                        GlobalClass.SearchedPurchaseID = Common.ToInt(this.rgPurchaseList.CurrentRow.Cells["PurchaseID"].Value);
                        base.ParentForm.Close();
                    }
                }
            }
        }
    }
}
