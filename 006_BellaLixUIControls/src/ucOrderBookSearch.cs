/*
 * Shows a searchable list of order books for the company in GlobalClass.SelectedCompanyID and
 * returns the chosen one to the host form. Load fills the grid with customer value 0 and binds the
 * customer drop-down, and Search refills the grid for the selected customer. Select writes the
 * current row's OrderBookID to GlobalClass.SearchedOrderBookID and closes the parent form. Export
 * XML instead collects every checked row's ID, asks OrderBookDC for a DataSet and saves it as an
 * XML file.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using BellaLix.UI.CustomControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BellaLix.UI.Controls
{
    public partial class ucOrderBookSearch : CustomUserControl
    {
        private ContactDC contactDC = new ContactDC();
        private GeneralDC generalDC = new GeneralDC();
        private OrderBookDC orderBookDC = new OrderBookDC();

        public ucOrderBookSearch()
        {
            InitializeComponent();
        }

        private void ChallanSearchControl_Load(object sender, EventArgs e)
        {
            // Customer 0 is the same value the "Please Select" entry carries, so the first list
            // matches a search with no customer chosen.
            List<OrderBookSearch> list = orderBookDC.GetOrderBookList(GlobalClass.SelectedCompanyID, 0);
            PopulateOrderBookList(list);
            PopulateCustomerList();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgOrderBookList.CurrentRow != null)
            {
                // Rows with an empty ID are ignored and leave the form open; the only output of
                // this handler is the shared GlobalClass field.
                if (!string.IsNullOrEmpty(Common.ToString(rgOrderBookList.CurrentRow.Cells["OrderBookID"].Value)))
                {
                    GlobalClass.SearchedOrderBookID = Common.ToInt(rgOrderBookList.CurrentRow.Cells["OrderBookID"].Value);

                    this.ParentForm.Close();
                }
            }
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<OrderBookSearch> list = orderBookDC.GetOrderBookList(GlobalClass.SelectedCompanyID, Common.ToInt(cmbCustomer.SelectedValue));
            PopulateOrderBookList(list);
        }

        private void toolStripControl1_ActionExportXMLClick(object sender, System.EventArgs e)
        {
            string OrderBookIDList = "";

            try
            {
                // EndEdit commits a pending checkbox edit in the current cell, so the loop below
                // reads its new OrderCheck value.
                rgOrderBookList.EndEdit();
                rgOrderBookList.EndUpdate();

                foreach (GridViewRowInfo row in rgOrderBookList.Rows)
                {
                    // Builds a comma-separated ID list; for checked IDs 5 and 9 it becomes "5,9,"
                    // and then "5,9" after the trim. With nothing checked an empty string is
                    // passed to GetOrdersForExport.
                    if (Common.ToBool(row.Cells["OrderCheck"].Value))
                        OrderBookIDList = OrderBookIDList + Common.ToString(row.Cells["OrderBookID"].Value) + ",";
                }

                OrderBookIDList = OrderBookIDList.Trim(',').Trim();

                DataSet ds = orderBookDC.GetOrdersForExport(OrderBookIDList);

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "OrderExports Files (*.xml)|*.xml";
                sfd.FileName = "OrderExports_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ds.WriteXml(sfd.FileName);
                    this.Cursor = Cursors.Default;
                    RadMessageBox.Show("Order(s) exported successfully.", "", MessageBoxButtons.OK, RadMessageIcon.Info);
                }
            }
            catch (Exception ex)
            {
                // Failures from the query, the dialog or the file write are shown to the user
                // instead of propagating.
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }


        private void PopulateCustomerList()
        {
            List<ContactSearch> list = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            // The placeholder at index 0 has ContactID 0, so Common.ToInt(SelectedValue) yields 0
            // while no customer is picked.
            list.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });

            cmbCustomer.DataSource = list;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        private void PopulateOrderBookList(List<OrderBookSearch> OrderBookList)
        {
            // The DataSource is cleared before rebinding, and the first row is made current so
            // Select works without a click.
            rgOrderBookList.DataSource = null;
            rgOrderBookList.Rows.Clear();
            rgOrderBookList.DataSource = OrderBookList;

            if (rgOrderBookList.Rows.Count > 0)
                rgOrderBookList.Rows[0].IsCurrent = true;
        }

    }
}
