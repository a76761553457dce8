/*
 * Lets a user look up the selected company's invoices and pick one. On load the grid is filled
 * with invoices fetched using customer 0 and the product text, and then the customer combo is
 * filled. Search fetches again using the combo value and the product text, and rebinds the grid.
 * Select copies the current row's hidden InvoiceID into GlobalClass.SearchedInvoiceID and closes
 * the host form, which is how the choice reaches the caller. Cancel closes the form without
 * touching that value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using BellaLix.Data.DAL;
using BellaLix.Reports;
using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    public partial class ucInvoiceSearch : CustomUserControl
    {
        //***************************
        // Data Controller Object
        //***************************
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        InvoiceDC invoiceDC = new InvoiceDC();

        public ucInvoiceSearch()
        {
            InitializeComponent();
        }

        private void ucInvoiceSearch_Load(object sender, EventArgs e)
        {
            // This runs before PopulateCustomerList, so the first query has no combo value yet and
            // passes 0 for the customer.
            List<InvoiceSearch> invoices = invoiceDC.GetInvoiceList(GlobalClass.SelectedCompanyID, 0, txtProductNo.Text);
            PopulateInvoiceList(invoices);
            PopulateCustomerList();
        }
        //***************************
        // Populate Customer Combo
        //***************************
        private void PopulateCustomerList()
        {
            List<ContactSearch> customers = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            // The placeholder has ContactID 0, so searching with no customer chosen passes the
            // same 0 as the initial load.
            customers.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            cmbCustomer.DataSource = customers;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }
        //***************************
        // Populate Invoice List
        //***************************
        private void PopulateInvoiceList(List<InvoiceSearch> InvoiceList)
        {
            rgInvoiceList.DataSource = null;
            rgInvoiceList.Rows.Clear();            
            rgInvoiceList.DataSource = InvoiceList;
            // Making the first row current lets Select take it without a click; an empty result
            // leaves no row made current.
            if (rgInvoiceList.Rows.Count > 0)
                rgInvoiceList.Rows[0].IsCurrent = true;            
        }
        //*******************************
        // Toolstrip Close Button Click 
        //*******************************
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
        //*********************************
        // Toolstrip Search Button Click
        //*********************************
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            // Common.ToInt turns the combo's SelectedValue into the customer filter, which is 0
            // while the placeholder is selected.
            List<InvoiceSearch> invoices = invoiceDC.GetInvoiceList(GlobalClass.SelectedCompanyID, Common.ToInt(cmbCustomer.SelectedValue), txtProductNo.Text);
            PopulateInvoiceList(invoices);            
        }
        //**********************************
        // Toolstrip Select Button Click
        //**********************************
        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgInvoiceList.CurrentRow != null)
            {
                // The InvoiceID column is hidden but still read by name. If its text is empty, the
                // form stays open and SearchedInvoiceID keeps its previous value.
                if (!string.IsNullOrEmpty(Common.ToString(rgInvoiceList.CurrentRow.Cells["InvoiceID"].Value)))
                {
                    GlobalClass.SearchedInvoiceID = Common.ToInt(rgInvoiceList.CurrentRow.Cells["InvoiceID"].Value);
                    this.ParentForm.Close();
                }
            }
        }
    }
}
