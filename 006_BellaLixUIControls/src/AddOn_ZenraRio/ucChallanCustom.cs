/*
 * Edits delivery challans in a WinForms user control: a customer header, transport and broker
 * details, and a grid of product lines whose quantity and sale price roll up into a total quantity
 * and gross amount. Toolbar handlers drive the flow: Add and Edit enable the input groups, Save
 * writes the header and then each grid row with a product ID above zero, Search reloads a stored
 * challan, and Invoice copies a saved challan into a new invoice inside one database transaction.
 * The hidden lblChallanID label holds the current challan's ID, 0 for a new one.
 * GlobalClass.SearchedChallanID carries the last saved or searched ID to the email handler. Grid
 * edit events look up product, color and size data and call CalculateTotals after each change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using BellaLix.Data.Controllers;
using BellaLix.Business.Models;
using BellaLix.Framework.Enums;
using BellaLix.Framework.Controllers;
using BellaLix.Utility;
using BellaLix.Reports.Crystal;
using CrystalDecisions.Shared;
using BellaLix.Framework.DTO;
using CrystalDecisions.CrystalReports.Engine;

namespace BellaLix.UI.Controls.AddOn_ZenraRio
{
    public partial class ucChallan : BellaLix.UI.CustomControls.CustomUserControl
    {
        #region "Local Variables"
        /// <summary>
        /// Data-access objects kept for the life of the control and reused by the handlers below.
        /// </summary>
        ContactDC contactDC = new ContactDC();
        ProductDC productDC = new ProductDC();
        ChallanDC challanDC = new ChallanDC();
        GeneralDC generalDC = new GeneralDC();
        TaxDC taxDC = new TaxDC();

        /// <summary>
        /// Text of the cell being edited, captured when editing starts so CellEndEdit can skip
        /// lookups when the value did not change.
        /// </summary>
        string oldValue = "";
        /// <summary>
        /// Customer type of the contact picked in cmbCustomer, and 0 when the placeholder is
        /// selected. CalculateTax compares it against reference IDs to choose local or inter-state
        /// tax.
        /// </summary>
        int CustomerType { get; set; }
        #endregion
        #region "Constructors"
        public ucChallan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup order matters: every list is bound before ClearAllFields, because that method
        /// sets SelectedIndex to 0 on the combos, and index 0 is the "Please Select" entry each
        /// Populate method inserts.
        /// </summary>
        private void ucChallanCustom_Load(object sender, EventArgs e)
        {
            // The permission entry is matched by this control's Name against the menu's form name,
            // and the toolbar receives whatever Find returns.
            GroupPermission currentPermission = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            toolStripControl1.SetUserPermissions(currentPermission);
            PopulateCustomerList();
            PopulateTransportTypeList();
            PopulateTransporterList();
            PopulateBrokerList();
            PopulateItemGroupList();
            PopulateColorList();
            PopulateSizeList();
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }
        #endregion

        #region "Control Events"
        /// <summary>
        /// Fills the customer panel from the chosen contact and carries over its transport, broker
        /// and credit defaults. Fields are cleared first, so choosing the placeholder at index 0
        /// leaves the panel empty and CustomerType at 0.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            CustomerType = 0;
            txtCustomerDetails.Text = "";
            lblBillingName.Text = "";

            if (cmbCustomer.SelectedIndex > 0)
            {
                Contact contact = contactDC.GetContactByID(Common.ToInt(cmbCustomer.SelectedValue));
                // The address is shown as four lines: two address lines, then "city - zip", then
                // state.
                txtCustomerDetails.Text = contact.ContactAddress.AddressLine1 + Environment.NewLine +
                                           contact.ContactAddress.AddressLine2 + Environment.NewLine +
                                           contact.ContactAddress.AddressCity + " - " + contact.ContactAddress.AddressZipCode + Environment.NewLine +
                                           contact.ContactAddress.AddressState;
                lblBillingName.Text = contact.ContactBillingName;
                cmbTransportType.SelectedValue = contact.ContactTransportType;
                cmbTransporter.SelectedValue = contact.ContactTransporter;
                cmbBroker.SelectedValue = contact.ContactBroker;
                // When the contact already names a broker (an index above the placeholder), the
                // broker combo is locked; otherwise the user may pick one.
                if(cmbBroker.SelectedIndex > 0)
                    cmbBroker.Enabled = false;
                else
                    cmbBroker.Enabled = true;
                txtCreditDays.Value = contact.ContactCreditDays;
                txtCreditLimit.Value = Common.ToDecimal(contact.ContactCreditLimit);
                CustomerType = contact.ContactCustomerType;
            }
        }
        /// <summary>
        /// Transporter is reset to the placeholder and disabled on every change. It is re-enabled
        /// only when the selected type's ID equals the reference ID looked up by the name
        /// "TransportTypeTransport".
        /// </summary>
        private void cmbTransportType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            cmbTransporter.Enabled = false;
            // Guards the case where the transporter list is not bound yet, so index 0 does not
            // exist.
            if (cmbTransporter.Items.Count > 0)
                cmbTransporter.SelectedIndex = 0;

            if (cmbTransportType.SelectedIndex > 0)
            {
                if (Common.ToInt(cmbTransportType.SelectedValue) == generalDC.GetReferenceIdByName("TransportTypeTransport"))
                    cmbTransporter.Enabled = true;
            }
        }
        #region "Grid Events"
        private void rgProduct_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }
        /// <summary>
        /// Rebinds the drop-down editor of the cell just opened. For the color column the list is
        /// narrowed to colors of the row's product. For the size column the same list
        /// PopulateSizeList binds to the column is reloaded. In both cases the cell's current value
        /// is reselected.
        /// </summary>
        private void rgProduct_CellEditorInitialized(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "ProductColor":
                    List<Color> colorList = new ColorDC().GetColorListByProductID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                    Telerik.WinControls.UI.RadDropDownListEditor editor = e.ActiveEditor as Telerik.WinControls.UI.RadDropDownListEditor;
                    Telerik.WinControls.UI.RadDropDownListEditorElement ddl = editor.EditorElement as Telerik.WinControls.UI.RadDropDownListEditorElement;

                    ddl.DataSource = colorList;
                    ddl.DisplayMember = "ColorDisplayName";
                    ddl.ValueMember = "ColorID";
                    // Color values are IDs, so the current value is converted to int; sizes below
                    // are matched as strings because ProductLength is both the display and the
                    // value member.
                    ddl.SelectedValue = Common.ToInt(e.Value);
                    break;
                case "ProductLength":
                    List<ProductPart> sizeList = new ItemGroupDC().GetSizeByItemGroupID(-1);
                    Telerik.WinControls.UI.RadDropDownListEditor editors = e.ActiveEditor as Telerik.WinControls.UI.RadDropDownListEditor;
                    Telerik.WinControls.UI.RadDropDownListEditorElement dds = editors.EditorElement as Telerik.WinControls.UI.RadDropDownListEditorElement;

                    dds.DataSource = sizeList;
                    dds.DisplayMember = "ProductLength";
                    dds.ValueMember = "ProductLength";
                    dds.SelectedValue = Common.ToString(e.Value);
                    break;
            }
        }
        /// <summary>
        /// Reacts to a finished cell edit by refreshing dependent cells and then recalculating
        /// totals, unless the value is unchanged.
        /// </summary>
        private void rgProduct_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            rgProduct.EndEdit();
            rgProduct.EndUpdate();

            String newValue = Common.ToString(e.Value);
            // Compares as text with the value captured in CellBeginEdit; an unchanged cell returns
            // before any lookup or total recalculation.
            if (newValue == oldValue)
                return;

            // Typing a product code fills the row's ID, name, description, brand, model and group
            // from the product with that number.
            if (e.Column.Name == "ProductNumber")
            {
                Product product = productDC.GetProductDetailsByNumber(Common.ToString(e.Value));
                PopulateProductDetails(e.Row, product);
            }
            else if (e.Column.Name == "ProductColor" || e.Column.Name == "ProductLength")
            {
                // A new color or size reloads the product by the row's ID and picks the part whose
                // length matches the row's size. Prices change only if such a part exists;
                // otherwise the old prices stay.
                Product product = productDC.GetProductDetailsByID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                ProductPart part = product.ProductParts.Find(x => x.ProductLength == Common.ToString(e.Row.Cells["ProductLength"].Value));
                if (part != null)
                {
                    e.Row.Cells["ProductCostPrice"].Value = part.ProductCostPrice;
                    e.Row.Cells["ProductSalePrice"].Value = part.ProductSalePrice;
                    e.Row.Cells["ProductMRP"].Value = part.ProductMRP;
                }
            }
            else if (e.Column.Name == "ProductQuantity" || e.Column.Name == "ProductSalePrice")
            {
                // The line total is whole-number quantity times sale price, e.g. quantity 5 at
                // 120.50 gives 602.50.
                e.Row.Cells["ProductTotalValue"].Value = Common.ToInt(e.Row.Cells["ProductQuantity"].Value) * Common.ToDouble(e.Row.Cells["ProductSalePrice"].Value);
            }

            CalculateTotals();
        }
        /// <summary>
        /// New grid rows start with ID 0, empty text and zero amounts. A row left with ProductID 0
        /// is skipped by Save and adds nothing to the totals.
        /// </summary>
        private void rgProduct_DefaultValuesNeeded(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            e.Row.Cells["ProductID"].Value = 0;
            e.Row.Cells["ProductNumber"].Value = "";
            e.Row.Cells["ProductColor"].Value = 0;
            e.Row.Cells["ProductName"].Value = "";
            e.Row.Cells["ProductDescription"].Value = "";
            e.Row.Cells["ProductBrand"].Value = "";
            e.Row.Cells["ProductModel"].Value = "";
            e.Row.Cells["ProductItemGroupID"].Value = 0;
            e.Row.Cells["ProductLength"].Value = 0;
            e.Row.Cells["ProductQuantity"].Value = 0;
            e.Row.Cells["ProductCostPrice"].Value = 0;
            e.Row.Cells["ProductSalePrice"].Value = 0;
            e.Row.Cells["ProductMRP"].Value = 0;
            e.Row.Cells["ProductTotalValue"].Value = 0;
        }
        private void rgProduct_UserAddedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            CalculateTotals();
        }
        private void rgProduct_UserDeletedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            CalculateTotals();
        }
        #endregion
        #endregion
        #region "Methods"
        /// <summary>
        /// Resets the form to an empty new challan: placeholders are selected, the ID label goes
        /// back to "0" so the next Save inserts, dates are set to today, and the grid is emptied.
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
            // Dropping the data source first leaves the grid unbound, which GetChallanByID relies
            // on when it adds rows directly.
            rgProduct.DataSource = null;
            rgProduct.Rows.Clear();
        }
        /// <summary>
        /// Loads a stored challan into the header controls and rebuilds the grid from its detail
        /// lines. Callers clear the form first so rows are not appended to old ones.
        /// </summary>
        private void GetChallanByID(int ChallanID)
        {
            Challan challan = challanDC.GetChallanByID(ChallanID);
            lblChallanID.Text = challan.ChallanID.ToString();
            cmbCustomer.SelectedValue = challan.CustomerID;
            txtChallanNumber.Text = challan.ChallanNo;
            dtpChallanDate.Value = challan.ChallanDate;
            txtPreparedBy.Text = challan.ChallanBy;
            txtDeliveredAt.Text = challan.DeliveredAt;
            txtTotalQty.Text = challan.TotalQuantity.ToString("N0");
            txtGrossAmount.Text = challan.GrossAmount.ToString("N2");
            cmbTransportType.SelectedValue = challan.TransportType;
            // Transporter and broker are assigned only when above 0, so an empty value leaves the
            // placeholder selected.
            if(challan.Transporter > 0)
                cmbTransporter.SelectedValue = challan.Transporter;
            if (challan.Broker > 0)
                cmbBroker.SelectedValue = challan.Broker;
            txtLRNo.Text = challan.ChallanLRNumber;
            dtpLRDate.Value = challan.ChallanLRDate;

            foreach (ChallanDetailV2 detail in challan.ChallanDetails)
            {
                // Each line first gets the product's master data. The saved number, color, size,
                // quantity and prices then overwrite the row, so the challan shows the prices
                // stored with it rather than current product prices.
                Telerik.WinControls.UI.GridViewRowInfo row = rgProduct.Rows.NewRow();
                Product product = productDC.GetProductDetailsByID(detail.ProductID);
                PopulateProductDetails(row, product);
                row.Cells["ProductNumber"].Value = detail.ProductNumber;
                row.Cells["ProductColor"].Value = detail.ProductColorID;
                row.Cells["ProductLength"].Value = detail.ProductLength;
                row.Cells["ProductQuantity"].Value = detail.ChallanQuantity;
                row.Cells["ProductCostPrice"].Value = detail.ChallanCostPrice;
                row.Cells["ProductSalePrice"].Value = detail.ChallanSalePrice;
                row.Cells["ProductMRP"].Value = detail.ChallanMRP;
                // The total is recomputed as quantity times sale price, the same rule the grid
                // edit handler uses.
                row.Cells["ProductTotalValue"].Value = detail.ChallanQuantity * detail.ChallanSalePrice;
                rgProduct.Rows.Add(row);
            }
            rgProduct.EndUpdate();
            rgProduct.Refresh();
            // The first row is made current, which is the row F3 reads through CurrentRow.
            if (rgProduct.Rows.Count > 0)
                rgProduct.Rows[0].IsCurrent = true;
        }
        /// <summary>
        /// The required-field check is delegated to the shared validator, which is given this
        /// control and the Challan module.
        /// </summary>
        private bool ValidateForm()
        {
            bool isDataValid = BellaLix.UI.Controls.FormValidator.ValidateRequiredFields(this, ModuleName.Challan);

            return isDataValid;
        }
        /// <summary>
        /// Brokers are contacts of the agent contact type, with a placeholder of ID 0 at index 0 so
        /// an unselected broker saves as 0.
        /// </summary>
        private void PopulateBrokerList()
        {
            List<ContactSearch> brokerList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeAgent"));
            brokerList.Insert(0, new ContactSearch { ContactID = 0, CompanyName = "Please Select" });

            cmbBroker.DataSource = brokerList;
            cmbBroker.ValueMember = "ContactID";
            cmbBroker.DisplayMember = "CompanyName";
            cmbBroker.SelectedIndex = 0;
        }
        /// <summary>
        /// Customers get the same placeholder at index 0; the selection itself is set later by
        /// ClearAllFields.
        /// </summary>
        private void PopulateCustomerList()
        {
            List<ContactSearch> custList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"));
            custList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });

            cmbCustomer.DataSource = custList;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }
        private void PopulateTransporterList()
        {
            List<ContactSearch> transporterList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeTransporter"));
            transporterList.Insert(0, new ContactSearch { ContactID = 0, CompanyName = "Please Select" });

            cmbTransporter.DataSource = transporterList;
            cmbTransporter.ValueMember = "ContactID";
            cmbTransporter.DisplayMember = "CompanyName";
            cmbTransporter.SelectedIndex = 0;
        }
        /// <summary>
        /// Transport types are child references of "TransportType", with a placeholder of ID 0 at
        /// the top.
        /// </summary>
        private void PopulateTransportTypeList()
        {
            List<Reference> transportTypes = generalDC.GetReferenceChildByParentName("TransportType");
            transportTypes.Insert(0, new Reference { ReferenceID = 0, ReferenceLabel = "Please Select" });

            cmbTransportType.DataSource = transportTypes;
            cmbTransportType.ValueMember = "ReferenceID";
            cmbTransportType.DisplayMember = "ReferenceLabel";
            cmbTransportType.SelectedIndex = 0;
        }
        /// <summary>
        /// The item group, color and size columns get full lookup lists so stored IDs and sizes
        /// display as text. The color and size editors are narrowed or rebound per cell in
        /// CellEditorInitialized.
        /// </summary>
        private void PopulateItemGroupList()
        {
            List<ItemGroup> itemGroupList = new ItemGroupDC().GetItemGroupList(false);
            Telerik.WinControls.UI.GridViewComboBoxColumn cbo = (Telerik.WinControls.UI.GridViewComboBoxColumn)rgProduct.Columns["ProductItemGroupID"];

            cbo.DataSource = itemGroupList;
            cbo.DisplayMember = "ItemGroupDescription";
            cbo.ValueMember = "ItemGroupID";
        }
        private void PopulateColorList()
        {
            List<Color> colorList = new ColorDC().GetColorList();
            Telerik.WinControls.UI.GridViewComboBoxColumn cbo = (Telerik.WinControls.UI.GridViewComboBoxColumn)rgProduct.Columns["ProductColor"];

            cbo.DataSource = colorList;
            cbo.DisplayMember = "ColorDisplayName";
            cbo.ValueMember = "ColorID";
        }
        private void PopulateSizeList()
        {
            List<ProductPart> sizeList = new ItemGroupDC().GetSizeByItemGroupID(-1);
            Telerik.WinControls.UI.GridViewComboBoxColumn cbo = (Telerik.WinControls.UI.GridViewComboBoxColumn)rgProduct.Columns["ProductLength"];

            cbo.DataSource = sizeList;
            cbo.DisplayMember = "ProductLength";
            cbo.ValueMember = "ProductLength";
        }
        #endregion
        #region "ToolStrip Events"
        /// <summary>
        /// Starts a new challan: clears the form, unlocks all input areas and puts the toolbar into
        /// Add mode.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();
            grpCustomer.Enabled = true;
            grpInvoiceDetails.Enabled = true;
            grpTotals.Enabled = true;
            rgProduct.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            cmbCustomer.Focus();
        }
        /// <summary>
        /// Discards the current entry, locks the input areas and returns the toolbar to its cancel
        /// state.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            grpCustomer.Enabled = false;
            grpInvoiceDetails.Enabled = false;
            grpTotals.Enabled = false;
            rgProduct.Enabled = false;
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }
        /// <summary>
        /// Nothing is deleted unless the user answers Yes. The ID comes from the hidden label, so
        /// it is the challan currently loaded or last saved.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            DialogResult dlgResult = Telerik.WinControls.RadMessageBox.Show("Are you sure you wish to delete this Challan permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                challanDC.DeleteChallan(Common.ToInt(lblChallanID.Text));
                ClearAllFields();
                grpCustomer.Enabled = false;
                grpInvoiceDetails.Enabled = false;
                grpTotals.Enabled = false;
                rgProduct.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpCustomer.Enabled = true;
            grpInvoiceDetails.Enabled = true;
            grpTotals.Enabled = true;
            rgProduct.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }
        /// <summary>
        /// Builds the challan report as a PDF in memory and opens the email form with it. The
        /// recipient address and document number come from the first row of the report's first
        /// table.
        /// </summary>
        private void toolStripControl1_ActionEmailClick(object sender, EventArgs e)
        {
            ReportDC reportDC = new ReportDC();
            string emailAddress = "";
            string documentNo = "";
            try
            {
                Report report = GlobalClass.ReportList.Find(x => x.ReportName == ReportType.ChallanReport.ToString());
                // The report is loaded for GlobalClass.SearchedChallanID, which Save and Search
                // set, not for the ID label.
                DataSet ds = reportDC.GetChallanReport(report.ReportCustomer, GlobalClass.SearchedChallanID, "");
                emailAddress = Common.ToString(ds.Tables[0].Rows[0]["ContactEmail"]);
                documentNo = Common.ToString(ds.Tables[0].Rows[0]["TransactionNo"]);

                // A blank address stops here with a warning, and no report is rendered.
                if (!string.IsNullOrWhiteSpace(emailAddress.Trim()))
                {
                    this.ParentForm.Cursor = Cursors.WaitCursor;

                    CrystalDecisions.CrystalReports.Engine.ReportDocument rptDocument = new BellaLix.Reports.Crystal.ChallanReport();
                    rptDocument.SetDataSource(ds);
                    rptDocument.VerifyDatabase();
                    MemoryStream ms = new MemoryStream();
                    // The export yields a PDF stream that is copied into a MemoryStream, which is
                    // handed to the email form as one of its parameters.
                    Stream stream = rptDocument.ExportToStream(ExportFormatType.PortableDocFormat);
                    stream.CopyTo(ms);

                    // Parameters go to the email form in this order: report type, PDF stream,
                    // subject text and attachment file name. The last two are both built as
                    // "Challan - [number]".
                    List<object> parameters = new List<object>();
                    parameters.Add(ReportType.ChallanReport);
                    parameters.Add(ms);
                    parameters.Add("Challan - [" + documentNo + "]");
                    parameters.Add("Challan - [" + documentNo + "].pdf");
                    ApplicationController.FormController.ShowForm("ucEmail", "Email", true, "", parameters);

                    this.ParentForm.Cursor = Cursors.Default;
                }
                else
                    Telerik.WinControls.RadMessageBox.Show("Invalid recipient email address", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
            }
            catch (Exception ex)
            {
                this.ParentForm.Cursor = Cursors.Default;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }
        /// <summary>
        /// Converts the loaded challan into a new invoice. The header, detail lines and the
        /// challan's invoice link are written through one SqlTransaction, so they are either
        /// committed together or rolled back.
        /// </summary>
        private void toolStripControl1_ActionInvoiceClick(object sender, EventArgs e)
        {
            InvoiceDC invoiceDC = new InvoiceDC();
            int challanID = Common.ToInt(lblChallanID.Text);
            SqlConnection conn = new SqlConnection(ConfigurationReader.ConnectionString);
            SqlTransaction trans = null;

            try
            {
                Challan challan = challanDC.GetChallanByID(challanID);
                // A challan that already has an invoice ID above 0 is refused and not converted
                // again.
                if(challan.InvoiceID > 0)
                {
                    Telerik.WinControls.RadMessageBox.Show("This challan is already converted to invoice", "Warning !", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
                    return;
                }
                
                this.Cursor = Cursors.WaitCursor;

                conn.Open();
                trans = conn.BeginTransaction();

                // The invoice copies the challan's customer, prepared-by and delivery text,
                // transport, broker, amounts and quantity, and keeps the challan's ID. It is dated
                // today, numbered from the Invoice sequence, and starts with empty LR data and
                // zero packing charge and net amount.
                Invoice invoice = new Invoice();
                invoice.InvoiceID = 0;
                invoice.CompanyID = Common.ToInt(ConfigurationReader.DefaultCompanyID);
                invoice.CustomerID = challan.CustomerID;
                invoice.InvoiceNo = generalDC.GetNextSequenceNo(ModuleName.Invoice);
                invoice.InvoiceDate = System.DateTime.Today;
                invoice.InvoiceBy = challan.ChallanBy;
                invoice.DeliveredAt = challan.DeliveredAt;
                invoice.TransportType = challan.TransportType;
                invoice.Transporter = challan.Transporter;
                invoice.Broker = challan.Broker;
                invoice.GrossAmount = challan.GrossAmount;
                invoice.DiscountPercent = challan.DiscountPercent;
                invoice.TotalQuantity = challan.TotalQuantity;
                invoice.InvoiceLRNumber = "";
                invoice.InvoiceLRDate = DateTime.MinValue;
                invoice.InvoicePackingCharge = 0;
                invoice.NetAmount = 0;
                invoice.ChallanID = challan.ChallanID;
                // The saved invoice's new ID replaces 0 so the detail lines below can refer to it.
                invoice.InvoiceID = invoiceDC.SaveInvoice(invoice, trans);

                foreach (Business.Models.ChallanDetailV2 detail in challan.ChallanDetails)
                {
                    // Lines with zero or negative quantity are not copied, so CalculateTax only
                    // divides by a quantity above zero.
                    if (detail.ChallanQuantity > 0)
                    {
                        InvoiceDetailV2 s = new InvoiceDetailV2();
                        s.InvoiceID = invoice.InvoiceID;
                        s.ProductID = detail.ProductID;
                        s.ProductLength = detail.ProductLength;
                        s.ProductColorID = detail.ProductColorID;
                        s.ProductHSN = detail.ProductHSN;
                        s.InvoiceQuantity = detail.ChallanQuantity;
                        s.InvoiceCostPrice = detail.ChallanCostPrice;
                        s.InvoiceSalePrice = detail.ChallanSalePrice;
                        s.InvoiceMRP = detail.ChallanMRP;
                        // Value is quantity times sale price, e.g. 4 at 250.00 gives 1000.00; the
                        // taxable value is that minus the line discount.
                        s.InvoiceValue = s.InvoiceQuantity * s.InvoiceSalePrice;
                        s.InvoiceTaxableValue = s.InvoiceValue - s.InvoiceDiscount;
                        CalculateTax(s, invoice.InvoiceDate, trans);

                        invoiceDC.SaveInvoiceDetailsV2(s, trans);
                    }
                }

                // The challan is marked with the new invoice ID inside the same transaction before
                // commit, so a failure here also undoes the invoice.
                challanDC.UpdateInvoiceID(challan.ChallanID, invoice.InvoiceID, trans);     
                trans.Commit();

                this.Cursor = Cursors.Default;
                Telerik.WinControls.RadMessageBox.Show("Invoice created with Invoice Number '" + invoice.InvoiceNo + "'", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
            }
            catch (Exception ex)
            {
                // trans is null when the failure happened before BeginTransaction, for example
                // while loading the challan or opening the connection.
                if (trans != null)
                    trans.Rollback();
                this.Cursor = Cursors.Default;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
            finally
            {
                // This runs on every path, including the early return for an already invoiced
                // challan, and closes the connection only if it was opened.
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }
        private void toolStripControl1_ActionPrintClick(object sender, EventArgs e)
        {
            List<object> parameters = new List<object>();
            // The viewer learns which report to show from GlobalClass.ReportType, set just before
            // it opens.
            GlobalClass.ReportType = ReportType.ChallanReport;

            ApplicationController.FormController.ShowForm("ucReportViewer", "", true, "", parameters);
        }
        /// <summary>
        /// Saves the header first to get its ID, then saves one detail line per grid row that holds
        /// a product.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            if (!ValidateForm()) return;

            int rowIndex = 0;
            String challanNo;

            try
            {
                // Commits any cell still being edited so its value is included in the save.
                rgProduct.EndEdit();
                rgProduct.EndUpdate();

                // A new challan (ID label 0) takes the next Challan sequence number; an existing
                // one keeps the number shown.
                if (Common.ToInt(lblChallanID.Text) == 0)
                    challanNo = generalDC.GetNextSequenceNo(ModuleName.Challan);
                else
                    challanNo = txtChallanNumber.Text;

                Challan challan = new Challan();
                challan.ChallanID = Common.ToInt(lblChallanID.Text);
                challan.CustomerID = Common.ToInt(cmbCustomer.SelectedValue);
                challan.ChallanNo = challanNo;
                challan.ChallanDate = dtpChallanDate.Value;
                challan.ChallanBy = txtPreparedBy.Text;
                challan.DeliveredAt = txtDeliveredAt.Text;
                challan.TransportType = Common.ToInt(cmbTransportType.SelectedValue);
                challan.Transporter = Common.ToInt(cmbTransporter.SelectedValue);
                challan.Broker = Common.ToInt(cmbBroker.SelectedValue);
                challan.TotalQuantity = Common.ToInt(txtTotalQty.Text);
                // The gross amount is parsed back from the formatted text box, so it reflects the
                // last CalculateTotals run.
                challan.GrossAmount = Common.ToDouble(txtGrossAmount.Text);
                challan.DiscountAmount = 0;
                // With the discount fixed at 0, gross and net both equal the grid total, e.g.
                // 1,500.00 gross gives 1,500.00 net.
                challan.GrossAmount = challan.GrossAmount - challan.DiscountAmount;
                challan.NetAmount = challan.GrossAmount - challan.DiscountAmount;
                challan.ChallanLRNumber = txtLRNo.Text;
                challan.ChallanLRDate = dtpLRDate.Value;
                // SaveChallan returns the ID used for the detail lines; for a new challan this
                // replaces the 0 taken from the label.
                challan.ChallanID = challanDC.SaveChallan(challan);

                foreach (Telerik.WinControls.UI.GridViewRowInfo currentRow in rgProduct.Rows)
                {
                    // Rows with an empty or zero product ID are skipped. rowIndex counts only
                    // saved rows, so grid rows 1, 3 and 4 with row 2 empty are stored as 1, 2 and
                    // 3.
                    if (!string.IsNullOrEmpty(Common.ToString(currentRow.Cells["ProductID"].Value)) && Common.ToInt(currentRow.Cells["ProductID"].Value) > 0)
                    {
                        rowIndex += 1;
                        ChallanDetailV2 detail = new ChallanDetailV2();
                        detail.ChallanID = challan.ChallanID;
                        detail.ProductID = Common.ToInt(currentRow.Cells["ProductID"].Value);
                        detail.ProductLength = Common.ToString(currentRow.Cells["ProductLength"].Value);
                        detail.ProductColorID = Common.ToInt(currentRow.Cells["ProductColor"].Value);
                        detail.ChallanQuantity = Common.ToInt(currentRow.Cells["ProductQuantity"].Value);
                        detail.ChallanCostPrice = Common.ToDouble(currentRow.Cells["ProductCostPrice"].Value);
                        detail.ChallanSalePrice = Common.ToDouble(currentRow.Cells["ProductSalePrice"].Value);
                        detail.ChallanMRP = Common.ToDouble(currentRow.Cells["ProductMRP"].Value);

                        detail.RowIndex = rowIndex;
                        challanDC.SaveChallanDetailsV2(detail);
                    }
                }

                // The form now points at the saved challan: the label and number are updated, and
                // the searched ID is set so Email works on this challan.
                lblChallanID.Text = challan.ChallanID.ToString();
                txtChallanNumber.Text = challanNo;
                GlobalClass.SearchedChallanID = challan.ChallanID;
                grpCustomer.Enabled = false;
                grpInvoiceDetails.Enabled = false;
                grpTotals.Enabled = false;
                rgProduct.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
            }
            catch (Exception ex)
            {
                Telerik.WinControls.RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }
        /// <summary>
        /// Opens the challan search form after resetting the shared ID to 0. If the search leaves
        /// an ID above 0, the form is cleared, that challan is loaded with editing locked, and the
        /// toolbar switches to Search mode.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> parameters = new List<object>();
            GlobalClass.SearchedChallanID = 0;
            ApplicationController.FormController.ShowForm("ucChallanSearch", "Challan Search", true, "", parameters);

            if (GlobalClass.SearchedChallanID > 0)
            {
                ClearAllFields();
                GetChallanByID(GlobalClass.SearchedChallanID);
                grpCustomer.Enabled = false;
                grpInvoiceDetails.Enabled = false;
                grpTotals.Enabled = false;
                rgProduct.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }
        #endregion
        #region "Helper Methods"
        /// <summary>
        /// Copies a product's master fields into a grid row; quantity, color, size and prices are
        /// left for the caller to set.
        /// </summary>
        private void PopulateProductDetails(Telerik.WinControls.UI.GridViewRowInfo currentRow, Product product)
        {
            currentRow.Cells["ProductID"].Value = product.ProductID;
            currentRow.Cells["ProductName"].Value = product.ProductName;
            currentRow.Cells["ProductDescription"].Value = product.ProductDescription;
            currentRow.Cells["ProductBrand"].Value = product.ProductBrand;
            currentRow.Cells["ProductModel"].Value = product.ProductModel;
            currentRow.Cells["ProductItemGroupID"].Value = product.ProductItemGroupID;
        }
        /// <summary>
        /// F3 opens the current-stock form for the product in the grid's current row, or for ID 0
        /// when the grid is empty. Returning true marks the key as handled; other keys go to the
        /// base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F3:
                    List<object> parameters = new List<object>();
                    if (rgProduct.Rows.Count > 0)
                        parameters.Add(Common.ToInt(rgProduct.CurrentRow.Cells["ProductID"].Value));
                    else
                        parameters.Add(0);

                    ApplicationController.FormController.ShowForm("ucCurrentStock", "Current Stock", true, "", parameters);
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        /// <summary>
        /// Sets the tax percents and amounts of one invoice line from the selected customer's type.
        /// A local customer gets SGST and CGST from the local and central tax types, and an
        /// inter-state customer gets IGST alone. Any other type leaves the tax fields unchanged.
        /// </summary>
        private void CalculateTax(InvoiceDetailV2 detail, DateTime InvoiceDate, SqlTransaction dbTrans)
        {
            if (CustomerType == generalDC.GetReferenceIdByName("CustomerTypeLocal", dbTrans))
            {
                // The tax lookup is given the per-unit taxable value, e.g. 1000.00 over 4 units is
                // 250.00, and the first returned entry supplies the percent.
                List<Tax> localTaxList = taxDC.GetApplicableTax(InvoiceDate, generalDC.GetReferenceIdByName("TaxTypeLocal", dbTrans), detail.ProductHSN, detail.InvoiceTaxableValue / detail.InvoiceQuantity, dbTrans);
                List<Tax> centralTaxList = taxDC.GetApplicableTax(InvoiceDate, generalDC.GetReferenceIdByName("TaxTypeCentral", dbTrans), detail.ProductHSN, detail.InvoiceTaxableValue / detail.InvoiceQuantity, dbTrans);

                detail.SGSTPercent = localTaxList[0].TaxPercent;
                detail.CGSTPercent = centralTaxList[0].TaxPercent;

                // Amounts are rounded to two decimals, e.g. 1000.00 at 6 percent gives 60.00 SGST,
                // and the same for CGST at 6 percent.
                detail.SGSTAmount = Math.Round(detail.InvoiceTaxableValue * (detail.SGSTPercent / 100), 2);
                detail.CGSTAmount = Math.Round(detail.InvoiceTaxableValue * (detail.CGSTPercent / 100), 2);
                detail.IGSTPercent = 0;
                detail.IGSTAmount = 0;
            }
            else if (CustomerType == generalDC.GetReferenceIdByName("CustomerTypeInterState", dbTrans))
            {
                List<Tax> taxList = taxDC.GetApplicableTax(InvoiceDate, generalDC.GetReferenceIdByName("TaxTypeInterState", dbTrans), detail.ProductHSN, detail.InvoiceTaxableValue / detail.InvoiceQuantity, dbTrans);
                detail.SGSTPercent = 0;
                detail.SGSTAmount = 0;
                detail.CGSTPercent = 0;
                detail.CGSTAmount = 0;
                detail.IGSTPercent = taxList[0].TaxPercent;
                detail.IGSTAmount = Math.Round(detail.InvoiceTaxableValue * (detail.IGSTPercent / 100), 2);
            }
        }
        /// <summary>
        /// Recomputes total quantity and gross amount by summing every grid row's quantity and line
        /// total, then shows them with thousands separators. For example, rows of 2 × 100.00 and 3
        /// × 50.00 give quantity 5 and gross 350.00.
        /// </summary>
        private void CalculateTotals()
        {
            // Pending edits are committed first so the value just typed is included.
            rgProduct.EndEdit();
            rgProduct.EndUpdate();

            int totalQty = 0;
            double totalAmount = 0;

            foreach (Telerik.WinControls.UI.GridViewRowInfo currentRow in rgProduct.Rows)
            {
                totalQty += Common.ToInt(currentRow.Cells["ProductQuantity"].Value);
                totalAmount += Common.ToDouble(currentRow.Cells["ProductTotalValue"].Value);
            }

            txtTotalQty.Text = totalQty.ToString("N0");
            txtGrossAmount.Text = totalAmount.ToString("N2");
        }
        #endregion
    }
}
