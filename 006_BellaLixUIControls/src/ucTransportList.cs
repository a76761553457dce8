/*
 * Lets the user narrow transport entries by customer and pick one, handing the pick back through
 * the static GlobalClass.SearchedTransportID. Load fills the customer box and then the grid for
 * customer ID 0. Search rebinds the grid for the chosen customer. Select stores the current row's
 * TransportID and closes the host form, while Cancel only closes it. The three data controllers
 * live as long as the control and serve every load and search.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BellaLix.UI.Controls
{
    /// <summary>
    /// Search list of transport entries, opened modally by ucTransport. The chosen entry goes back
    /// through GlobalClass.SearchedTransportID.
    /// </summary>
    public partial class ucTransportList : CustomControls.CustomUserControl
    {
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        TransportDC transportDC = new TransportDC();

        public ucTransportList()
        {
            InitializeComponent();
        }

        private void ucTransportList_Load(object sender, EventArgs e)
        {
            PopulateCustomerList();
            PopulateTransportList(0);
        }

        private void PopulateCustomerList()
        {
            // Customers are the contacts whose type is the reference ID found under
            // "ContactTypeCustomer". The inserted first item carries ContactID 0, so a Search with
            // nothing chosen asks for customer 0, just as Load does.
            List<ContactSearch> contactList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            contactList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            cmbCustomer.DataSource = contactList;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        private void PopulateTransportList(int CustomerID)
        {
            List<Transport> transportList = transportDC.GetTransportList(GlobalClass.SelectedCompanyID, CustomerID);
            rgTransportList.DataSource = null;
            rgTransportList.Rows.Clear();
            rgTransportList.DataSource = transportList;

            // Making the first row current lets Select act at once, without the user clicking a
            // row first.
            if (rgTransportList.Rows.Count > 0) rgTransportList.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            // Common.ToInt also turns a null selection into 0, so it behaves like the placeholder.
            PopulateTransportList(Common.ToInt(cmbCustomer.SelectedValue));
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgTransportList.CurrentRow != null)
            {
                // Rows with an empty TransportID neither set the result nor close the form.
                if (!string.IsNullOrEmpty(Common.ToString(rgTransportList.CurrentRow.Cells["TransportID"].Value)))
                {
                    // ucTransport reset SearchedTransportID to 0 before opening this list and loads
                    // the entry only when it is above 0; Cancel leaves it at 0.
                    GlobalClass.SearchedTransportID = Common.ToInt(rgTransportList.CurrentRow.Cells["TransportID"].Value);
                    this.ParentForm.Close();
                }
            }
        }
    }
}
