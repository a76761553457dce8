/*
 * A WinForms user control for entering, loading, saving, deleting, printing and emailing delivery
 * challans, and for turning a saved challan into a taxed invoice. The product grid holds one row
 * per product line, and each row carries a generated ProductGuid. The quantity grid and the rate
 * grid show the sizes of whichever product row is current, with one column per size. Every
 * quantity or price the user types is kept in ItemQtyList under the pair of that guid and the
 * size's header text. Totals, saving and reloading all work from that list rather than from the
 * grids, so the list and the guids in the grids must stay in step. Load must run first, because it
 * creates the fixed rows of the two size grids that every later method indexes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

using BellaLix.Framework;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using BellaLix.Reports.Crystal;
using BellaLix.UI.CustomControls;
using BellaLix.UI.Controls.Components;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace BellaLix.UI.Controls
{
    public partial class ucChallan : CustomUserControl
    {
        /// <summary>
        /// Data controllers created once with the control and reused by every handler below.
        /// </summary>
        ContactDC contactDC = new ContactDC();
        ProductDC productDC = new ProductDC();
        ChallanDC challanDC = new ChallanDC();
        GeneralDC generalDC = new GeneralDC();
        TaxDC taxDC = new TaxDC();

        /// <summary>
        /// Builds the controls from the designer part. The grids get their fixed rows later, in
        /// ucChallanCustom_Load.
        /// </summary>
        public ucChallan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text of the product cell as it was when editing began. rgProduct_CellEndEdit compares
        /// against it to skip edits that changed nothing.
        /// </summary>
        private string oldValue = "";
        /// <summary>
        /// One entry per product row and size. GUID ties an entry to its row in rgProduct, and
        /// ProductLength ties it to the size column whose header text is equal. Quantity is kept
        /// together with cost price, sale price and MRP. ClearAllFields and GetChallanByID each
        /// replace the whole list.
        /// </summary>
        private List<ChallanDetailV2> ItemQtyList = new List<ChallanDetailV2>();
        /// <summary>
        /// Customer type reference ID of the selected customer, set in
        /// cmbCustomer_SelectedIndexChanged. CalculateTax uses it to choose between local and
        /// inter-state tax; 0 matches neither case.
        /// </summary>
        private int CustomerType { get; set; }

        #region Events

        /// <summary>
        /// Sets up the control in a fixed order. Permissions are applied first. Then the fixed grid
        /// rows are created, because ClearAllFields and OnSizeChanged index rgSizeQuantity row 0
        /// and rgRate rows 0 to 2. Then the lists are filled, because ClearAllFields sets
        /// SelectedIndex 0 on the dropdowns.
        /// </summary>
        private void ucChallanCustom_Load(object sender, EventArgs e)
        {
            // Find permission for current user
            GroupPermission m_GroupPermission = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            // Looks up the permission entry whose form name equals this control's Name and hands
            // it to the toolbar. The result may be null if no entry matches.
            toolStripControl1.SetUserPermissions(m_GroupPermission);

            // The quantity grid has exactly one row, labelled QTY.
            rgSizeQuantity.Rows.AddNew();
            rgSizeQuantity.Rows[0].Cells["Title"].Value = "QTY";

            // The rate grid has three rows, in this order: row 0 is cost price, row 1 is sale
            // price, row 2 is MRP. Every handler reads prices by these indices.
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows.AddNew();
            rgRate.Rows[0].Cells["Title"].Value = "RATE";
            rgRate.Rows[1].Cells["Title"].Value = "S. Price";
            rgRate.Rows[2].Cells["Title"].Value = "MRP";
            // The cost price row is hidden, so the user sees only sale price and MRP. It is still
            // filled and read like the other two rows.
            rgRate.Rows[0].IsVisible = false;

            rgRate.Rows[1].Cells[0].IsSelected = true;

            PopulateCustomerList();
            PopulateTransportTypeList();
            PopulateTransporterList();
            PopulateBrokerList();
            PopulateItemGroupList();
            PopulateColorList();

            // Starts empty, with every group and grid disabled until Add, Edit or Search.
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        /// <summary>
        /// Fills the customer panel and the challan defaults from the chosen customer. CustomerType
        /// and both text displays are reset first, so choosing the placeholder at index 0 leaves
        /// them cleared.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            CustomerType = 0;

            txtCustomerDetails.Text = "";
            lblBillingName.Text = "";

            try
            {
                // Index 0 is the "Please Select" placeholder inserted by PopulateCustomerList, so
                // only a real customer is looked up.
                if (cmbCustomer.SelectedIndex > 0)
                {
                    Contact m_Contact = contactDC.GetContactByID(Common.ToInt(cmbCustomer.SelectedValue));

                    txtCustomerDetails.Text = contactDC.GetContactDetailsForDisplay(m_Contact);
                    lblBillingName.Text = m_Contact.ContactBillingName;

                    // The transport type is set before the transporter. Changing the type runs
                    // cmbTransportType_SelectedIndexChanged, which resets the transporter to index
                    // 0; the reverse order would lose the customer's transporter.
                    cmbTransportType.SelectedValue = m_Contact.ContactTransportType;
                    cmbTransporter.SelectedValue = m_Contact.ContactTransporter;

                    cmbBroker.SelectedValue = m_Contact.ContactBroker;
                    // A customer that has its own broker locks the broker choice. A customer
                    // without one leaves the list at the placeholder and open to choose.
                    if (cmbBroker.SelectedIndex > 0) cmbBroker.Enabled = false;
                    else cmbBroker.Enabled = true;

                    txtCreditDays.Value = m_Contact.ContactCreditDays;
                    txtCreditLimit.Value = Common.ToDecimal(m_Contact.ContactCreditLimit);

                    // Kept for CalculateTax when this challan is later converted to an invoice.
                    CustomerType = m_Contact.ContactCustomerType;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Enables the transporter list only when the chosen transport type is the reference named
        /// TransportTypeTransport. On every change the transporter is first disabled and put back
        /// to the placeholder.
        /// </summary>
        private void cmbTransportType_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            cmbTransporter.Enabled = false;

            if (cmbTransporter.Items.Count > 0) cmbTransporter.SelectedIndex = 0;

            if (cmbTransportType.SelectedIndex > 0)
            {
                if (Common.ToInt(cmbTransportType.SelectedValue) == generalDC.GetReferenceIdByName("TransportTypeTransport"))
                    cmbTransporter.Enabled = true;
            }
        }

        /// <summary>
        /// When the colour cell of a product row opens for editing, the editor is limited to the
        /// colours of that row's product. The column's own DataSource, set in PopulateColorList,
        /// holds all colours so that stored colour IDs still display outside editing.
        /// </summary>
        private void rgProduct_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "ProductColor")
            {
                List<Color> colorList = new ColorDC().GetColorListByProductID(Common.ToInt(e.Row.Cells["ProductID"].Value));

                RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement editorElement = editor.EditorElement as RadDropDownListEditorElement;
                editorElement.DataSource = colorList;
                editorElement.DisplayMember = "ColorDisplayName";
                editorElement.ValueMember = "ColorID";
                editorElement.SelectedValue = Common.ToInt(e.Value);
            }
        }

        private void rgProduct_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // Stored as a string so that rgProduct_CellEndEdit can compare values of any type the
            // same way.
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// Reacts to a finished edit in the product grid. An unchanged value returns early, because
        /// reloading the product would discard its size entries.
        /// </summary>
        private void rgProduct_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            rgProduct.EndEdit();
            rgProduct.EndUpdate();

            string newValue = Common.ToString(e.Value);

            if (newValue == oldValue) return;

            // A new product number replaces the row's product. The old row's size entries are
            // dropped by the old guid. PopulateProductDetails then gives the row a fresh guid,
            // which OnSizeChanged reads back so that the size grids lay out the new product's
            // sizes under that guid.
            if (e.Column.FieldName == "ProductNumber")
            {
                Product m_Product = productDC.GetProductDetailsByNumber(Common.ToString(e.Value));

                ItemQtyList.RemoveAll(x => x.GUID == Common.ToString(e.Row.Cells["ProductGuid"].Value));
                PopulateProductDetails(e.Row, m_Product);

                OnSizeChanged(m_Product, Common.ToString(e.Row.Cells["ProductGuid"].Value));
                // Recomputed because entries were just removed from ItemQtyList.
                CalculateGrossTotal();
            }
            else if (e.Column.FieldName == "ProductColor")
            {
                // A colour change is copied to every size entry of this product row.
                string guid = Common.ToString(e.Row.Cells["ProductGuid"].Value);
                foreach (ChallanDetailV2 detail in ItemQtyList.FindAll(x => x.GUID == guid)) detail.ProductColorID = Common.ToInt(e.Value);
            }
        }

        /// <summary>
        /// Supplies values for the new row at the bottom of the product grid. The first row starts
        /// empty and has no ProductGuid until a product number is entered and
        /// PopulateProductDetails assigns one.
        /// </summary>
        private void rgProduct_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            if (rgProduct.Rows.Count == 0)
            {
                e.Row.Cells["ProductID"].Value = 0;
                e.Row.Cells["ProductNumber"].Value = "";
                e.Row.Cells["ProductColor"].Value = 0;
                e.Row.Cells["ProductName"].Value = "";
                e.Row.Cells["ProductDescription"].Value = "";
                e.Row.Cells["ProductBrand"].Value = "";
                e.Row.Cells["ProductModel"].Value = "";
                e.Row.Cells["ProductItemGroupID"].Value = 0;
            }
            else
            {
                // A new row copies the product fields of the last row. ProductGuid is not copied:
                // the new row gets one of its own, so it shares no size entries with another row.
                GridViewRowInfo prevRow = rgProduct.Rows[rgProduct.Rows.Count - 1];
                e.Row.Cells["ProductGuid"].Value = Guid.NewGuid().ToString();
                e.Row.Cells["ProductID"].Value = prevRow.Cells["ProductID"].Value;
                e.Row.Cells["ProductNumber"].Value = prevRow.Cells["ProductNumber"].Value;
                e.Row.Cells["ProductColor"].Value = prevRow.Cells["ProductColor"].Value;
                e.Row.Cells["ProductName"].Value = prevRow.Cells["ProductName"].Value;
                e.Row.Cells["ProductDescription"].Value = prevRow.Cells["ProductDescription"].Value;
                e.Row.Cells["ProductBrand"].Value = prevRow.Cells["ProductBrand"].Value;
                e.Row.Cells["ProductModel"].Value = prevRow.Cells["ProductModel"].Value;
                e.Row.Cells["ProductItemGroupID"].Value = prevRow.Cells["ProductItemGroupID"].Value;
            }
        }

        /// <summary>
        /// Shows the size quantities and prices of the current product row. It also runs directly
        /// from GetChallanByID with null arguments, which it never reads.
        /// </summary>
        private void rgProduct_SelectionChanged(object sender, EventArgs e)
        {
            GridViewRowInfo row = rgProduct.CurrentRow;
            // None when a challan without lines is opened.
            if (row == null) return;

            Product m_Product = productDC.GetProductDetailsByNumber(Common.ToString(row.Cells["ProductNumber"].Value));

            string guid = Common.ToString(row.Cells["ProductGuid"].Value);

            // A row with a known product rebuilds the size columns from that product. Otherwise
            // every column is hidden, its header cleared and its values set to 0, so nothing from
            // the previously selected row stays visible.
            if (m_Product.ProductID > 0) OnSizeChanged(m_Product, guid);
            else
            {
                for (int i = 1; i <= 16; i++)
                {
                    if (rgSizeQuantity.Rows.Count > 0)
                    {
                        this.rgSizeQuantity.Columns["Column" + i.ToString()].IsVisible = false;
                        this.rgSizeQuantity.Columns["Column" + i.ToString()].HeaderText = "";
                        rgSizeQuantity.Rows[0].Cells["Column" + i.ToString()].Value = 0;
                    }

                    if (rgRate.Rows.Count > 0)
                    {
                        this.rgRate.Columns["Column" + i.ToString()].IsVisible = false;
                        this.rgRate.Columns["Column" + i.ToString()].HeaderText = "";
                        rgRate.Rows[0].Cells["Column" + i.ToString()].Value = 0;
                        rgRate.Rows[1].Cells["Column" + i.ToString()].Value = 0;
                        rgRate.Rows[2].Cells["Column" + i.ToString()].Value = 0;
                    }
                }
            }

            // Overlays the values already entered for this row. Each entry is matched to a column
            // by its size text against the column header. For example, an entry with ProductLength
            // "30" and quantity 4 fills the column headed "30" with 4 and with that entry's three
            // prices, in place of the product's list prices.
            List<ChallanDetailV2> udList = ItemQtyList.FindAll(x => x.GUID == guid);

            for (int i = 1; i <= 16; i++)
            {
                ChallanDetailV2 kp = udList.Find(x => x.ProductLength == this.rgSizeQuantity.Columns["Column" + i.ToString()].HeaderText);

                if (kp != null)
                {
                    rgSizeQuantity.Rows[0].Cells["Column" + i.ToString()].Value = kp.ChallanQuantity;
                    rgRate.Rows[0].Cells["Column" + i.ToString()].Value = kp.ChallanCostPrice;
                    rgRate.Rows[1].Cells["Column" + i.ToString()].Value = kp.ChallanSalePrice;
                    rgRate.Rows[2].Cells["Column" + i.ToString()].Value = kp.ChallanMRP;
                }
            }
        }

        /// <summary>
        /// Runs before the rows are removed, while their ProductGuid cells can still be read. It
        /// drops all size entries of every row being deleted.
        /// </summary>
        private void rgProduct_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (GridViewRowInfo row in e.Rows)
            {
                string guid = Common.ToString(row.Cells["ProductGuid"].Value);
                ItemQtyList.RemoveAll(x => x.GUID == guid);
            }
        }

        /// <summary>
        /// Totals are recomputed only after the deletion, when the entries are already gone from
        /// ItemQtyList.
        /// </summary>
        private void rgProduct_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateGrossTotal();
        }

        /// <summary>
        /// Stores a typed quantity in ItemQtyList. The guid comes from the hidden ProductGuid cell
        /// of the quantity row, which OnSizeChanged set to the current product row's guid. The size
        /// comes from the edited column's header text.
        /// </summary>
        private void rgSizeQuantity_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            rgSizeQuantity.EndEdit();
            rgSizeQuantity.EndUpdate();

            string guid = Common.ToString(e.Row.Cells["ProductGuid"].Value);

            int ItemQtyIndex = ItemQtyList.FindIndex(x => x.GUID == guid && x.ProductLength == e.Column.HeaderText);

            int productid = 0;
            int productcolorid = 0;

            // Finds the product and colour of the product row with the same guid. If several rows
            // matched, the last one would win, but each row gets its own guid.
            foreach (GridViewRowInfo row in rgProduct.Rows)
            {
                if (Common.ToString(row.Cells["ProductGuid"].Value) == guid)
                {
                    productid = Common.ToInt(row.Cells["ProductID"].Value);
                    productcolorid = Common.ToInt(row.Cells["ProductColor"].Value);
                }
            }

            // An existing entry for this row and size only gets the new quantity; its prices stay
            // as they were stored.
            if (ItemQtyIndex >= 0)
            {
                ItemQtyList[ItemQtyIndex].ChallanQuantity = Common.ToInt(e.Value);
            }
            else
            {
                // A new entry takes its prices from the same column of the three rate rows.
                // RowIndex is the 1-based position of the current product row.
                ChallanDetailV2 itemQty = new ChallanDetailV2();

                itemQty.GUID = guid;
                itemQty.ProductID = productid;
                itemQty.ProductLength = e.Column.HeaderText;
                itemQty.ProductColorID = productcolorid;
                itemQty.ChallanQuantity = Common.ToInt(e.Value);
                itemQty.ChallanCostPrice = Common.ToDouble(rgRate.Rows[0].Cells[e.Column.Name].Value);
                itemQty.ChallanSalePrice = Common.ToDouble(rgRate.Rows[1].Cells[e.Column.Name].Value);
                itemQty.ChallanMRP = Common.ToDouble(rgRate.Rows[2].Cells[e.Column.Name].Value);
                itemQty.RowIndex = rgProduct.CurrentRow.Index + 1;

                ItemQtyList.Add(itemQty);
            }

            // Keeps Total Qty and Gross Amount in step with each quantity edit.
            CalculateGrossTotal();
        }

        /// <summary>
        /// Stores price edits. Each of the three rate rows carries the same guid in its hidden
        /// cell, so whichever row was edited, all three prices of the column are copied into the
        /// entry for this row and size.
        /// </summary>
        private void rgRate_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            rgRate.EndEdit();
            rgRate.EndUpdate();

            string guid = Common.ToString(e.Row.Cells["ProductGuid"].Value);
            string colName = e.Column.Name;

            int myIndex = ItemQtyList.FindIndex(x => x.GUID == guid && x.ProductLength == e.Column.HeaderText);

            if (myIndex >= 0)
            {
                ItemQtyList[myIndex].ChallanCostPrice = Common.ToDouble(rgRate.Rows[0].Cells[colName].Value);
                ItemQtyList[myIndex].ChallanSalePrice = Common.ToDouble(rgRate.Rows[1].Cells[colName].Value);
                ItemQtyList[myIndex].ChallanMRP = Common.ToDouble(rgRate.Rows[2].Cells[colName].Value);
            }
            else
            {
                // A price typed before any quantity creates an entry whose quantity is read from
                // the quantity grid, possibly 0. An entry with quantity 0 adds nothing to the
                // totals and is skipped on saving.
                ChallanDetailV2 itemQty = new ChallanDetailV2();

                itemQty.GUID = guid;
                itemQty.ProductID = Common.ToInt(rgProduct.CurrentRow.Cells["ProductID"].Value);
                itemQty.ProductColorID = Common.ToInt(rgProduct.CurrentRow.Cells["ProductColor"].Value);
                itemQty.RowIndex = rgProduct.CurrentRow.Index + 1;
                itemQty.ProductLength = e.Column.HeaderText;
                itemQty.ChallanQuantity = Common.ToInt(rgSizeQuantity.Rows[0].Cells[colName].Value);
                itemQty.ChallanCostPrice = Common.ToDouble(rgRate.Rows[0].Cells[e.Column.Name].Value);
                itemQty.ChallanSalePrice = Common.ToDouble(rgRate.Rows[1].Cells[e.Column.Name].Value);
                itemQty.ChallanMRP = Common.ToDouble(rgRate.Rows[2].Cells[e.Column.Name].Value);

                ItemQtyList.Add(itemQty);
            }

            CalculateGrossTotal();
        }

        /// <summary>
        /// Starts a new challan. Everything is cleared, which also sets lblChallanID to "0"; that
        /// value later tells the save handler to draw a new challan number.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();

            grpCustomer.Enabled = true;
            grpInvoiceDetails.Enabled = true;
            grpTotals.Enabled = true;
            rgProduct.Enabled = true;
            rgSizeQuantity.Enabled = true;
            rgRate.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Add);

            cmbCustomer.Focus();
        }

        /// <summary>
        /// Leaves editing without saving. The form is cleared and locked again.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            grpCustomer.Enabled = false;
            grpInvoiceDetails.Enabled = false;
            grpTotals.Enabled = false;
            rgProduct.Enabled = false;
            rgSizeQuantity.Enabled = false;
            rgRate.Enabled = false;

            ClearAllFields();

            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        /// <summary>
        /// After confirmation, deletes the challan whose ID is shown in the hidden lblChallanID
        /// label, then clears and locks the form.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            DialogResult dr = RadMessageBox.Show("Are you sure you wish to delete this Challan permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, RadMessageIcon.Question);

            if (dr == DialogResult.Yes)
            {
                challanDC.DeleteChallan(Common.ToInt(lblChallanID.Text));

                ClearAllFields();

                grpCustomer.Enabled = false;
                grpInvoiceDetails.Enabled = false;
                grpTotals.Enabled = false;
                rgProduct.Enabled = false;
                rgSizeQuantity.Enabled = false;
                rgRate.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }

        /// <summary>
        /// Unlocks the loaded challan for changes. Saving it later keeps its challan number,
        /// because lblChallanID is not 0.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpCustomer.Enabled = true;
            grpInvoiceDetails.Enabled = true;
            grpTotals.Enabled = true;
            rgProduct.Enabled = true;
            rgSizeQuantity.Enabled = true;
            rgRate.Enabled = true;

            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        /// <summary>
        /// Renders the challan report as a PDF in memory and opens the email form with it. The data
        /// comes from GlobalClass.SearchedChallanID, which search and save set, rather than from
        /// lblChallanID.
        /// </summary>
        private void toolStripControl1_ActionEmailClick(object sender, EventArgs e)
        {
            ReportDC reportDC = new ReportDC();

            string toEmail = "";
            string transNo = "";

            try
            {
                Report rpt = GlobalClass.ReportList.Find(x => x.ReportName == ReportType.ChallanReport.ToString());

                // The first row of the first table supplies the recipient address and the
                // transaction number. An empty result throws here and is reported by the catch
                // block.
                DataSet groupSetMaster = reportDC.GetChallanReport(rpt.ReportCustomer, GlobalClass.SearchedChallanID, "");

                toEmail = Common.ToString(groupSetMaster.Tables[0].Rows[0]["ContactEmail"]);
                transNo = Common.ToString(groupSetMaster.Tables[0].Rows[0]["TransactionNo"]);

                if (!string.IsNullOrWhiteSpace(toEmail.Trim()))
                {
                    ParentForm.Cursor = Cursors.WaitCursor;
                    ChallanReport challanrpt = new ChallanReport();
                    challanrpt.SetDataSource(groupSetMaster);
                    challanrpt.VerifyDatabase();

                    MemoryStream memoryStream = new System.IO.MemoryStream();
                    var stream = challanrpt.ExportToStream(ExportFormatType.PortableDocFormat);
                    stream.CopyTo(memoryStream);

                    // Positional parameters for the email form, in this order: report type, PDF
                    // stream, subject, attachment name. For transaction number 105 the subject is
                    // "Challan - [105]" and the file is "Challan - [105].pdf".
                    List<object> parameters = new List<object>();
                    parameters.Add(ReportType.ChallanReport);
                    parameters.Add(memoryStream);
                    parameters.Add("Challan - [" + transNo + "]");
                    parameters.Add("Challan - [" + transNo + "].pdf");

                    ApplicationController.FormController.ShowForm("ucEmail", "Email", true, "", parameters);

                    ParentForm.Cursor = Cursors.Default;
                }
                else
                    RadMessageBox.Show("Invalid recipient email address", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
            catch (Exception ex)
            {
                ParentForm.Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Converts the loaded challan into an invoice. The invoice header, its lines and the
        /// challan's link to the invoice are written in one database transaction, so either all of
        /// them are stored or, through the rollback in the catch block, none are.
        /// </summary>
        private void toolStripControl1_ActionInvoiceClick(object sender, EventArgs e)
        {
            InvoiceDC invoiceDC = new InvoiceDC();

            SqlConnection conn = new SqlConnection(ConfigurationReader.ConnectionString);
            SqlTransaction dbTransaction = null;

            try
            {
                Challan m_Challan = challanDC.GetChallanByID(Common.ToInt(this.lblChallanID.Text), null);

                // A challan that already carries an invoice ID is never converted twice.
                if (m_Challan.InvoiceID > 0)
                {
                    RadMessageBox.Show("This challan is already converted to invoice", "Warning !", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                conn.Open();
                dbTransaction = conn.BeginTransaction();

                // The header copies the challan's customer, transport, broker, amounts and
                // quantity. It gets a new invoice number and today's date, and starts with an
                // empty LR number, no packing charge and a net amount of 0.
                Invoice m_Invoice = new Invoice();

                m_Invoice.InvoiceID = 0;
                m_Invoice.CompanyID = Common.ToInt(ConfigurationReader.DefaultCompanyID);
                m_Invoice.CustomerID = m_Challan.CustomerID;
                m_Invoice.InvoiceNo = generalDC.GetNextSequenceNo(ModuleName.Invoice);
                m_Invoice.InvoiceDate = System.DateTime.Today;
                m_Invoice.InvoiceBy = m_Challan.ChallanBy;
                m_Invoice.DeliveredAt = m_Challan.DeliveredAt;
                m_Invoice.TransportType = m_Challan.TransportType;
                m_Invoice.Transporter = m_Challan.Transporter;
                m_Invoice.Broker = m_Challan.Broker;
                m_Invoice.GrossAmount = m_Challan.GrossAmount;
                m_Invoice.DiscountPercent = m_Challan.DiscountPercent;
                m_Invoice.TotalQuantity = m_Challan.TotalQuantity;
                m_Invoice.InvoiceLRNumber = "";
                m_Invoice.InvoiceLRDate = DateTime.MinValue;
                m_Invoice.InvoicePackingCharge = 0;
                m_Invoice.NetAmount = 0;
                m_Invoice.ChallanID = m_Challan.ChallanID;

                // The returned ID is needed by each detail line and by UpdateInvoiceID below.
                m_Invoice.InvoiceID = invoiceDC.SaveInvoice(m_Invoice, dbTransaction);

                foreach (ChallanDetailV2 m_ChallanDetail in m_Challan.ChallanDetails)
                {
                    // Lines with zero quantity are skipped. This also keeps CalculateTax from
                    // dividing by a zero quantity.
                    if (m_ChallanDetail.ChallanQuantity > 0)
                    {
                        InvoiceDetailV2 m_InvoiceDetail = new InvoiceDetailV2();

                        m_InvoiceDetail.InvoiceID = m_Invoice.InvoiceID;
                        m_InvoiceDetail.ProductID = m_ChallanDetail.ProductID;
                        m_InvoiceDetail.ProductLength = m_ChallanDetail.ProductLength;
                        m_InvoiceDetail.ProductColorID = m_ChallanDetail.ProductColorID;
                        m_InvoiceDetail.ProductHSN = m_ChallanDetail.ProductHSN;
                        m_InvoiceDetail.InvoiceQuantity = m_ChallanDetail.ChallanQuantity;
                        m_InvoiceDetail.InvoiceCostPrice = m_ChallanDetail.ChallanCostPrice;
                        m_InvoiceDetail.InvoiceSalePrice = m_ChallanDetail.ChallanSalePrice;
                        m_InvoiceDetail.InvoiceMRP = m_ChallanDetail.ChallanMRP;
                        // For example, 4 pieces at a sale price of 250 give a value of 1000. The
                        // taxable value is that minus InvoiceDiscount, which is not set here.
                        m_InvoiceDetail.InvoiceValue = m_InvoiceDetail.InvoiceQuantity * m_InvoiceDetail.InvoiceSalePrice;
                        m_InvoiceDetail.InvoiceTaxableValue = m_InvoiceDetail.InvoiceValue - m_InvoiceDetail.InvoiceDiscount;

                        // Tax depends on CustomerType, which is set from the customer selected in
                        // cmbCustomer. When a challan is loaded, that is the challan's own
                        // customer.
                        CalculateTax(m_InvoiceDetail, m_Invoice.InvoiceDate, dbTransaction);

                        invoiceDC.SaveInvoiceDetailsV2(m_InvoiceDetail, dbTransaction);
                    }
                }

                // Records the invoice on the challan inside the same transaction; this is what the
                // check at the top reads on later attempts.
                challanDC.UpdateInvoiceID(m_Challan.ChallanID, m_Invoice.InvoiceID, dbTransaction);

                dbTransaction.Commit();
                this.Cursor = Cursors.Default;

                RadMessageBox.Show("Invoice created with Invoice Number '" + m_Invoice.InvoiceNo + "'", "", MessageBoxButtons.OK, RadMessageIcon.Info);
            }
            catch (Exception ex)
            {
                if (dbTransaction != null) dbTransaction.Rollback();
                this.Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                // Runs on success and on failure, so the connection is never left open by this
                // method.
                if (conn.State == ConnectionState.Open) conn.Close();
            }
        }

        /// <summary>
        /// Opens the report viewer with no parameters. The report type is passed through
        /// GlobalClass.ReportType.
        /// </summary>
        private void toolStripControl1_ActionPrintClick(object sender, EventArgs e)
        {
            List<object> myParams = new List<object>();

            GlobalClass.ReportType = ReportType.ChallanReport;

            ApplicationController.FormController.ShowForm("ucReportViewer", "", true, "", myParams);
        }

        /// <summary>
        /// Saves the challan header, then one detail per size with a positive quantity. Any
        /// exception is shown in a message box and the form stays editable.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            if (!ValidateForm()) return;

            string challanNo = "";

            try
            {
                // Commits any cell still being edited, so that its CellEndEdit handler has updated
                // ItemQtyList before the list is read.
                rgProduct.EndEdit();
                rgProduct.EndUpdate();
                rgSizeQuantity.EndEdit();
                rgSizeQuantity.EndUpdate();
                rgRate.EndEdit();
                rgRate.EndUpdate();

                // A challan ID of 0 means a new challan, which draws the next challan number. An
                // existing challan keeps the number on screen.
                if (Common.ToInt(lblChallanID.Text) == 0)
                    challanNo = generalDC.GetNextSequenceNo(ModuleName.Challan);
                else
                    challanNo = txtChallanNumber.Text;

                Challan m_Challan = new Challan();

                m_Challan.ChallanID = Common.ToInt(lblChallanID.Text);
                m_Challan.CustomerID = Common.ToInt(cmbCustomer.SelectedValue);
                m_Challan.ChallanNo = challanNo;
                m_Challan.ChallanDate = dtpChallanDate.Value;
                m_Challan.ChallanBy = txtPreparedBy.Text;
                m_Challan.DeliveredAt = txtDeliveredAt.Text;
                m_Challan.TransportType = Common.ToInt(cmbTransportType.SelectedValue);
                m_Challan.Transporter = Common.ToInt(cmbTransporter.SelectedValue);
                m_Challan.Broker = Common.ToInt(cmbBroker.SelectedValue);
                // The totals are read back from the text boxes that CalculateGrossTotal fills.
                m_Challan.TotalQuantity = Common.ToInt(txtTotalQty.Text);
                m_Challan.GrossAmount = Common.ToDouble(txtGrossAmount.Text);
                // With the discount fixed at 0, the gross and net amounts both equal the displayed
                // gross amount.
                m_Challan.DiscountAmount = 0;
                m_Challan.GrossAmount = m_Challan.GrossAmount - m_Challan.DiscountAmount;
                m_Challan.NetAmount = m_Challan.GrossAmount - m_Challan.DiscountAmount;
                m_Challan.ChallanLRNumber = txtLRNo.Text;
                m_Challan.ChallanLRDate = dtpLRDate.Value;

                // The returned ID is used for the details. For a new challan it replaces the 0
                // that was sent.
                m_Challan.ChallanID = challanDC.SaveChallan(m_Challan);

                // Details are written in product grid order. Rows without a product are skipped,
                // and so are size entries with quantity 0.
                foreach (GridViewRowInfo row in rgProduct.Rows)
                {
                    if (!string.IsNullOrEmpty(Common.ToString(row.Cells["ProductID"].Value)) &&
                        Common.ToInt(row.Cells["ProductID"].Value) > 0)
                    {
                        string guid = Common.ToString(row.Cells["ProductGuid"].Value);
                        List<ChallanDetailV2> chIDs = ItemQtyList.FindAll(x => x.GUID == guid);

                        foreach (ChallanDetailV2 challanDetail in chIDs)
                        {
                            if (challanDetail.ChallanQuantity > 0)
                            {
                                ChallanDetailV2 m_ChallanDetail = new ChallanDetailV2();
                                
                                m_ChallanDetail.ChallanID = m_Challan.ChallanID;
                                m_ChallanDetail.ProductID = challanDetail.ProductID;
                                m_ChallanDetail.ProductLength = challanDetail.ProductLength;
                                m_ChallanDetail.ProductColorID = challanDetail.ProductColorID;
                                m_ChallanDetail.ChallanQuantity = challanDetail.ChallanQuantity;
                                m_ChallanDetail.ChallanCostPrice = challanDetail.ChallanCostPrice;
                                m_ChallanDetail.ChallanSalePrice = challanDetail.ChallanSalePrice;
                                m_ChallanDetail.ChallanMRP = challanDetail.ChallanMRP;
                                // The taxable value stored is the unit sale price, and all GST
                                // fields are 0. Tax is worked out only when an invoice is made.
                                m_ChallanDetail.ChallanTaxableValue = challanDetail.ChallanSalePrice;
                                m_ChallanDetail.CGSTPercent = 0;
                                m_ChallanDetail.CGSTAmount = 0;
                                m_ChallanDetail.SGSTPercent = 0;
                                m_ChallanDetail.SGSTAmount = 0;
                                m_ChallanDetail.IGSTPercent = 0;
                                m_ChallanDetail.IGSTAmount = 0;
                                // The row's place at saving: a row deleted earlier leaves no
                                // two rows with one RowIndex.
                                m_ChallanDetail.RowIndex = row.Index + 1;

                                challanDC.SaveChallanDetailsV2(m_ChallanDetail);
                            }
                        }
                    }
                }

                // Shows the saved ID and number, and makes this challan the target of email and
                // later actions.
                lblChallanID.Text = m_Challan.ChallanID.ToString();
                txtChallanNumber.Text = challanNo;
                GlobalClass.SearchedChallanID = m_Challan.ChallanID;

                grpCustomer.Enabled = false;
                grpInvoiceDetails.Enabled = false;
                grpTotals.Enabled = false;
                rgProduct.Enabled = false;
                rgSizeQuantity.Enabled = false;
                rgRate.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user pick a challan and then loads it read-only. SearchedChallanID is set to 0
        /// first, so a value above 0 after ShowForm can only come from the search form and not from
        /// an earlier challan.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> myParams = new List<object>();

            GlobalClass.SearchedChallanID = 0;

            ApplicationController.FormController.ShowForm("ucChallanSearch", "Challan Search", true, "", myParams);

            if (GlobalClass.SearchedChallanID > 0)
            {
                ClearAllFields();
                GetChallanByID(GlobalClass.SearchedChallanID);

                grpCustomer.Enabled = false;
                grpInvoiceDetails.Enabled = false;
                grpTotals.Enabled = false;
                rgProduct.Enabled = false;
                rgSizeQuantity.Enabled = false;
                rgRate.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Totals over every entry in ItemQtyList, not only the rows on screen. For example, 3
        /// pieces at 150 and 2 pieces at 200 give Total Qty "5" and Gross Amount "850.00". The
        /// amount is formatted to two decimals and the quantity with no decimals.
        /// </summary>
        private void CalculateGrossTotal()
        {
            int totalQty = 0;
            double totalGrossValue = 0;

            foreach (ChallanDetailV2 q in ItemQtyList)
            {
                totalQty += q.ChallanQuantity;
                totalGrossValue += q.ChallanQuantity * q.ChallanSalePrice;
            }

            txtTotalQty.Text = totalQty.ToString("N0");
            txtGrossAmount.Text = totalGrossValue.ToString("N2");
        }

        /// <summary>
        /// Fills the GST fields of one invoice line. Local customers get SGST plus CGST and no
        /// IGST; inter-state customers get only IGST. Any other CustomerType leaves the fields
        /// untouched. Every lookup runs inside the caller's transaction.
        /// </summary>
        private void CalculateTax(InvoiceDetailV2 detail, DateTime InvoiceDate, SqlTransaction dbTrans)
        {
            if (CustomerType == generalDC.GetReferenceIdByName("CustomerTypeLocal", dbTrans))
            {
                // Rates are looked up by date, tax type, HSN code and unit taxable value. For
                // example, a taxable value of 1000 over 4 pieces is looked up at 250. The first
                // rate returned is the one used.
                List<Tax> sgstList = taxDC.GetApplicableTax(InvoiceDate, generalDC.GetReferenceIdByName("TaxTypeLocal", dbTrans), detail.ProductHSN, detail.InvoiceTaxableValue / detail.InvoiceQuantity, dbTrans);
                List<Tax> cgstList = taxDC.GetApplicableTax(InvoiceDate, generalDC.GetReferenceIdByName("TaxTypeCentral", dbTrans), detail.ProductHSN, detail.InvoiceTaxableValue / detail.InvoiceQuantity, dbTrans);

                detail.SGSTPercent = sgstList[0].TaxPercent;
                detail.CGSTPercent = cgstList[0].TaxPercent;

                // Amounts are rounded to two decimals. For example, 2.5 percent of 1000 gives
                // 25.00.
                detail.SGSTAmount = Math.Round(detail.InvoiceTaxableValue * (detail.SGSTPercent / 100), 2);
                detail.CGSTAmount = Math.Round(detail.InvoiceTaxableValue * (detail.CGSTPercent / 100), 2);

                detail.IGSTPercent = 0;
                detail.IGSTAmount = 0;
            }
            else if (CustomerType == generalDC.GetReferenceIdByName("CustomerTypeInterState", dbTrans))
            {
                List<Tax> igstList = taxDC.GetApplicableTax(InvoiceDate, generalDC.GetReferenceIdByName("TaxTypeInterState", dbTrans), detail.ProductHSN, detail.InvoiceTaxableValue / detail.InvoiceQuantity, dbTrans);

                detail.SGSTPercent = 0;
                detail.SGSTAmount = 0;

                detail.CGSTPercent = 0;
                detail.CGSTAmount = 0;

                detail.IGSTPercent = igstList[0].TaxPercent;
                detail.IGSTAmount = Math.Round(detail.InvoiceTaxableValue * (detail.IGSTPercent / 100), 2);
            }
        }

        /// <summary>
        /// Resets the form to an empty challan. It depends on the grid rows created in Load and on
        /// the lists filled before it, since it indexes rgSizeQuantity row 0, rgRate rows 0 to 2
        /// and SelectedIndex 0 of each dropdown.
        /// </summary>
        private void ClearAllFields()
        {
            cmbCustomer.SelectedIndex = 0;
            txtChallanNumber.Text = "";
            dtpChallanDate.Value = System.DateTime.Today;
            txtPreparedBy.Text = "";
            txtDeliveredAt.Text = "";
            cmbTransportType.SelectedIndex = 0;
            cmbTransporter.SelectedIndex = 0;
            cmbBroker.SelectedIndex = 0;
            lblChallanID.Text = "0";
            txtGrossAmount.Text = "";
            txtCreditDays.Value = 0;
            txtTotalQty.Text = "";
            txtLRNo.Text = "";
            dtpLRDate.Value = System.DateTime.Today;
            
            // A new list, not a cleared one, so no size entries carry over to the next challan.
            ItemQtyList = new List<ChallanDetailV2>();

            rgProduct.DataSource = null;
            rgProduct.Rows.Clear();

            // All 16 size columns are hidden, their headers emptied and their cells zeroed, until
            // a product row is selected.
            for (int i = 1; i <= 16; i++)
            {
                this.rgSizeQuantity.Columns["Column" + i.ToString()].IsVisible = false;
                this.rgSizeQuantity.Columns["Column" + i.ToString()].HeaderText = "";
                rgSizeQuantity.Rows[0].Cells["Column" + i.ToString()].Value = 0;

                this.rgRate.Columns["Column" + i.ToString()].IsVisible = false;
                this.rgRate.Columns["Column" + i.ToString()].HeaderText = "";
                rgRate.Rows[0].Cells["Column" + i.ToString()].Value = 0;
                rgRate.Rows[1].Cells["Column" + i.ToString()].Value = 0;
                rgRate.Rows[2].Cells["Column" + i.ToString()].Value = 0;
            }
        }

        /// <summary>
        /// Loads a saved challan into the form and rebuilds ItemQtyList. Details with the same
        /// RowIndex become one product row that shares one new guid.
        /// </summary>
        private void GetChallanByID(int ChallanID)
        {
            string guid = "";

            Challan m_Challan = challanDC.GetChallanByID(ChallanID, null);

            lblChallanID.Text = m_Challan.ChallanID.ToString();
            cmbCustomer.SelectedValue = m_Challan.CustomerID;
            txtChallanNumber.Text = m_Challan.ChallanNo;
            dtpChallanDate.Value = m_Challan.ChallanDate;
            txtPreparedBy.Text = m_Challan.ChallanBy;
            txtDeliveredAt.Text = m_Challan.DeliveredAt;
            // As in the customer handler, the type is set before the transporter, because a type
            // change resets the transporter.
            cmbTransportType.SelectedValue = m_Challan.TransportType;
            if (m_Challan.Transporter > 0) cmbTransporter.SelectedValue = m_Challan.Transporter;
            if (m_Challan.Broker > 0) cmbBroker.SelectedValue = m_Challan.Broker;

            txtLRNo.Text = m_Challan.ChallanLRNumber;
            dtpLRDate.Value = m_Challan.ChallanLRDate;

            int prodRw = 0;
            int prevRw = 0;

            ItemQtyList = new List<ChallanDetailV2>();

            // Populate Controls
            foreach (ChallanDetailV2 m_ChallanDetail in m_Challan.ChallanDetails)
            {
                prodRw = m_ChallanDetail.RowIndex;

                if (prodRw != prevRw)
                {
                    guid = System.Guid.NewGuid().ToString();

                    GridViewRowInfo rowInfo = rgProduct.Rows.NewRow();

                    Product m_Product = productDC.GetProductDetailsByNumber(m_ChallanDetail.ProductNumber);

                    PopulateProductDetails(rowInfo, m_Product);

                    rowInfo.Cells["ProductID"].Value = m_ChallanDetail.ProductID;
                    rowInfo.Cells["ProductNumber"].Value = m_ChallanDetail.ProductNumber;
                    rowInfo.Cells["ProductGuid"].Value = guid;

                    // The colour comes from the stored detail rather than the product, so a saved
                    // colour choice is kept.
                    rowInfo.Cells["ProductColor"].Value = m_ChallanDetail.ProductColorID;

                    rgProduct.Rows.Add(rowInfo);
                }

                ChallanDetailV2 inv = new ChallanDetailV2();

                inv.ChallanID = m_ChallanDetail.ChallanID;
                inv.ProductID = m_ChallanDetail.ProductID;
                inv.ProductLength = m_ChallanDetail.ProductLength;
                inv.ProductColorID = m_ChallanDetail.ProductColorID;
                inv.ChallanQuantity = m_ChallanDetail.ChallanQuantity;
                inv.ChallanCostPrice = m_ChallanDetail.ChallanCostPrice;
                inv.ChallanSalePrice = m_ChallanDetail.ChallanSalePrice;
                inv.ChallanMRP = m_ChallanDetail.ChallanMRP;
                inv.RowIndex = m_ChallanDetail.RowIndex;
                // Every detail read while the same row is open takes that row's guid.
                inv.GUID = guid;
                
                ItemQtyList.Add(inv);

                prevRw = prodRw;
            }

            rgProduct.EndUpdate();
            rgProduct.Refresh();

            if (rgProduct.Rows.Count > 0)
            {
                // The first row is made current so that the call below shows its sizes.
                rgProduct.Rows[0].IsCurrent = true;
            }

            rgProduct_SelectionChanged(null, null);

            CalculateGrossTotal();
        }

        /// <summary>
        /// Required-field checks are delegated to FormValidator for the Challan module; saving
        /// stops if it returns false.
        /// </summary>
        private bool ValidateForm()
        {
            bool isValid = FormValidator.ValidateRequiredFields(this, ModuleName.Challan);

            return isValid;
        }

        /// <summary>
        /// Fills the broker list with agent contacts. Index 0 is a "Please Select" entry with ID 0,
        /// which the handlers treat as no broker.
        /// </summary>
        private void PopulateBrokerList()
        {
            List<ContactSearch> m_List = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeAgent"), 0, false);

            m_List.Insert(0, new ContactSearch() { ContactID = 0, CompanyName = "Please Select" });

            cmbBroker.DataSource = m_List;
            cmbBroker.ValueMember = "ContactID";
            cmbBroker.DisplayMember = "CompanyName";
            cmbBroker.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the customer list with customer contacts, headed by a placeholder with ID 0. The
        /// initial selection is set by ClearAllFields.
        /// </summary>
        private void PopulateCustomerList()
        {
            List<ContactSearch> m_List = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);

            m_List.Insert(0, new ContactSearch() { DisplayName = "Please Select" , ContactID = 0 });

            cmbCustomer.DataSource = m_List;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        /// <summary>
        /// Writes the product's fields into a grid row and gives it a new guid. Callers that need
        /// to keep size entries, such as GetChallanByID, overwrite that guid afterwards.
        /// </summary>
        private void PopulateProductDetails(GridViewRowInfo currentRow, Product product)
        {
            currentRow.Cells["ProductID"].Value = product.ProductID;
            currentRow.Cells["ProductName"].Value = product.ProductName;
            currentRow.Cells["ProductDescription"].Value = product.ProductDescription;

            currentRow.Cells["ProductBrand"].Value = product.ProductBrand;
            currentRow.Cells["ProductModel"].Value = product.ProductModel;
            currentRow.Cells["ProductItemGroupID"].Value = product.ProductItemGroupID;
            currentRow.Cells["ProductGuid"].Value = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Fills the transporter list with transporter contacts, headed by a placeholder with ID 0.
        /// </summary>
        private void PopulateTransporterList()
        {
            List<ContactSearch> m_List = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeTransporter"), 0, false);

            m_List.Insert(0, new ContactSearch() { ContactID = 0, CompanyName = "Please Select" });

            cmbTransporter.DataSource = m_List;
            cmbTransporter.ValueMember = "ContactID";
            cmbTransporter.DisplayMember = "CompanyName";
            cmbTransporter.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the transport types from the reference children of "TransportType", headed by a
        /// placeholder with ID 0.
        /// </summary>
        private void PopulateTransportTypeList()
        {
            List<Reference> transportTypeList = generalDC.GetReferenceChildByParentName("TransportType");

            transportTypeList.Insert(0, new Reference() { ReferenceID = 0, ReferenceLabel = "Please Select" });

            cmbTransportType.DataSource = transportTypeList;
            cmbTransportType.ValueMember = "ReferenceID";
            cmbTransportType.DisplayMember = "ReferenceLabel";
            cmbTransportType.SelectedIndex = 0;
        }

        /// <summary>
        /// Gives the group column its lookup list, so the stored ItemGroupID displays as the group
        /// description.
        /// </summary>
        private void PopulateItemGroupList()
        {
            List<ItemGroup> groupList = new ItemGroupDC().GetItemGroupList(false);

            GridViewComboBoxColumn col = (GridViewComboBoxColumn)rgProduct.Columns["ProductItemGroupID"];
            col.DataSource = groupList;
            col.DisplayMember = "ItemGroupDescription";
            col.ValueMember = "ItemGroupID";
        }

        /// <summary>
        /// Gives the colour column the full colour list, so any stored ColorID displays by name.
        /// The per-product list is applied only inside the editor.
        /// </summary>
        private void PopulateColorList()
        {
            List<Color> colorList = new ColorDC().GetColorList();

            GridViewComboBoxColumn col = (GridViewComboBoxColumn)rgProduct.Columns["ProductColor"];
            col.DataSource = colorList;
            col.DisplayMember = "ColorDisplayName";
            col.ValueMember = "ColorID";
        }

        /// <summary>
        /// Lays out the size grids for one product row. It stamps the row's guid into all four size
        /// rows, hides and zeroes all 16 columns, then opens one column per size of the product's
        /// item group, in the order returned.
        /// </summary>
        private void OnSizeChanged(Product product, string guid)
        {
            int col = 0;
            
            // These hidden cells are how the two CellEndEdit handlers know which product row an
            // edit belongs to.
            rgSizeQuantity.Rows[0].Cells["ProductGuid"].Value = guid;
            rgRate.Rows[0].Cells["ProductGuid"].Value = guid;
            rgRate.Rows[1].Cells["ProductGuid"].Value = guid;
            rgRate.Rows[2].Cells["ProductGuid"].Value = guid;

            List<ProductPart> productParts = new ItemGroupDC().GetSizeByItemGroupID(product.ProductItemGroupID);

            for (int i = 1; i <= (16); i++)
            {
                this.rgSizeQuantity.Columns["Column" + i.ToString()].IsVisible = false;
                this.rgRate.Columns["Column" + i.ToString()].IsVisible = false;

                string cellName = "Column" + i.ToString();

                rgSizeQuantity.Rows[0].Cells[cellName].Value = 0;
                rgRate.Rows[0].Cells[cellName].Value = 0;
                rgRate.Rows[1].Cells[cellName].Value = 0;
                rgRate.Rows[2].Cells[cellName].Value = 0;
            }

            rgSizeQuantity.EndUpdate();
            rgSizeQuantity.Refresh();

            if (rgSizeQuantity.Rows.Count > 0)
            {
                rgSizeQuantity.Rows[0].IsCurrent = true;
            }

            // For example, a group with sizes "28", "30" and "32" shows Column1 to Column3 with
            // those headers. Each size is filled with the cost price, sale price and MRP of the
            // product part of the same length. An item group can show at most 16 sizes.
            foreach (ProductPart productPart in productParts)
            {
                col += 1;

                this.rgSizeQuantity.Columns["Column" + col.ToString()].IsVisible = true;
                this.rgSizeQuantity.Columns["Column" + col.ToString()].HeaderText = productPart.ProductLength;

                this.rgRate.Columns["Column" + col.ToString()].IsVisible = true;
                this.rgRate.Columns["Column" + col.ToString()].HeaderText = productPart.ProductLength;

                rgRate.Rows[0].Cells["Column" + col.ToString()].Value = product.ProductParts.Find(x => x.ProductLength == productPart.ProductLength).ProductCostPrice;
                rgRate.Rows[1].Cells["Column" + col.ToString()].Value = product.ProductParts.Find(x => x.ProductLength == productPart.ProductLength).ProductSalePrice;
                rgRate.Rows[2].Cells["Column" + col.ToString()].Value = product.ProductParts.Find(x => x.ProductLength == productPart.ProductLength).ProductMRP;
            }

            rgRate.EndUpdate();
            rgRate.Refresh();

            if (rgRate.Rows.Count > 0)
            {
                rgRate.Rows[0].IsCurrent = true;
            }
        }

        /// <summary>
        /// F3 opens the current stock view for the current product row, or for product 0 when the
        /// grid is empty. Returning true marks the key as handled, so it goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                List<object> myParams = new List<object>();

                if (rgProduct.Rows.Count > 0) myParams.Add(Common.ToInt(rgProduct.CurrentRow.Cells["ProductID"].Value));
                else myParams.Add(0);

                ApplicationController.FormController.ShowForm("ucCurrentStock", "Current Stock", true, "", myParams);

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
