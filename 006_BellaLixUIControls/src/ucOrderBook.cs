/*
 * A Windows Forms user control for entering, finding, saving, deleting and printing order books
 * through the data controllers. Each product row in the upper grid carries a generated GUID, and
 * the shared ItemQtyList holds one detail entry per size for that GUID. The lower grid is rebound
 * to the entries of the current product row, and edits there are written back into ItemQtyList.
 * Totals are always recomputed from the whole of ItemQtyList, and saving writes the header first
 * so its new ID can stamp each detail line. Toolbar actions switch the input groups between
 * enabled and disabled and tell the toolbar which edit mode it is in.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace BellaLix.UI.Controls
{
    public partial class ucOrderBook : CustomUserControl
    {
        /// <summary>
        /// Data controllers are created once per control and reused by every handler; GeneralDC
        /// also resolves reference IDs by their names.
        /// </summary>
        private BellaLix.Data.Controllers.ContactDC contactDC = new BellaLix.Data.Controllers.ContactDC();
        private BellaLix.Data.Controllers.ProductDC productDC = new BellaLix.Data.Controllers.ProductDC();
        private BellaLix.Data.Controllers.OrderBookDC orderBookDC = new BellaLix.Data.Controllers.OrderBookDC();
        private BellaLix.Data.Controllers.GeneralDC generalDC = new BellaLix.Data.Controllers.GeneralDC();
        /// <summary>
        /// The same header object is refilled and passed to SaveOrderBook on every save, so each
        /// field must be set before each save.
        /// </summary>
        private BellaLix.Business.Models.OrderBook orderBook = new BellaLix.Business.Models.OrderBook();

        /// <summary>
        /// Both grids' CellBeginEdit handlers store the cell's text here, and their CellEndEdit
        /// handlers compare against it to skip unchanged edits; one edit must finish before the
        /// next begins.
        /// </summary>
        private string oldValue = "";
        /// <summary>
        /// Start and end times bracket a save or a search so the elapsed time can be shown in
        /// lblProcessTime.
        /// </summary>
        private System.DateTime startTime;
        private System.DateTime endTime;
        /// <summary>
        /// Detail lines for all product rows; an entry belongs to a grid row when its GUID equals
        /// that row's ProductGuid cell. ClearAllFields and GetOrderBookByID replace the list, which
        /// discards every line.
        /// </summary>
        List<OrderBookDetailV2> ItemQtyList = new List<OrderBookDetailV2>();

        public ucOrderBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every list before ClearAllFields, because clearing sets the combos to index 0, the
        /// "Please Select" placeholder that the Populate methods insert. The toolbar's buttons are
        /// limited by the permission entry that matches this control's Name.
        /// </summary>
        private void ucOrderBook_Load(object sender, EventArgs e)
        {
            GroupPermission permission = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            toolStripControl1.SetUserPermissions(permission);

            PopulateCustomerList();
            PopulateTransportTypeList();
            PopulateTransporterList();
            PopulateBrokerList();
            PopulateItemGroupList();
            PopulateColorList();
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(Framework.Enums.DataEditMode.Default);
        }

        /// <summary>
        /// Index 0 is the placeholder, so details are cleared and nothing is loaded for it. A real
        /// customer fills the address list, billing name, transport type and broker from the stored
        /// contact.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            txtCustomerDetails.Text = "";
            lblBillingName.Text = "";
            if (this.cmbCustomer.SelectedIndex > 0)
            {
                Business.Models.Contact contact = contactDC.GetContactByID(Common.ToInt(this.cmbCustomer.SelectedValue));
                this.cmbAddress.DisplayMember = "AddressLine1";
                this.cmbAddress.ValueMember = "AddressID";
                this.cmbAddress.DataSource = contactDC.GetContactAddressListForDisplay(contact);
                lblBillingName.Text = contact.ContactBillingName;
                cmbTransportType.SelectedValue = contact.ContactTransportType;
                cmbBroker.SelectedValue = contact.ContactBroker;
                // The broker is locked when the contact brings its own broker (index above the
                // placeholder) and stays editable otherwise.
                if (cmbBroker.SelectedIndex > 0) cmbBroker.Enabled = false;
                else cmbBroker.Enabled = true;
            }
        }
        /// <summary>
        /// The transporter is reset to the placeholder and disabled on every change. It is enabled
        /// again only when the chosen type's ID equals the reference ID named
        /// "TransportTypeTransport".
        /// </summary>
        private void cmbTransportType_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            cmbTransporter.Enabled = false;
            if (cmbTransporter.Items.Count > 0) cmbTransporter.SelectedIndex = 0;
            if (cmbTransportType.SelectedIndex > 0)
            {
                if (Common.ToInt(cmbTransportType.SelectedValue) == generalDC.GetReferenceIdByName("TransportTypeTransport")) cmbTransporter.Enabled = true;
            }
        }
        /// <summary>
        /// Shares oldValue with rgDetails_CellBeginEdit; the stored text is what
        /// rgProduct_CellEndEdit compares against.
        /// </summary>
        private void rgProduct_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }
        /// <summary>
        /// Edits are committed first so e.Value holds the final text, and nothing happens when it
        /// equals the text held before editing.
        /// </summary>
        private void rgProduct_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            rgProduct.EndEdit();
            rgProduct.EndUpdate();
            string newValue = Common.ToString(e.Value);
            if (newValue == oldValue) return;

            if (e.Column.Name == "ProductNumber")
            {

                Business.Models.Product product = productDC.GetProductDetailsByNumber(Common.ToString(e.Value));             

                // Old size lines are removed under the row's current GUID before
                // PopulateProductDetails gives the row a new one. PopulateSizeRateDetails then
                // finds no lines for that new GUID and builds a fresh set with color 0.
                ItemQtyList.RemoveAll(x => x.GUID == Common.ToString(e.Row.Cells["ProductGUID"].Value));
                this.PopulateProductDetails(e.Row, product);
                PopulateSizeRateDetails(product, 0, Common.ToString(e.Row.Cells["ProductGUID"].Value));
                CalculateGrossTotal();
             
            }
            else if (e.Column.Name == "ProductColor")
            {
                // A color change is applied to every size line of this row. Focus then moves to
                // the first size row's quantity so the user can enter quantities next.
                List<OrderBookDetailV2> orderBookDetail = ItemQtyList.FindAll(x => x.GUID == Common.ToString(e.Row.Cells["ProductGUID"].Value));
                foreach (OrderBookDetailV2 detail in orderBookDetail) detail.ProductColorID = Common.ToInt(e.Value);

                rgDetails.Focus();
                if (rgDetails.Rows.Count > 0) rgDetails.Rows[0].Cells["OrderQuantity"].BeginEdit();
            }
        }
        /// <summary>
        /// The column's own data source holds every color, so stored IDs can be shown as names. The
        /// open editor, by contrast, is limited to the colors returned for this row's ProductID.
        /// </summary>
        private void rgProduct_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "ProductColor")
            {
                List<Business.Models.Color> ProductColors = (new BellaLix.Data.Controllers.ColorDC()).GetColorListByProductID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                var editor = (e.ActiveEditor as RadDropDownListEditor);
                var element = editor.EditorElement as RadDropDownListEditorElement;
                element.DataSource = ProductColors;
                element.DisplayMember = "ColorDisplayName";
                element.ValueMember = "ColorID";
                element.SelectedValue = Common.ToInt(e.Value);
            }
        }
        /// <summary>
        /// Rows.Count does not include the row being added. For the first row all cells start at
        /// zero or empty; later rows copy the last row's product and color.
        /// </summary>
        private void rgProduct_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            if (rgProduct.Rows.Count == 0)
            {
                e.Row.Cells["ProductID"].Value = 0;
                e.Row.Cells["ProductNumber"].Value = 0;
                e.Row.Cells["ProductColor"].Value = 0;
                e.Row.Cells["ProductName"].Value = "";
                e.Row.Cells["ProductDescription"].Value = "";
                e.Row.Cells["ProductHSN"].Value = "";
                e.Row.Cells["ProductBrand"].Value = "";
                e.Row.Cells["ProductModel"].Value = "";
                e.Row.Cells["ProductItemGroupID"].Value = 0;
            }
            else
            {
                GridViewRowInfo prevRow = rgProduct.Rows[rgProduct.Rows.Count - 1];

                e.Row.Cells["ProductID"].Value = prevRow.Cells["ProductID"].Value;
                e.Row.Cells["ProductNumber"].Value = prevRow.Cells["ProductNumber"].Value;
                e.Row.Cells["ProductColor"].Value = prevRow.Cells["ProductColor"].Value;
                e.Row.Cells["ProductName"].Value = prevRow.Cells["ProductName"].Value;
                e.Row.Cells["ProductDescription"].Value = prevRow.Cells["ProductDescription"].Value;
                e.Row.Cells["ProductHSN"].Value = prevRow.Cells["ProductHSN"].Value;
                e.Row.Cells["ProductBrand"].Value = prevRow.Cells["ProductBrand"].Value;
                e.Row.Cells["ProductModel"].Value = prevRow.Cells["ProductModel"].Value;
                e.Row.Cells["ProductItemGroupID"].Value = prevRow.Cells["ProductItemGroupID"].Value;
                // The copied row gets its own GUID, so its size lines are built as a separate set.
                // They use the previous row's product and color, with quantities starting empty.
                e.Row.Cells["ProductGuid"].Value = Guid.NewGuid().ToString();
                PopulateSizeRateDetails(productDC.GetProductDetailsByNumber(Common.ToString(prevRow.Cells["ProductNumber"].Value)), Common.ToInt(prevRow.Cells["ProductColor"].Value), Common.ToString(e.Row.Cells["ProductGuid"].Value));
            }
        }
        /// <summary>
        /// Rebinds the size grid to the lines whose GUID matches the current product row, then puts
        /// the cursor on the first row in the second column, OrderQuantity. GetOrderBookByID calls
        /// this directly with null arguments.
        /// </summary>
        private void rgProduct_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                GridViewRowInfo currentRow = rgProduct.CurrentRow;
                // None when an order without lines is opened.
                if (currentRow == null) return;
                string guid = Common.ToString(currentRow.Cells["ProductGuid"].Value);
                List<OrderBookDetailV2> details = ItemQtyList.FindAll(x => x.GUID == guid);
                rgDetails.DataSource = details;
                if (rgDetails.Rows.Count > 0)
                {
                    rgDetails.Rows[0].IsCurrent = true;
                    rgDetails.Columns[1].IsCurrent = true;
                }

            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        /// <summary>
        /// Making the added row current raises SelectionChanged, so the size grid shows the lines
        /// built for it in DefaultValuesNeeded.
        /// </summary>
        private void rgProduct_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            e.Row.IsCurrent = true;
        }
        /// <summary>
        /// Only the first row being deleted is read. Its size lines are dropped before the row
        /// goes, and UserDeletedRow recomputes the totals afterwards.
        /// </summary>
        private void rgProduct_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            string guid = Common.ToString(e.Rows[0].Cells["ProductGuid"].Value);
            ItemQtyList.RemoveAll(x => x.GUID == guid);
        }
        private void rgProduct_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateGrossTotal();
        }
        /// <summary>
        /// Sums over every line in ItemQtyList, not only the rows shown. For example, 2 at 150.5
        /// and 3 at 100 give a quantity of 5 and a gross of 601, shown as "601.00" by the N2
        /// format.
        /// </summary>
        private void CalculateGrossTotal()
        {
            int TotalQty = 0;
            double GrossAmount = 0;
            foreach (OrderBookDetailV2 detail in ItemQtyList)
            {
                TotalQty = TotalQty + detail.OrderQuantity;
                GrossAmount = GrossAmount + (detail.OrderQuantity * detail.OrderSalePrice);
            }
            txtTotalQty.Text = TotalQty.ToString();
            txtGrossAmount.Text = GrossAmount.ToString("N2");
        }
        /// <summary>
        /// Resets the header fields, unbinds and empties both grids, and sets the order ID label to
        /// "0". Saving reads that "0" as a new order.
        /// </summary>
        private void ClearAllFields()
        {
            ItemQtyList = new List<OrderBookDetailV2>();
            this.cmbCustomer.SelectedIndex = 0;
            txtOrderNumber.Text = "";
            dtpOrderDate.Value = System.DateTime.Today;
            txtPreparedBy.Text = "";
            txtDeliveredAt.Text = "";
            cmbTransportType.SelectedIndex = 0;
            cmbTransporter.SelectedIndex = 0;
            cmbBroker.SelectedIndex = 0;
            dtpDispatchDate.Value = System.DateTime.Today;
            lblOrderBookID.Text = "0";
            txtGrossAmount.Text = "";
            txtTotalQty.Text = "";
            txtNotes.Text = "";
            txtBarcode.Text = "";
            this.rgProduct.DataSource = null;
            this.rgProduct.Rows.Clear();
            this.rgDetails.DataSource = null;
            this.rgDetails.Rows.Clear();
        }
        /// <summary>
        /// Loads a stored order into the form. The customer is set before the address so the
        /// customer handler can load the address list the address value needs. Transport type and
        /// broker are set after it, so the stored values replace the customer's defaults.
        /// </summary>
        private void GetOrderBookByID(int OrderID)
        {
            string guid = "";
            Business.Models.OrderBook GetOrderBook = orderBookDC.GetOrderBookByID(OrderID);
            lblOrderBookID.Text = GetOrderBook.OrderID.ToString();
            cmbCustomer.SelectedValue = GetOrderBook.CustomerID;
            cmbAddress.SelectedValue = GetOrderBook.CustomerAddressID;
            txtOrderNumber.Text = GetOrderBook.OrderNo;            
            dtpOrderDate.Value = GetOrderBook.OrderDate;
            this.txtPreparedBy.Text = GetOrderBook.OrderBy;
            this.txtDeliveredAt.Text = GetOrderBook.DeliveredAt;
            cmbTransportType.SelectedValue = GetOrderBook.TransportType;
            // Transporter and broker are changed only when the stored value is positive; otherwise
            // the selection made earlier is left as it is.
            if(GetOrderBook.Transporter>0)cmbTransporter.SelectedValue = GetOrderBook.Transporter;
            if (GetOrderBook.Broker > 0) cmbBroker.SelectedValue = GetOrderBook.Broker;
            txtNotes.Text = GetOrderBook.Notes;
            dtpDispatchDate.Value = GetOrderBook.DispatchDate;
            // Details are read in stored order, and a new product row starts whenever product or
            // color differs from the previous detail. For example, (P1,C1,S), (P1,C1,M), (P2,C1,S)
            // give two rows. All details matching that product and color are then copied under the
            // row's GUID.
            int newProductID = 0, oldProductID =0, newColorID =0, oldColorID = 0;
            ItemQtyList = new List<OrderBookDetailV2>();
            foreach (OrderBookDetailV2  detail in GetOrderBook.OrderDetails)
            {
                newProductID = detail.ProductID;
                newColorID = detail.ProductColorID;                
                if (newProductID != oldProductID || newColorID != oldColorID)
                {
                    guid = Guid.NewGuid().ToString();
                    GridViewRowInfo newRow = this.rgProduct.Rows.NewRow();
                    Business.Models.Product product = productDC.GetProductDetailsByNumber(detail.ProductNumber);

                    PopulateProductDetails(newRow, product);
                    newRow.Cells["ProductID"].Value = detail.ProductID;
                    newRow.Cells["ProductNumber"].Value = detail.ProductNumber;
                    // This must come after PopulateProductDetails, which writes a fresh GUID of
                    // its own. Setting the cell to guid keeps the row linked to the lines copied
                    // below.
                    newRow.Cells["ProductGuid"].Value = guid;
                    newRow.Cells["ProductColor"].Value = detail.ProductColorID;
                    this.rgProduct.Rows.Add(newRow);
                    foreach (OrderBookDetailV2 item in GetOrderBook.OrderDetails.FindAll(x => x.ProductID == newProductID && x.ProductColorID == newColorID))
                    {
                        this.ItemQtyList.Add(new OrderBookDetailV2
                        {
                            OrderBookID = item.OrderBookID,
                            ProductID = item.ProductID,
                            ProductLength = item.ProductLength,                            
                            ProductColorID = item.ProductColorID,
                            OrderQuantity = item.OrderQuantity,
                            OrderCostPrice = item.OrderCostPrice,
                            OrderSalePrice = item.OrderSalePrice,
                            OrderMRP = item.OrderMRP,
                            GUID = guid
                        });
                    }
                }
                oldColorID = newColorID;
                oldProductID = newProductID;
            }

            // Selects the first product row and fills the size grid by calling the selection
            // handler directly, then computes the totals from the loaded lines.
            rgProduct.EndUpdate();
            this.rgProduct.Refresh();
            if (rgProduct.Rows.Count > 0) rgProduct.Rows[0].IsCurrent = true;
            rgProduct_SelectionChanged(null, null);
            this.CalculateGrossTotal();
        }
        /// <summary>
        /// Agents are listed under their company name. A placeholder with ID 0 sits at index 0 so
        /// "no broker" saves as 0.
        /// </summary>
        private void PopulateBrokerList()
        {
            List<Business.Models.ContactSearch> contactList = this.contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeAgent"), 0, false);
            contactList.Insert(0, new Business.Models.ContactSearch { ContactID = 0, CompanyName = "Please Select" });
            this.cmbBroker.DataSource = contactList;
            this.cmbBroker.ValueMember = "ContactID";
            this.cmbBroker.DisplayMember = "CompanyName";
            this.cmbBroker.SelectedIndex = 0;
        }
        /// <summary>
        /// Customers are shown by DisplayName behind a placeholder with ID 0. The selection is left
        /// for ClearAllFields, which sets index 0.
        /// </summary>
        private void PopulateCustomerList()
        {
            List<Business.Models.ContactSearch> contactList = this.contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            contactList.Insert(0, new Business.Models.ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            this.cmbCustomer.DataSource = contactList;
            this.cmbCustomer.DisplayMember = "DisplayName";
            this.cmbCustomer.ValueMember = "ContactID";

        }
        /// <summary>
        /// Transporter contacts are listed behind a placeholder with ID 0, which is the value saved
        /// when no transporter is chosen.
        /// </summary>
        private void PopulateTransporterList()
        {
            List<Business.Models.ContactSearch> contactList = this.contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeTransporter"), 0, false);
            contactList.Insert(0, new Business.Models.ContactSearch { ContactID = 0, CompanyName = "Please Select" });
            this.cmbTransporter.DataSource = contactList;
            this.cmbTransporter.ValueMember = "ContactID";
            this.cmbTransporter.DisplayMember = "CompanyName";
            this.cmbTransporter.SelectedIndex = 0;
        }
        /// <summary>
        /// Transport types are the child references of "TransportType", with a placeholder of ID 0
        /// at the top.
        /// </summary>
        private void PopulateTransportTypeList()
        {
            List<Business.Models.Reference> transportTypeList = generalDC.GetReferenceChildByParentName("TransportType");
            transportTypeList.Insert(0, new Business.Models.Reference { ReferenceID = 0, ReferenceLabel = "Please Select" });
            this.cmbTransportType.DataSource = transportTypeList;
            this.cmbTransportType.ValueMember = "ReferenceID";
            this.cmbTransportType.DisplayMember = "ReferenceLabel";
            this.cmbTransportType.SelectedIndex = 0;
        }
        /// <summary>
        /// Binds the hidden group column so stored ItemGroupID values map to their descriptions.
        /// </summary>
        private void PopulateItemGroupList()
        {
            List<ItemGroup> itemGroupList = (new BellaLix.Data.Controllers.ItemGroupDC()).GetItemGroupList(false);
            GridViewComboBoxColumn combo = ((GridViewComboBoxColumn)this.rgProduct.Columns["ProductItemGroupID"]);
            combo.DataSource = itemGroupList;
            combo.DisplayMember = "ItemGroupDescription";
            combo.ValueMember = "ItemGroupID";
        }
        /// <summary>
        /// Binds the full color list to the color column so any stored ColorID displays its name.
        /// The editor is narrowed per product in CellEditorInitialized.
        /// </summary>
        private void PopulateColorList()
        {
            List<Business.Models.Color> colorList = (new BellaLix.Data.Controllers.ColorDC()).GetColorList();
            GridViewComboBoxColumn combo = ((GridViewComboBoxColumn)this.rgProduct.Columns["ProductColor"]);
            combo.DataSource = colorList;
            combo.DisplayMember = "ColorDisplayName";
            combo.ValueMember = "ColorID";
        }
        /// <summary>
        /// Starts a new order with empty fields and the order ID at "0", enables every input area,
        /// and puts the toolbar into Add mode.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();
            this.grpCustomer.Enabled = true;            
            this.grpInvoiceDetails.Enabled = true;
            this.grpTotals.Enabled = true;
            this.grpNotes.Enabled = true;
            this.txtBarcode.Enabled = true;
            this.rgProduct.Enabled = true;
            rgDetails.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            cmbCustomer.Focus();
        }
        /// <summary>
        /// Disables the inputs before clearing, so any unsaved lines and header values are
        /// discarded.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.grpCustomer.Enabled = false;
            this.grpInvoiceDetails.Enabled = false;
            this.grpTotals.Enabled = false;
            this.grpNotes.Enabled = false;
            this.txtBarcode.Enabled = false;
            this.rgProduct.Enabled = false;
            rgDetails.Enabled = false;
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }
        /// <summary>
        /// Deletes the order whose ID is in the hidden label only after a Yes answer, then clears
        /// and locks the form.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            DialogResult dr = RadMessageBox.Show("Are you sure you wish to delete this Order permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
            if (dr == DialogResult.Yes)
            {
                orderBookDC.DeleteOrderBook(Common.ToInt(lblOrderBookID.Text));
                ClearAllFields();
                this.grpCustomer.Enabled = false;
                this.grpInvoiceDetails.Enabled = false;
                this.grpTotals.Enabled = false;
                this.grpNotes.Enabled = false;
                this.txtBarcode.Enabled = false;
                this.rgProduct.Enabled = false;
                rgDetails.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }
        /// <summary>
        /// Unlocks the loaded order for changes; the fields keep their values and the order ID
        /// stays, so saving updates that order.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            this.grpCustomer.Enabled = true;
            this.grpInvoiceDetails.Enabled = true;
            this.grpTotals.Enabled = true;
            this.grpNotes.Enabled = true;
            this.rgProduct.Enabled = true;
            this.txtBarcode.Enabled = true;
            rgDetails.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }
        private void toolStripControl1_ActionEmailClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only the report type is set globally and an empty parameter list is passed; the report
        /// viewer works out what to show from that state.
        /// </summary>
        private void toolStripControl1_ActionPrintClick(object sender, EventArgs e)
        {
            List<object> parameters = new List<object>();
            GlobalClass.ReportType = ReportType.OrderBookReport;
            ApplicationController.FormController.ShowForm("ucReportViewer", "", true, "", parameters);

        }
        /// <summary>
        /// Commits pending grid edits first so the last typed quantity or price is already in
        /// ItemQtyList before it is read.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            string OrderNo = "";
            try
            {
                this.lblProcessTime.Text = "00:00:00";
                startTime = System.DateTime.Now;               
                rgProduct.EndEdit();
                rgProduct.EndUpdate();
                rgDetails.EndEdit();
                rgDetails.EndUpdate();
                // A "0" ID means a new order, which draws the next OrderBook sequence number; an
                // existing order keeps its displayed number.
                if (Common.ToInt(lblOrderBookID.Text) == 0) OrderNo = generalDC.GetNextSequenceNo(ModuleName.OrderBook);
                else OrderNo = txtOrderNumber.Text;
                orderBook.OrderID = Common.ToInt(lblOrderBookID.Text);
                orderBook.CustomerID = Common.ToInt(cmbCustomer.SelectedValue);
                orderBook.CustomerAddressID = Common.ToInt(cmbAddress.SelectedValue);
                orderBook.OrderNo = OrderNo;
                orderBook.OrderDate = this.dtpOrderDate.Value;                
                orderBook.OrderBy = this.txtPreparedBy.Text;
                orderBook.DeliveredAt = this.txtDeliveredAt.Text;
                orderBook.TransportType = Common.ToInt(cmbTransportType.SelectedValue);
                orderBook.Transporter = Common.ToInt(cmbTransporter.SelectedValue);
                orderBook.Broker = Common.ToInt(cmbBroker.SelectedValue);
                orderBook.TotalQuantity = Common.ToInt(txtTotalQty.Text);
                // Totals are read back from the text boxes that CalculateGrossTotal filled, not
                // summed again here.
                orderBook.GrossAmount = Common.ToDouble(txtGrossAmount.Text);
                orderBook.Notes = this.txtNotes.Text;
                orderBook.DispatchDate = dtpDispatchDate.Value;
                // The header is saved first, and the returned ID is written onto each detail line
                // saved below.
                orderBook.OrderID = this.orderBookDC.SaveOrderBook(orderBook, GlobalClass.SelectedCompanyID);
                foreach (GridViewRowInfo row in rgProduct.Rows)
                {
                    // Rows with an empty or zero ProductID, such as a new row still at its
                    // defaults, are skipped. So are lines with a quantity of 0 or less.
                    if (string.IsNullOrEmpty(Common.ToString(row.Cells["ProductID"].Value)) == false)
                    {
                        if (Common.ToInt(row.Cells["ProductID"].Value) > 0)
                        {
                            string guid = Common.ToString(row.Cells["ProductGuid"].Value);
                            foreach (OrderBookDetailV2 item in ItemQtyList.FindAll(x => x.GUID == guid))
                            {
                                if (item.OrderQuantity > 0)
                                {
                                    BellaLix.Business.Models.OrderBookDetailV2 orderBookItem = new BellaLix.Business.Models.OrderBookDetailV2();
                                    orderBookItem.OrderBookID = orderBook.OrderID;
                                    orderBookItem.ProductID = item.ProductID;
                                    orderBookItem.ProductID = item.ProductID;
                                    orderBookItem.ProductLength = item.ProductLength;
                                    // A line with color 0, as built right after a product code
                                    // change, takes the row's color cell instead.
                                    if (item.ProductColorID > 0)
                                        orderBookItem.ProductColorID = item.ProductColorID;
                                    else
                                        orderBookItem.ProductColorID = Common.ToInt(row.Cells["ProductColor"].Value);
                                    orderBookItem.OrderQuantity = item.OrderQuantity; 
                                    orderBookItem.OrderCostPrice = item.OrderCostPrice;
                                    orderBookItem.OrderSalePrice = item.OrderSalePrice;
                                    orderBookItem.OrderMRP = item.OrderMRP;
                                    this.orderBookDC.SaveOrderBookDetailsV2(orderBookItem);
                                }
                            }
                        }
                    }
                }
                // After saving, the new ID and number are shown and stored as the searched order.
                // The form is locked and the elapsed time is shown unpadded, for example "0:0:3".
                lblOrderBookID.Text = orderBook.OrderID.ToString();
                txtOrderNumber.Text = OrderNo;
                GlobalClass.SearchedOrderBookID = orderBook.OrderID;

                this.grpCustomer.Enabled = false;
                this.grpInvoiceDetails.Enabled = false;
                this.grpTotals.Enabled = false;
                this.grpNotes.Enabled = false;
                this.txtBarcode.Enabled = false;
                this.rgProduct.Enabled = false;
                rgDetails.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
                endTime = System.DateTime.Now;
                TimeSpan elapsed = endTime - startTime;
                this.lblProcessTime.Text = elapsed.Hours + ":" + elapsed.Minutes + ":" + elapsed.Seconds;
            }
            catch (Exception Ex)
            {
                RadMessageBox.Show(Ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        /// <summary>
        /// The searched ID is reset to 0 before the search form is shown, so a positive value after
        /// ShowForm returns means an order was chosen and is loaded read-only.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> parameters = new List<object>();
            GlobalClass.SearchedOrderBookID = 0;
            ApplicationController.FormController.ShowForm("ucOrderBookSearch", "OrderBook Search", true, "", parameters);
            if (GlobalClass.SearchedOrderBookID > 0)
            {
                this.lblProcessTime.Text = "00:00:00";
                startTime = System.DateTime.Now;
                ClearAllFields();
                GetOrderBookByID(GlobalClass.SearchedOrderBookID);
                this.grpCustomer.Enabled = false;
                this.grpInvoiceDetails.Enabled = false;
                this.grpTotals.Enabled = false;
                this.grpNotes.Enabled = false;
                this.txtBarcode.Enabled = false;
                this.rgProduct.Enabled = false;
                rgDetails.Enabled = false;

                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
                endTime = System.DateTime.Now;
                TimeSpan elapsed = endTime - startTime;
                this.lblProcessTime.Text = elapsed.Hours + ":" + elapsed.Minutes + ":" + elapsed.Seconds;
            }
        }
        /// <summary>
        /// Writes a changed quantity or sale price into the ItemQtyList entry matching the current
        /// product row's GUID and this row's size, then recomputes the totals.
        /// </summary>
        private void rgDetails_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                rgDetails.EndEdit();
                rgDetails.EndUpdate();

                string newValue = Common.ToString(e.Value);
                if (newValue != oldValue)
                {
                    OrderBookDetailV2 itemQty = ItemQtyList.Find(x => x.GUID == Common.ToString(this.rgProduct.CurrentRow.Cells["ProductGUID"].Value) && x.ProductLength == Common.ToString(e.Row.Cells["ProductLength"].Value));
                    if (e.Column.Name == "OrderQuantity") itemQty.OrderQuantity = Common.ToInt(e.Value);
                    else if (e.Column.Name == "OrderSalePrice") itemQty.OrderSalePrice = Common.ToDouble(e.Value);
                    CalculateGrossTotal();
                    rgDetails.EndUpdate();
                    // When the quantity of the last size row is finished, focus jumps to the
                    // ProductNumber cell of the product grid's new row for the next product. The
                    // unchanged branch below does the same.
                    if (rgDetails.CurrentRow == rgDetails.Rows[rgDetails.Rows.Count - 1] && e.Column.Name == "OrderQuantity")
                    {
                        rgProduct.Focus();
                        rgProduct.MasterView.TableAddNewRow.Cells["ProductNumber"].BeginEdit();
                    }
                }
                else
                {
                    if (rgDetails.CurrentRow == rgDetails.Rows[rgDetails.Rows.Count - 1] && e.Column.Name == "OrderQuantity")
                    {
                        rgProduct.Focus();
                        rgProduct.MasterView.TableAddNewRow.Cells["ProductNumber"].BeginEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }
        /// <summary>
        /// Copies the product's fields into the row and gives it a fresh GUID. Callers that must
        /// keep an existing link overwrite that GUID afterwards, as GetOrderBookByID does.
        /// </summary>
        private void PopulateProductDetails(GridViewRowInfo currentRow, Business.Models.Product product)
        {
            currentRow.Cells["ProductID"].Value = product.ProductID;
            currentRow.Cells["ProductName"].Value = product.ProductName;
            currentRow.Cells["ProductDescription"].Value = product.ProductDescription;
            currentRow.Cells["ProductHSN"].Value = product.ProductHSN;
            currentRow.Cells["ProductBrand"].Value = product.ProductBrand;
            currentRow.Cells["ProductModel"].Value = product.ProductModel;
            currentRow.Cells["ProductItemGroupID"].Value = product.ProductItemGroupID;
            currentRow.Cells["ProductGuid"].Value = Guid.NewGuid().ToString();

        }
        /// <summary>
        /// F3 opens the current stock view for the current product row's ID. With no product rows
        /// it passes 0, and the key is marked handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F3:
                    List<object> parameters = new List<object>();
                    if (rgProduct.Rows.Count > 0) parameters.Add(Common.ToInt(rgProduct.CurrentRow.Cells["ProductID"].Value));
                    else parameters.Add(0);
                    ApplicationController.FormController.ShowForm("ucCurrentStock", "Current Stock", true, "", parameters);
                    return true;

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Builds size lines only when none exist for this GUID: one per size of the product's item
        /// group. Sale price and MRP come from the product part with the same length. Either way
        /// the size grid is then rebound to this GUID's lines.
        /// </summary>
        private void PopulateSizeRateDetails(Business.Models.Product product, int productColorID, string ProductGUID)
        {
            List<OrderBookDetailV2> itemQty = null;
            itemQty = ItemQtyList.FindAll(x => x.GUID == ProductGUID);
            if (itemQty.Count == 0)
            {
                List<Business.Models.ProductPart> itemGroupSize = (new BellaLix.Data.Controllers.ItemGroupDC()).GetSizeByItemGroupID(product.ProductItemGroupID);
                foreach (Business.Models.ProductPart part in itemGroupSize)
                {
                    OrderBookDetailV2 orderDetails = new OrderBookDetailV2();
                    orderDetails.GUID = ProductGUID;
                    orderDetails.ProductID = product.ProductID;
                    orderDetails.ProductColorID = productColorID;
                    orderDetails.ProductLength = part.ProductLength;
                    orderDetails.OrderSalePrice = product.ProductParts.Find(x => x.ProductLength == part.ProductLength).ProductSalePrice;
                    orderDetails.OrderMRP = product.ProductParts.Find(x => x.ProductLength == part.ProductLength).ProductMRP;
                    orderDetails.ProductHSN = product.ProductHSN;
                    ItemQtyList.Add(orderDetails);
                }
            }
            itemQty = ItemQtyList.FindAll(x => x.GUID == ProductGUID);
            rgDetails.DataSource = itemQty;
            rgDetails.EndEdit();
            rgDetails.EndUpdate();
        }
        /// <summary>
        /// Stores the size-grid cell's text in the same oldValue field the product grid uses, for
        /// rgDetails_CellEndEdit to compare.
        /// </summary>
        private void rgDetails_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }
        /// <summary>
        /// Only digits and backspace reach the barcode box; every other key is swallowed.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            string validchar = "1234567890";
            if (validchar.Contains(Common.ToString(e.KeyChar)) == false && Common.ToString(e.KeyChar) != "\b") e.Handled = true;
        }
        /// <summary>
        /// Nothing happens until the trimmed text reaches 9 characters. Then the barcode is looked
        /// up and the box is cleared, whether or not a product matched.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBarcode.Text.Trim().Length >= 9)
                {
                    DataTable dt = productDC.GetProductDetailsByBarcode(Common.ToString(this.txtBarcode.Text.Trim()));
                    if (dt.Rows.Count > 0)
                    {
                        int newProductID = Common.ToInt(dt.Rows[0]["ProductID"]), newColorID = Common.ToInt(dt.Rows[0]["ColorID"]);
                    }
                    this.txtBarcode.Text = "";
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        /// <summary>
        /// Shows the chosen address's display text, AddressLine1, in the read-only details box, and
        /// leaves the box empty when nothing is selected.
        /// </summary>
        private void cmbAddress_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            txtCustomerDetails.Text = "";
            if(this.cmbAddress.SelectedItem != null) txtCustomerDetails.Text = this.cmbAddress.SelectedItem.Text;
        }







    }
}
