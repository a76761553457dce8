/*
 * Lets the user pick one product. On load, the supplier drop-down is filled with supplier
 * contacts, with a "Please Select" entry at ID 0 first. The product grid is then refilled from the
 * selected supplier and the trimmed number text whenever either changes or Search is clicked.
 * Select stores the chosen row's ProductID and a change flag in GlobalClass, then closes the
 * parent form; Cancel closes it without setting them.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BellaLix.Utility;

namespace BellaLix.UI.Controls.AddOn_ZenraRio
{
    public partial class ucProductSelect : CustomControls.CustomUserControl
    {
        ProductDC productDC = new ProductDC();

        /// <summary>
        /// Stays false until the supplier list is bound, so the SelectedIndexChanged raised while
        /// PopulateSupplierList assigns DataSource does not start a product query.
        /// </summary>
        bool isFormLoaded = false;

        public ucProductSelect()
        {
            InitializeComponent();
        }

        private void ucProductSelect_Load(object sender, EventArgs e)
        {
            PopulateSupplierList();

            rgProductList.Rows.Clear();

            isFormLoaded = true;
        }

        private void txtProductNumber_TextChanged(object sender, EventArgs e)
        {
            PopulateProducts();
        }

        private void cmbSupplier_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (isFormLoaded)
                PopulateProducts();
        }

        private void PopulateSupplierList()
        {
            GeneralDC generalDC = new GeneralDC();

            ContactDC contactDC = new ContactDC();

            List<ContactSearch> searchResults =
                new List<ContactSearch>();

            searchResults = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeSupplier"), 0, false);

            // The placeholder at index 0 carries ContactID 0, which PopulateProducts passes as the
            // supplier value while no real supplier is chosen.
            searchResults.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });

            cmbSupplier.DataSource = searchResults;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        private void PopulateProducts()
        {
            List<Product> productList = productDC.GetProductList(Common.ToInt(cmbSupplier.SelectedValue), txtProductNumber.Text.Trim());

            rgProductList.DataSource = null;
            rgProductList.Rows.Clear();

            rgProductList.DataSource = productList;

            // Makes the first result current only when the query returned rows; an empty list
            // leaves no current row.
            if (rgProductList.Rows.Count > 0)
                rgProductList.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            PopulateProducts();
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgProductList.SelectedRows.Count == 0)
                return;

            // The grid allows MultiSelect, but only the first selected row is used; the hidden
            // ProductID column still holds its value.
            GlobalClass.SearchedProductID = Common.ToInt(rgProductList.SelectedRows[0].Cells["ProductID"].Value);

            GlobalClass.IsSelectedProductChanged = true;

            ParentForm.Close();
        }
    }
}
