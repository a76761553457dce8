/*
 * Lets a user create, view, change and send sales invoices through a header of customer, transport
 * and document fields, a grid of product lines and a block of totals. Lines come from barcode
 * scans or grid edits; CalculateGridTotals prices every row from the header discount and asks
 * CalculateTax for the GST split, then CalculateTotals sums the header figures and re-derives the
 * additional discount from the new net amount. Selecting a customer fills its defaults through
 * chained combo handlers, so the order in which those combos are set matters. The current invoice
 * is identified by the text of lblInvoiceID ("0" for a new one), and GlobalClass.SearchedInvoiceID
 * carries invoice IDs to and from the search, report and email forms. Toolstrip handlers move the
 * form between viewing and editing: Save writes the header and lines in one SQL transaction,
 * Search and Duplicate reload through GetInvoiceByID, and the other actions print, mail, export or
 * share the loaded invoice.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BellaLix.Tally;

namespace BellaLix.UI.Controls
{
    public partial class ucInvoice : BellaLix.UI.CustomControls.CustomUserControl
    {
        public ucInvoice()
        {
            InitializeComponent();
        }

        #region CONTROLS

        /// <summary>
        /// Action bar whose click handlers at the end of this class drive the add, edit, save
        /// cycle; its EnableDisableButtons is told the new DataEditMode after load and after add,
        /// edit, save, delete, search, cancel and duplicate.
        /// </summary>
        private ToolStripControl toolStripControl1;
        private RadGroupBox grpCustomer;
        private RadTextBox txtCustomerDetails;
        private RadDropDownList cmbCustomer;
        private RadLabel label1;
        private RadLabel lblBillingName;
        private RadGroupBox grpTotals;
        private RadDropDownList cmbBroker;
        private RadLabel label16;
        private RadTextBox txtTotalQuantity;
        private RadLabel label13;
        /// <summary>
        /// Holds the current invoice's ID as text; "0" marks a new, unsaved invoice. Save, Delete,
        /// Print, Email, both exports and Duplicate read it to know which invoice to act on.
        /// </summary>
        private RadLabel lblInvoiceID;
        private RadLabel label7;
        private RadSpinEditor txtCreditDays;
        private RadLabel label8;
        private RadSpinEditor txtDiscountPercent;
        private RadGroupBox grpInvoiceDetails;
        private RadDropDownList cmbTransporter;
        private RadLabel label15;
        private RadDropDownList cmbTransportType;
        private RadLabel label6;
        private RadTextBox txtDeliveredAt;
        private RadLabel label5;
        private RadTextBox txtPreparedBy;
        private RadLabel label4;
        private RadDateTimePicker dtpInvoiceDate;
        private RadLabel label3;
        /// <summary>
        /// A plain label, so the number is display only; it is filled only from a loaded invoice or
        /// from the number returned by a save, and is blank for a new invoice until it is saved.
        /// </summary>
        private System.Windows.Forms.Label txtInvoiceNumber;
        private RadLabel label2;
        private RadDateTimePicker dtpLRDate;
        private RadLabel radLabel2;
        private RadTextBox txtLRNo;
        private RadLabel radLabel1;
        private RadLabel radLabel3;
        private RadSpinEditor txtCreditLimit;
        private System.Windows.Forms.TabControl tabOtherInfo;
        private System.Windows.Forms.TabPage tabInvoiceDetails;
        /// <summary>
        /// Working grid of invoice lines; its cells, addressed by column name, are the only place
        /// line quantities, prices and taxes live between edits and the save, and all totals are
        /// summed from them.
        /// </summary>
        private RadGridView rgDetails;
        private System.Windows.Forms.TabPage tabPaymentHistory;
        /// <summary>
        /// Bound to the loaded invoice's payment history; ClearAllFields unbinds and empties it.
        /// </summary>
        private RadGridView rgPaymentHistory;
        private RadLabel radLabel4;
        private RadSpinEditor txtPackingCharge;
        private RadSpinEditor txtGrossAmount;
        private RadLabel radLabel5;
        private RadSpinEditor txtNetAmount;
        private RadLabel radLabel6;
        private RadGroupBox grpNotes;
        private RadTextBox txtNotes;
        /// <summary>
        /// Offers just the values 0 and 1, added in the Load handler; Save stores the selected
        /// value as an integer.
        /// </summary>
        private RadDropDownList cmbValuedBy;
        private RadLabel radLabel7;
        /// <summary>
        /// When checked, CalculateTotals zeroes the header GST totals while the rows keep their tax
        /// amounts.
        /// </summary>
        private RadCheckBox chkExport;
        private RadSpinEditor txtBrokerPercent;
        private RadSpinEditor txtDiscountAmount;
        private RadLabel radLabel9;
        private RadSpinEditor txtTaxableAmount;
        private RadLabel radLabel8;
        private RadSpinEditor txtBillAmount;
        private RadLabel radLabel12;
        private RadSpinEditor txtIGSTAmount;
        private RadLabel radLabel11;
        private RadSpinEditor txtSGSTAmount;
        private RadLabel radLabel10;
        private RadSpinEditor txtCGSTAmount;
        private RadLabel radLabel13;
        private RadSpinEditor txtRounding;
        private RadLabel radLabel14;
        /// <summary>
        /// Scan field: KeyPress lets only digits and backspace through, and TextChanged looks the
        /// code up once the trimmed text has nine or more characters.
        /// </summary>
        private RadTextBox txtBarcode;
        /// <summary>
        /// Shows the picture whose file path is stored in the current grid row's ProductImage cell.
        /// </summary>
        private System.Windows.Forms.PictureBox picImage2;
        private RadDateTimePicker dtpEWayBillDate;
        private RadLabel radLabel15;
        private RadTextBox txtEWayBillNo;
        private RadLabel radLabel16;
        private RadDateTimePicker dtpPOBillDate;
        private RadLabel radLabel17;
        private RadTextBox txtPOBillNo;
        private RadLabel radLabel18;
        /// <summary>
        /// Rebound to the selected customer's addresses on each customer change; its selected text
        /// is copied into txtCustomerDetails.
        /// </summary>
        private RadDropDownList cmbAddress;
        /// <summary>
        /// Paired with txtAddDiscountPercent: changing either recomputes the other from
        /// txtNetAmount, and IsAddDiscountChanging stops the two handlers from calling each other.
        /// </summary>
        private RadSpinEditor txtAddDiscountAmount;
        private RadLabel radLabel19;
        private RadSpinEditor txtAddDiscountPercent;
        private RadCheckBox chkPrintMRP;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region MODULE LEVEL VARIABLES

        /// <summary>
        /// Each data controller is created once with the control and reused by every handler;
        /// ColorDC, SizeDC, PaymentDC and ReportDC are instead created fresh where they are used.
        /// </summary>
        private BellaLix.Data.Controllers.ContactDC contactDC = new Data.Controllers.ContactDC();
        private BellaLix.Data.Controllers.ProductDC productDC = new Data.Controllers.ProductDC();
        private BellaLix.Data.Controllers.InvoiceDC invoiceDC = new Data.Controllers.InvoiceDC();
        private Data.Controllers.GeneralDC generalDC = new Data.Controllers.GeneralDC();
        private Data.Controllers.TaxDC taxDC = new Data.Controllers.TaxDC();
        private Data.Controllers.BrandDC brandDC = new Data.Controllers.BrandDC();
        /// <summary>
        /// Text of the cell as it was when editing began; CellEndEdit compares the new text with it
        /// and skips all lookups and recalculation when they match.
        /// </summary>
        private string oldValue = "";
        private List<Tax> TaxList = new List<Tax>();

        /// <summary>
        /// Customer-type reference ID of the selected customer, reset to 0 whenever the customer
        /// changes; CalculateTax compares it with the local and inter-state reference IDs to decide
        /// which GST applies.
        /// </summary>
        private int CustomerType { get; set; }
        /// <summary>
        /// CalculateTax looks up GST rates only for invoice dates on or after this value; for
        /// earlier dates all rates stay 0.
        /// </summary>
        private DateTime GSTEffectiveDate { get; set; }
        private bool IsGSTInvoice { get; set; }
        /// <summary>
        /// Comma-terminated list of InvoiceDetailID values of rows the user deleted, e.g. "12,0,"
        /// after deleting a saved line and an unsaved one; ClearAllFields, GetInvoiceByID and a
        /// successful save reset it to empty.
        /// </summary>
        private string DeletedRecords { get; set; }
        /// <summary>
        /// Set while one of the additional-discount handlers writes the other's value, and while
        /// GetInvoiceByID restores both, so neither handler recomputes during those writes.
        /// </summary>
        private bool IsAddDiscountChanging { get; set; }

        #endregion

        #region FORM LOAD EVENTS

        /// <summary>
        /// Loads the permission entry matching this control's Name, fills every combo and the
        /// grid's colour column, then resets the form to an empty new invoice.
        /// </summary>
        private void ucInvoice_Load(object sender, EventArgs e)
        {
            // List.Find returns null when no permission entry matches this control's Name, and
            // that result is passed to SetUserPermissions as it is.
            var UserPermissionList = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            toolStripControl1.SetUserPermissions(UserPermissionList);
            IsGSTInvoice = false;

            // Both options are added before ClearAllFields so that its SelectedIndex = 0 has an
            // item to select.
            cmbValuedBy.Items.Add(new RadListDataItem() { Text = "0", Value = 0 });
            cmbValuedBy.Items.Add(new RadListDataItem() { Text = "1", Value = 1 });

            // The lists must be filled before ClearAllFields, which selects index 0, the "Please
            // Select" entry each populate method inserts, in each of these combos.
            PopulateCustomerList();
            PopulateTransportTypeList();
            PopulateTransporterList();
            PopulateBrokerList();
            PopulateColorList();
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
        }

        #endregion

        #region CONTROL EVENTS

        /// <summary>
        /// Clears customer-derived fields, then, for a real customer, fills addresses, transport,
        /// broker, discount, credit and notes from the contact record.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            CustomerType = 0;
            txtCustomerDetails.Text = "";
            lblBillingName.Text = "";
            txtNotes.Text = "";

            // Index 0 is the "Please Select" entry added by PopulateCustomerList, so no contact is
            // read and the fields cleared above stay empty.
            if (cmbCustomer.SelectedIndex > 0)
            {
                var contact = contactDC.GetContactByID(Common.ToInt(cmbCustomer.SelectedValue));

                // Display and value members are set before DataSource so the bound list shows
                // address lines and yields AddressID; binding fires
                // cmbAddress_SelectedIndexChanged, which fills txtCustomerDetails.
                cmbAddress.DisplayMember = "AddressLine1";
                cmbAddress.ValueMember = "AddressID";
                cmbAddress.DataSource = contactDC.GetContactAddressListForDisplay(contact);

                lblBillingName.Text = contact.ContactBillingName;
                txtNotes.Text = contact.ContactNotes;
                // The transport type goes first because its handler disables cmbTransporter and
                // resets it to the placeholder; setting the transporter after it keeps the
                // contact's transporter selected.
                cmbTransportType.SelectedValue = contact.ContactTransportType;
                cmbTransporter.SelectedValue = contact.ContactTransporter;
                // Selecting the broker fires cmbBroker_SelectedIndexChanged, which replaces
                // txtBrokerPercent with that broker's commission percent.
                cmbBroker.SelectedValue = contact.ContactBroker;
                txtDiscountPercent.Value = Common.ToDecimal(contact.ContactDiscountPercent);
                txtCreditDays.Value = contact.ContactCreditDays;
                txtCreditLimit.Value = Common.ToDecimal(contact.ContactCreditLimit);
                // Setting txtDiscountPercent above may already recalculate the grid, but with
                // CustomerType still 0, so no GST is found; the explicit recalculation below runs
                // with the real customer type.
                CustomerType = contact.ContactCustomerType;
                CalculateGridTotals();
            }
        }

        /// <summary>
        /// Disables the transporter combo and resets it to its placeholder, then enables it only
        /// when the chosen type's reference ID equals that of "TransportTypeTransport".
        /// </summary>
        private void cmbTransportType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            cmbTransporter.Enabled = false;
            // The count check covers Load, where PopulateTransportTypeList selects index 0 and
            // fires this handler before PopulateTransporterList has filled cmbTransporter.
            if (cmbTransporter.Items.Count > 0)
                cmbTransporter.SelectedIndex = 0;

            if (cmbTransportType.SelectedIndex > 0)
            {
                if (Common.ToInt(cmbTransportType.SelectedValue) == generalDC.GetReferenceIdByName("TransportTypeTransport"))
                    cmbTransporter.Enabled = true;
            }
        }

        /// <summary>
        /// The header discount percent is applied to every row's unit price, so the whole grid must
        /// be recalculated, not just the totals.
        /// </summary>
        private void txtDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            CalculateGridTotals();
        }

        /// <summary>
        /// Packing charge only enters the header net amount, so summing the rows again is enough.
        /// </summary>
        private void txtPackingCharge_ValueChanged(object sender, EventArgs e)
        {
            CalculateTotals();
        }

        /// <summary>
        /// Export status only decides whether GST reaches the header totals; row values do not
        /// change.
        /// </summary>
        private void chkExport_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            CalculateTotals();
        }

        /// <summary>
        /// Resets the commission to 0, so the placeholder broker means no commission, then loads
        /// the selected broker's commission percent from its contact record.
        /// </summary>
        private void cmbBroker_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            txtBrokerPercent.Value = 0;
            if (cmbBroker.SelectedIndex > 0)
            {
                var contact = contactDC.GetContactByID(Common.ToInt(cmbBroker.SelectedValue));
                txtBrokerPercent.Value = Common.ToDecimal(contact.ContactCommissionPercent);
            }
        }

        /// <summary>
        /// Turns a scanned or typed barcode into a grid line, or adds one to the quantity of an
        /// existing line, depending on AppConfig.BarcodeRowAddType.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            var isExistingItem = false;
            try
            {
                // The text is cleared once it reaches nine characters whether a product matched or
                // not, so a typed code is looked up at its ninth character; an unknown code simply
                // disappears with no message.
                if (txtBarcode.Text.Trim().Length >= 9)
                {
                    var productData = productDC.GetProductDetailsByBarcode(Common.ToString(txtBarcode.Text.Trim()));
                    if (productData.Rows.Count > 0)
                    {
                        // AllwaysAddNew always appends a row; UpdateLast adds to the last row only
                        // when its barcode matches; any other setting adds to the first matching
                        // row anywhere. Scanning A, B, A gives three rows under UpdateLast, but
                        // rows A with quantity 2 and B with 1 under the last rule.
                        if (AppConfig.BarcodeRowAddType == BarcodeRowAddType.AllwaysAddNew.ToString())
                        {
                            isExistingItem = false;
                        }
                        else if (AppConfig.BarcodeRowAddType == BarcodeRowAddType.UpdateLast.ToString())
                        {
                            // On an empty grid nothing matches, so isExistingItem stays false and
                            // a new row is added below.
                            if (rgDetails.Rows.Count > 0)
                            {
                                var lastRow = rgDetails.Rows[rgDetails.Rows.Count - 1];
                                if (Common.ToString(lastRow.Cells["ProductBarcode"].Value) == txtBarcode.Text.Trim())
                                {
                                    lastRow.Cells["InvoiceQuantity"].Value = Common.ToInt(lastRow.Cells["InvoiceQuantity"].Value) + 1;
                                    isExistingItem = true;
                                }
                            }
                        }
                        else
                        {
                            // The break stops at the first row with this barcode, so duplicate
                            // rows after it are never incremented.
                            foreach (GridViewRowInfo item in rgDetails.Rows)
                            {
                                if (Common.ToString(item.Cells["ProductBarcode"].Value) == txtBarcode.Text.Trim())
                                {
                                    item.Cells["InvoiceQuantity"].Value = Common.ToInt(item.Cells["InvoiceQuantity"].Value) + 1;
                                    isExistingItem = true;
                                    break;
                                }
                            }
                        }

                        // Cost, sale price and MRP come from the barcode lookup rather than the
                        // product record, so they match the scanned colour and length.
                        if (!isExistingItem)
                        {
                            var row = rgDetails.Rows.AddNew();
                            row.Cells["ProductBarcode"].Value = Common.ToString(productData.Rows[0]["Barcode"]);
                            row.Cells["ProductNumber"].Value = Common.ToString(productData.Rows[0]["ProductNumber"]);
                            // The first call fills ProductID, description and HSN with colour 0;
                            // the second call, once the barcode's colour is in the row, fills
                            // ProductImage with the picture for that colour.
                            var product = productDC.GetProductDetailsByID(Common.ToInt(productData.Rows[0]["ProductID"]));
                            PopulateProductDetails(row, product, 0);
                            row.Cells["ProductColorID"].Value = Common.ToInt(productData.Rows[0]["ColorID"]);
                            row.Cells["ProductLength"].Value = Common.ToString(productData.Rows[0]["ProductLength"]);
                            row.Cells["InvoiceQuantity"].Value = 1;
                            row.Cells["InvoiceCostPrice"].Value = Common.ToDouble(productData.Rows[0]["ProductCostPrice"]);
                            row.Cells["InvoiceSalePrice"].Value = Common.ToDouble(productData.Rows[0]["ProductSalePrice"]);
                            row.Cells["InvoiceMRP"].Value = Common.ToDouble(productData.Rows[0]["ProductMRP"]);
                            PopulateProductDetails(row, product, Common.ToInt(row.Cells["ProductColorID"].Value));
                            rgDetails.EndUpdate();
                        }
                        // Runs for a new row and for an incremented quantity alike, so line
                        // amounts and header totals follow every scan.
                        CalculateGridTotals();
                    }
                    // Clearing re-fires TextChanged with empty text, which is below the
                    // nine-character threshold and does nothing.
                    txtBarcode.Text = "";
                }
            }
            catch (Exception oException)
            {
                throw oException;
            }
        }

        /// <summary>
        /// Drops every typed character except digits and backspace by marking the key as handled,
        /// so barcodes typed here are numeric.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            string key = "1234567890";
            if (!key.Contains(Common.ToString(e.KeyChar)) && Common.ToString(e.KeyChar) != "\b")
                e.Handled = true;
        }

        /// <summary>
        /// Records the cell's text before editing so CellEndEdit can tell whether the user actually
        /// changed it.
        /// </summary>
        private void rgDetails_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// Narrows the colour and length drop-downs of the row being edited to the options of that
        /// row's product, read from its ProductID cell.
        /// </summary>
        private void rgDetails_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "ProductColorID")
            {
                // The grid column itself holds the full colour list (see PopulateColorList); only
                // the editor is limited, so other rows still show their colour names.
                var productColorList = new ColorDC().GetColorListByProductID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                RadDropDownListEditor radDropDownListEditor = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement ddlElement = radDropDownListEditor.EditorElement as RadDropDownListEditorElement;
                ddlElement.DataSource = productColorList;
                ddlElement.DisplayMember = "ColorDisplayName";
                ddlElement.ValueMember = "ColorID";
                ddlElement.SelectedValue = Common.ToInt(e.Value);
            }
            else if (e.Column.Name == "ProductLength")
            {
                // Length uses the same field as display and value, so the cell stores the length
                // text itself, which CellEndEdit then uses to look up size-specific rates.
                var productSizeList = new SizeDC().GetSizeListByProductID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                RadDropDownListEditor radDropDownListEditor = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement ddlElement = radDropDownListEditor.EditorElement as RadDropDownListEditorElement;
                ddlElement.DataSource = productSizeList;
                ddlElement.DisplayMember = "ProductToProductLength";
                ddlElement.ValueMember = "ProductToProductLength";
                ddlElement.SelectedValue = Common.ToString(e.Value);
            }
        }

        /// <summary>
        /// Reacts to a finished cell edit: a new product number reloads the product, a new colour
        /// reloads its image, a new length reloads the prices, and any change then recalculates the
        /// grid.
        /// </summary>
        private void rgDetails_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            var product = new Product();
            try
            {
                // Commits the editor's value into the grid before the cells are read below.
                rgDetails.EndEdit();
                rgDetails.EndUpdate();

                var value = Common.ToString(e.Value);
                // Comparison is by text, so retyping the same value returns early without a lookup
                // or recalculation.
                if (value == oldValue)
                    return;

                switch (e.Column.FieldName)
                {
                    case "ProductNumber":
                        // A new product number resets the colour to 0, since the previous colour
                        // may not exist for the new product.
                        product = productDC.GetProductDetailsByNumber(Common.ToString(e.Value));
                        PopulateProductDetails(e.Row, product, 0);
                        break;

                    case "ProductColorID":
                        // The product is read again by ID only to pick the image belonging to the
                        // newly chosen colour.
                        product = productDC.GetProductDetailsByID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                        PopulateProductDetails(e.Row, product, Common.ToInt(e.Value));
                        break;

                    case "ProductLength":
                        // Prices are zeroed first, so a length with no rate row leaves the line at
                        // 0 rather than at the previous size's prices.
                        e.Row.Cells["InvoiceCostPrice"].Value = 0;
                        e.Row.Cells["InvoiceSalePrice"].Value = 0;
                        e.Row.Cells["InvoiceMRP"].Value = 0;

                        var productRateBySize = productDC.GetProductRateBySize(Common.ToInt(e.Row.Cells["ProductID"].Value), Common.ToString(e.Row.Cells["ProductLength"].Value));
                        // Only the first rate row is used when the lookup returns several.
                        if (productRateBySize.Rows.Count > 0)
                        {
                            e.Row.Cells["InvoiceCostPrice"].Value = Common.ToDouble(productRateBySize.Rows[0]["ProductToProductCostPrice"]);
                            e.Row.Cells["InvoiceSalePrice"].Value = Common.ToDouble(productRateBySize.Rows[0]["ProductToProductSalePrice"]);
                            e.Row.Cells["InvoiceMRP"].Value = Common.ToDouble(productRateBySize.Rows[0]["ProductToProductMRP"]);
                        }
                        break;

                    default:
                        break;
                }
                CalculateGridTotals();
            }
            catch (Exception oException)
            {
                RadMessageBox.Show(oException.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Supplies the starting values of a row the user adds in the grid: the first row starts
        /// blank, later rows copy the product identity of the last row but not its barcode, length,
        /// quantity, prices or taxes.
        /// </summary>
        private void rgDetails_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
            // Lengths default to 0 while the length editor works with text values; CellEndEdit
            // compares by text, so picking any real length counts as a change.
            if (rgDetails.Rows.Count == 0)
            {
                e.Row.Cells["InvoiceDetailID"].Value = 0;
                e.Row.Cells["ProductID"].Value = 0;
                e.Row.Cells["ProductBarcode"].Value = "";
                e.Row.Cells["ProductNumber"].Value = "";
                e.Row.Cells["ProductColorID"].Value = 0;
                e.Row.Cells["ProductLength"].Value = 0;
                e.Row.Cells["ProductDescription"].Value = "";
                e.Row.Cells["ProductHSN"].Value = "";
                e.Row.Cells["InvoiceQuantity"].Value = 0;
                e.Row.Cells["InvoiceCostPrice"].Value = 0;
                e.Row.Cells["InvoiceSalePrice"].Value = 0;
                e.Row.Cells["InvoiceMRP"].Value = 0;
                e.Row.Cells["InvoiceDiscountPercent"].Value = 0;
                e.Row.Cells["InvoiceDiscount"].Value = 0;
                e.Row.Cells["InvoiceTaxableValue"].Value = 0;
                e.Row.Cells["InvoiceValue"].Value = 0;
                e.Row.Cells["CGSTPercent"].Value = 0;
                e.Row.Cells["CGSTAmount"].Value = 0;
                e.Row.Cells["SGSTPercent"].Value = 0;
                e.Row.Cells["SGSTAmount"].Value = 0;
                e.Row.Cells["IGSTPercent"].Value = 0;
                e.Row.Cells["IGSTAmount"].Value = 0;
                e.Row.Cells["InvoiceNetAmount"].Value = 0;
            }
            else
            {
                // Copying ID, number, colour, description and HSN lets the user add further sizes
                // of the same product by entering only length and quantity; ProductImage is not
                // copied.
                var lastRow = rgDetails.Rows[rgDetails.Rows.Count - 1];
                e.Row.Cells["InvoiceDetailID"].Value = 0;
                e.Row.Cells["ProductID"].Value = lastRow.Cells["ProductID"].Value;
                e.Row.Cells["ProductBarcode"].Value = "";
                e.Row.Cells["ProductNumber"].Value = lastRow.Cells["ProductNumber"].Value;
                e.Row.Cells["ProductColorID"].Value = lastRow.Cells["ProductColorID"].Value;
                e.Row.Cells["ProductLength"].Value = 0;
                e.Row.Cells["ProductDescription"].Value = lastRow.Cells["ProductDescription"].Value;
                e.Row.Cells["ProductHSN"].Value = lastRow.Cells["ProductHSN"].Value;
                e.Row.Cells["InvoiceQuantity"].Value = 0;
                e.Row.Cells["InvoiceCostPrice"].Value = 0;
                e.Row.Cells["InvoiceSalePrice"].Value = 0;
                e.Row.Cells["InvoiceMRP"].Value = 0;
                e.Row.Cells["InvoiceDiscountPercent"].Value = 0;
                e.Row.Cells["InvoiceDiscount"].Value = 0;
                e.Row.Cells["InvoiceTaxableValue"].Value = 0;
                e.Row.Cells["InvoiceValue"].Value = 0;
                e.Row.Cells["CGSTPercent"].Value = 0;
                e.Row.Cells["CGSTAmount"].Value = 0;
                e.Row.Cells["SGSTPercent"].Value = 0;
                e.Row.Cells["SGSTAmount"].Value = 0;
                e.Row.Cells["IGSTPercent"].Value = 0;
                e.Row.Cells["IGSTAmount"].Value = 0;
                e.Row.Cells["InvoiceNetAmount"].Value = 0;
            }
        }

        /// <summary>
        /// A user-added row gets line values and taxes computed before totals are summed.
        /// </summary>
        private void rgDetails_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateGridTotals();
        }

        /// <summary>
        /// Deleting a row leaves the remaining rows unchanged, so only the header totals are summed
        /// again.
        /// </summary>
        private void rgDetails_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateTotals();
        }

        /// <summary>
        /// Appends the InvoiceDetailID of e.Rows[0] before the row goes; rows never saved carry 0
        /// from DefaultValuesNeeded.
        /// </summary>
        private void rgDetails_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            DeletedRecords += Common.ToString(e.Rows[0].Cells["InvoiceDetailID"].Value) + ",";
        }

        /// <summary>
        /// Shows the selected address's display text (AddressLine1, per the binding in the customer
        /// handler) in the customer details box; an empty list leaves it blank.
        /// </summary>
        private void cmbAddress_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            txtCustomerDetails.Text = "";
            if (cmbAddress.SelectedItem != null)
                txtCustomerDetails.Text = cmbAddress.SelectedItem.Text;
        }

        private void txtAddDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            // The percent and the amount follow each other; the flag stops the echo.
            if (IsAddDiscountChanging)
                return;

            try
            {
                IsAddDiscountChanging = true;
                var netAmount = Common.ToDouble(txtNetAmount.Value);
                // Amount is the percent of the current net amount rounded to paise: net 10,000.00
                // at 2.5 % gives 250.00. The finally block resets the flag even if setting the
                // value throws.
                txtAddDiscountAmount.Value = Common.ToDecimal(Math.Round(netAmount * (Common.ToDouble(txtAddDiscountPercent.Value) / 100), 2));
            }
            finally
            {
                IsAddDiscountChanging = false;
            }
        }

        /// <summary>
        /// Mirror of the percent handler: derives the percent from a typed amount and the net
        /// amount.
        /// </summary>
        private void txtAddDiscountAmount_ValueChanged(object sender, EventArgs e)
        {
            if (IsAddDiscountChanging)
                return;

            try
            {
                IsAddDiscountChanging = true;
                var netAmount = Common.ToDouble(txtNetAmount.Value);
                // A net amount of 0 yields a percent of 0 instead of dividing by zero; otherwise
                // 250.00 of 10,000.00 gives 2.50.
                txtAddDiscountPercent.Value = (netAmount > 0) ? Common.ToDecimal(Math.Round(Common.ToDouble(txtAddDiscountAmount.Value) / netAmount * 100, 2)) : 0;
            }
            finally
            {
                IsAddDiscountChanging = false;
            }
        }

        /// <summary>
        /// Follows the current row: shows its product picture from the stored file path, or clears
        /// the picture box when there is no current row, no path or no such file.
        /// </summary>
        private void rgDetails_SelectionChanged(object sender, EventArgs e)
        {
            var image = "";
            if (rgDetails.CurrentRow != null)
                image = Common.ToString(rgDetails.CurrentRow.Cells["ProductImage"].Value);

            // Checking File.Exists first keeps a missing picture file from being handed to the
            // PictureBox to load.
            if (!string.IsNullOrWhiteSpace(image) && System.IO.File.Exists(image))
                picImage2.ImageLocation = image;
            else
                picImage2.Image = null;
        }

        #endregion

        #region OTHER METHODS

        /// <summary>
        /// Calculating Grid Total
        /// </summary>
        private void CalculateGridTotals()
        {
            // Commits any cell still in edit so the loop reads the value the user just typed.
            rgDetails.EndEdit();
            rgDetails.EndUpdate();

            // Every row is rewritten from the header discount percent, so a per-line discount
            // carried by a loaded line is replaced on the next recalculation.
            foreach (GridViewRowInfo item in rgDetails.Rows)
            {
                // Calculate DiscountPercent and Discount
                var Quantity = 0;
                var SalePrice = 0.0;
                var DiscountPercent = 0.0;
                var Discount = 0.0;
                var TaxableValue = 0.0;
                var Value = 0.0;

                Quantity = Common.ToInt(item.Cells["InvoiceQuantity"].Value);
                SalePrice = Common.ToDouble(item.Cells["InvoiceSalePrice"].Value);
                DiscountPercent = Common.ToDouble(txtDiscountPercent.Value);
                // The discount is taken and rounded per unit: sale price 499.00 at 10 % gives
                // 49.90, taxable value 449.10, and 3 pieces give a line value of 1347.30.
                Discount = Math.Round(SalePrice * (DiscountPercent / 100), 2);
                TaxableValue = SalePrice - Discount;

                // The line value is not rounded here; CalculateTax and the net amount below round
                // their own results.
                Value = TaxableValue * Quantity;

                item.Cells["InvoiceDiscountPercent"].Value = DiscountPercent;
                item.Cells["InvoiceDiscount"].Value = Discount;
                item.Cells["InvoiceTaxableValue"].Value = TaxableValue;
                item.Cells["InvoiceValue"].Value = Value;

                // Must run after the taxable value and line value are stored, because CalculateTax
                // reads both from the row.
                CalculateTax(item);

                // Net line amount is line value plus the three GST amounts: 1347.30 with 33.68
                // CGST and 33.68 SGST gives 1414.66.
                item.Cells["InvoiceNetAmount"].Value = Math.Round(
                    Value + Common.ToDouble(item.Cells["CGSTAmount"].Value) +
                    Common.ToDouble(item.Cells["SGSTAmount"].Value) +
                    Common.ToDouble(item.Cells["IGSTAmount"].Value), 2);
            }

            // Totals are summed only after every row is updated, so they never mix old and new
            // line values.
            CalculateTotals();
            rgDetails.EndEdit();
            rgDetails.EndUpdate();
        }

        /// <summary>
        /// Resets every field to a blank new invoice; setting the combos and spin editors fires
        /// their handlers, so the customer type is reset and the totals of the now empty grid are
        /// recalculated to zero.
        /// </summary>
        private void ClearAllFields()
        {
            // Unbinding first lets Rows.Clear empty a grid that was filled through DataSource, as
            // the payment history is.
            rgDetails.DataSource = null;
            rgDetails.Rows.Clear();
            rgPaymentHistory.DataSource = null;
            rgPaymentHistory.Rows.Clear();
            // Index 0 is the placeholder; its handler clears the customer details, notes and
            // customer type.
            cmbCustomer.SelectedIndex = 0;
            txtInvoiceNumber.Text = "";
            dtpInvoiceDate.Value = DateTime.Today;
            txtPreparedBy.Text = "";
            txtDeliveredAt.Text = "";
            cmbTransportType.SelectedIndex = 0;
            cmbTransporter.SelectedIndex = 0;
            cmbBroker.SelectedIndex = 0;
            txtBrokerPercent.Value = 0;
            txtLRNo.Text = "";
            dtpLRDate.Value = DateTime.Today;
            txtEWayBillNo.Text = "";
            dtpEWayBillDate.Value = DateTime.Today;
            txtPOBillNo.Text = "";
            dtpPOBillDate.Value = DateTime.Today;
            cmbValuedBy.SelectedIndex = 0;
            chkExport.Checked = false;
            chkPrintMRP.Checked = true;
            lblInvoiceID.Text = "0";
            txtCreditDays.Value = 0;
            txtTotalQuantity.Text = "0";
            txtGrossAmount.Value = 0;
            // Fires txtDiscountPercent_ValueChanged when the value changes, which recalculates the
            // empty grid and zeroes the totals.
            txtDiscountPercent.Value = 0;
            txtDiscountAmount.Value = 0;
            txtTaxableAmount.Value = 0;
            txtCGSTAmount.Value = 0;
            txtSGSTAmount.Value = 0;
            txtIGSTAmount.Value = 0;
            txtBillAmount.Value = 0;
            txtRounding.Value = 0;
            txtPackingCharge.Value = 0;
            txtNetAmount.Value = 0;
            // Zeroed before the amount; the percent handler then derives an amount of 0 from the
            // net amount of 0.
            txtAddDiscountPercent.Value = 0;
            txtAddDiscountAmount.Value = 0;
            txtNotes.Text = "";
            txtBarcode.Text = "";
            DeletedRecords = "";
        }
        /// <summary>
        /// Fills the customer combo with customer contacts behind a "Please Select" entry with
        /// ContactID 0, which every handler skips by testing SelectedIndex &gt; 0.
        /// </summary>
        private void PopulateCustomerList()
        {
            var customerList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeCustomer"), 0, false);
            // Inserted at index 0 so ClearAllFields and the handlers can treat index 0 as "no
            // customer".
            customerList.Insert(0, new ContactSearch() { DisplayName = "Please Select", ContactID = 0 });
            cmbCustomer.DataSource = customerList;
            cmbCustomer.DisplayMember = "DisplayName";
            cmbCustomer.ValueMember = "ContactID";
        }

        /// <summary>
        /// Transport types come from the reference children of "TransportType", with a placeholder
        /// of ReferenceID 0 at index 0.
        /// </summary>
        private void PopulateTransportTypeList()
        {
            var transportTypeList = generalDC.GetReferenceChildByParentName("TransportType");
            transportTypeList.Insert(0, new Reference() { ReferenceID = 0, ReferenceLabel = "Please Select" });
            cmbTransportType.DataSource = transportTypeList;
            cmbTransportType.ValueMember = "ReferenceID";
            cmbTransportType.DisplayMember = "ReferenceLabel";
            cmbTransportType.SelectedIndex = 0;
        }

        /// <summary>
        /// Transporter and broker combos show the contact's CompanyName, while the customer combo
        /// shows DisplayName.
        /// </summary>
        private void PopulateTransporterList()
        {
            var transporterList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeTransporter"), 0, false);
            transporterList.Insert(0, new ContactSearch() { ContactID = 0, CompanyName = "Please Select" });
            cmbTransporter.DataSource = transporterList;
            cmbTransporter.ValueMember = "ContactID";
            cmbTransporter.DisplayMember = "CompanyName";
            cmbTransporter.SelectedIndex = 0;
        }

        private void PopulateBrokerList()
        {
            var brokerList = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeAgent"), 0, false);
            brokerList.Insert(0, new ContactSearch() { ContactID = 0, CompanyName = "Please Select" });
            cmbBroker.DataSource = brokerList;
            cmbBroker.ValueMember = "ContactID";
            cmbBroker.DisplayMember = "CompanyName";
            cmbBroker.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the full colour list to the grid's colour column so any stored ColorID shows its
        /// name; CellEditorInitialized narrows the choices only while one row is being edited.
        /// </summary>
        private void PopulateColorList()
        {
            var colorList = new ColorDC().GetColorList();
            var colorColumn = (GridViewComboBoxColumn)rgDetails.Columns["ProductColorID"];
            colorColumn.DataSource = colorList;
            colorColumn.DisplayMember = "ColorDisplayName";
            colorColumn.ValueMember = "ColorID";
        }

        /// <summary>
        /// Writes product ID, description, HSN and the given colour into the row, plus the path of
        /// the product image stored for that colour, or an empty path when there is none.
        /// </summary>
        private void PopulateProductDetails(GridViewRowInfo row, Product product, int colorId)
        {
            row.Cells["ProductID"].Value = product.ProductID;
            row.Cells["ProductDescription"].Value = product.ProductDescription;
            row.Cells["ProductHSN"].Value = product.ProductHSN;
            row.Cells["ProductColorID"].Value = colorId;

            // List.Find returns null when no image has this colour; colour 0 matches only an image
            // stored with colour 0.
            var productImage = product.ProductImages.Find(x => x.ProductColorID == colorId);
            row.Cells["ProductImage"].Value = (productImage != null) ? productImage.ProductColorImage : "";
        }

        /// <summary>
        /// A local customer pays CGST and SGST, an inter-state one IGST, on the line value. The rate
        /// is looked up by the unit taxable value; with no rate found, or no customer, the tax is 0.
        /// </summary>
        private void CalculateTax(GridViewRowInfo row)
        {
            // Reads the HSN, unit taxable value and line value written by CalculateGridTotals; it
            // is only called from there, after those cells are set.
            var hsn = Common.ToString(row.Cells["ProductHSN"].Value);
            var taxableValue = Common.ToDouble(row.Cells["InvoiceTaxableValue"].Value);
            var value = Common.ToDouble(row.Cells["InvoiceValue"].Value);
            var cgstPercent = 0.0;
            var sgstPercent = 0.0;
            var igstPercent = 0.0;

            // Both branches also require the invoice date on or after GSTEffectiveDate; the tax
            // type reference IDs are looked up again for every row.
            if (dtpInvoiceDate.Value >= GSTEffectiveDate && CustomerType == generalDC.GetReferenceIdByName("CustomerTypeLocal"))
            {
                List<Tax> sgstList = taxDC.GetApplicableTax(dtpInvoiceDate.Value, generalDC.GetReferenceIdByName("TaxTypeLocal"), hsn, taxableValue);
                List<Tax> cgstList = taxDC.GetApplicableTax(dtpInvoiceDate.Value, generalDC.GetReferenceIdByName("TaxTypeCentral"), hsn, taxableValue);
                if (sgstList.Count > 0) sgstPercent = sgstList[0].TaxPercent;
                if (cgstList.Count > 0) cgstPercent = cgstList[0].TaxPercent;
            }
            else if (dtpInvoiceDate.Value >= GSTEffectiveDate && CustomerType == generalDC.GetReferenceIdByName("CustomerTypeInterState"))
            {
                List<Tax> igstList = taxDC.GetApplicableTax(dtpInvoiceDate.Value, generalDC.GetReferenceIdByName("TaxTypeInterState"), hsn, taxableValue);
                if (igstList.Count > 0) igstPercent = igstList[0].TaxPercent;
            }

            // All six cells are overwritten on every call, so switching a customer from local to
            // inter-state clears the old CGST and SGST. Example: line value 1347.30 at 2.5 % gives
            // 33.68 each. The rows keep these amounts even on an export invoice.
            row.Cells["CGSTPercent"].Value = cgstPercent;
            row.Cells["CGSTAmount"].Value = Math.Round(value * (cgstPercent / 100), 2);
            row.Cells["SGSTPercent"].Value = sgstPercent;
            row.Cells["SGSTAmount"].Value = Math.Round(value * (sgstPercent / 100), 2);
            row.Cells["IGSTPercent"].Value = igstPercent;
            row.Cells["IGSTAmount"].Value = Math.Round(value * (igstPercent / 100), 2);
        }

        /// <summary>
        /// Header totals from the grid rows. Bill is taxable value plus GST; the packing charge is
        /// added and the sum rounded to a whole amount, the difference kept as Rounding. The
        /// additional discount stays outside the net amount.
        /// </summary>
        private void CalculateTotals()
        {
            // Gross is quantity times sale price, discount is quantity times unit discount, and
            // taxable is the sum of line values: 3 × 499.00 gives 1497.00 gross, 149.70 discount
            // and 1347.30 taxable.
            var totalQuantity = 0;
            var grossAmount = 0.0;
            var discountAmount = 0.0;
            var taxableAmount = 0.0;
            var cgstAmount = 0.0;
            var sgstAmount = 0.0;
            var igstAmount = 0.0;

            // An empty grid leaves every sum at 0, so a cleared form shows zero totals.
            foreach (GridViewRowInfo item in rgDetails.Rows)
            {
                var quantity = Common.ToInt(item.Cells["InvoiceQuantity"].Value);
                totalQuantity += quantity;
                // InvoiceValue is already a line total, while sale price and discount are per unit
                // and need multiplying by quantity.
                grossAmount += quantity * Common.ToDouble(item.Cells["InvoiceSalePrice"].Value);
                discountAmount += quantity * Common.ToDouble(item.Cells["InvoiceDiscount"].Value);
                taxableAmount += Common.ToDouble(item.Cells["InvoiceValue"].Value);
                cgstAmount += Common.ToDouble(item.Cells["CGSTAmount"].Value);
                sgstAmount += Common.ToDouble(item.Cells["SGSTAmount"].Value);
                igstAmount += Common.ToDouble(item.Cells["IGSTAmount"].Value);
            }

            // An export invoice is zero-rated: the lines keep their rates but no GST is billed.
            if (chkExport.Checked)
            {
                cgstAmount = 0;
                sgstAmount = 0;
                igstAmount = 0;
            }

            // Bill is taxable plus GST: 1347.30 + 33.68 + 33.68 = 1414.66.
            var billAmount = Math.Round(taxableAmount + cgstAmount + sgstAmount + igstAmount, 2);
            var amountWithPacking = billAmount + Common.ToDouble(txtPackingCharge.Value);
            // With packing 50.00 the sum 1464.66 rounds to 1465, so rounding is 0.34 and net
            // 1465.00. Math.Round rounds halves to even, so 1464.50 becomes 1464 with rounding
            // −0.50.
            var rounding = Math.Round(Math.Round(amountWithPacking, 0) - amountWithPacking, 2);

            txtTotalQuantity.Text = totalQuantity.ToString();
            txtGrossAmount.Value = Common.ToDecimal(Math.Round(grossAmount, 2));
            txtDiscountAmount.Value = Common.ToDecimal(Math.Round(discountAmount, 2));
            txtTaxableAmount.Value = Common.ToDecimal(Math.Round(taxableAmount, 2));
            txtCGSTAmount.Value = Common.ToDecimal(Math.Round(cgstAmount, 2));
            txtSGSTAmount.Value = Common.ToDecimal(Math.Round(sgstAmount, 2));
            txtIGSTAmount.Value = Common.ToDecimal(Math.Round(igstAmount, 2));
            txtBillAmount.Value = Common.ToDecimal(billAmount);
            txtRounding.Value = Common.ToDecimal(rounding);
            // Setting the net amount does not fire the additional-discount handlers; the explicit
            // call below brings the discount amount in line with it.
            txtNetAmount.Value = Common.ToDecimal(Math.Round(amountWithPacking + rounding, 2));

            // The additional discount amount follows its percent of the new net amount.
            txtAddDiscountPercent_ValueChanged(null, null);
        }

        /// <summary>
        /// Fills the form from a stored invoice. The caller clears the form first; an unknown ID
        /// returns at once and leaves it blank.
        /// </summary>
        private void GetInvoiceByID(int InvoiceID)
        {
            var invoice = invoiceDC.GetInvoiceByID(InvoiceID);
            // An InvoiceID of 0 in the returned object is the not-found case.
            if (invoice.InvoiceID == 0)
                return;

            lblInvoiceID.Text = invoice.InvoiceID.ToString();
            // The customer comes first: its handler rebinds the addresses and fills the customer's
            // defaults, which the stored values below then replace.
            cmbCustomer.SelectedValue = invoice.CustomerID;
            cmbAddress.SelectedValue = invoice.CustomerAddressID;
            txtInvoiceNumber.Text = invoice.InvoiceNo;
            dtpInvoiceDate.Value = invoice.InvoiceDate;
            txtPreparedBy.Text = invoice.InvoiceBy;
            txtDeliveredAt.Text = invoice.DeliveredAt;
            // Fires the transport type handler, which resets the transporter, so the stored
            // transporter is set after it; a zero transporter or broker leaves each combo as the
            // handlers above left it.
            cmbTransportType.SelectedValue = invoice.TransportType;
            if (invoice.Transporter > 0) cmbTransporter.SelectedValue = invoice.Transporter;
            if (invoice.Broker > 0) cmbBroker.SelectedValue = invoice.Broker;
            // Set after the broker because selecting the broker overwrote the percent with the
            // broker's current commission.
            txtBrokerPercent.Value = Common.ToDecimal(invoice.BrokerPercent);
            txtCreditDays.Value = invoice.CreditDays;
            // The customer handler loaded the contact's current credit limit; the value stored
            // with the invoice replaces it.
            txtCreditLimit.Value = Common.ToDecimal(invoice.CreditLimit);
            txtLRNo.Text = invoice.InvoiceLRNumber;
            dtpLRDate.Value = invoice.InvoiceLRDate;
            txtEWayBillNo.Text = invoice.InvoiceEWayBillNo;
            dtpEWayBillDate.Value = invoice.InvoiceEWayBillDate;
            txtPOBillNo.Text = invoice.InvoicePurchaseOrderNo;
            dtpPOBillDate.Value = invoice.InvoicePurchaseOrderDate;
            cmbValuedBy.SelectedValue = invoice.ValuedBy;
            chkPrintMRP.Checked = invoice.PrintMRP;
            // These recalculate while the grid is still empty, so the stored lines stay as saved.
            txtDiscountPercent.Value = Common.ToDecimal(invoice.DiscountPercent);
            chkExport.Checked = invoice.Export;
            txtPackingCharge.Value = Common.ToDecimal(invoice.InvoicePackingCharge);

            // Lines are added exactly as stored, with no recalculation, so their amounts match
            // what was saved.
            foreach (InvoiceDetailV2 detail in invoice.InvoiceDetails)
            {
                GridViewRowInfo row = rgDetails.Rows.NewRow();
                row.Cells["InvoiceDetailID"].Value = detail.InvoiceDetailID;
                row.Cells["ProductID"].Value = detail.ProductID;
                row.Cells["ProductBarcode"].Value = detail.ProductBarcode;
                row.Cells["ProductNumber"].Value = detail.ProductNumber;
                row.Cells["ProductDescription"].Value = detail.ProductDescription;
                row.Cells["ProductColorID"].Value = detail.ProductColorID;
                row.Cells["ProductLength"].Value = detail.ProductLength;
                row.Cells["InvoiceQuantity"].Value = detail.InvoiceQuantity;
                row.Cells["InvoiceCostPrice"].Value = detail.InvoiceCostPrice;
                row.Cells["InvoiceSalePrice"].Value = detail.InvoiceSalePrice;
                row.Cells["InvoiceMRP"].Value = detail.InvoiceMRP;
                row.Cells["InvoiceDiscountPercent"].Value = detail.InvoiceDiscountPercent;
                row.Cells["InvoiceDiscount"].Value = detail.InvoiceDiscount;
                row.Cells["InvoiceTaxableValue"].Value = detail.InvoiceTaxableValue;
                row.Cells["InvoiceValue"].Value = detail.InvoiceValue;
                row.Cells["CGSTPercent"].Value = detail.CGSTPercent;
                row.Cells["CGSTAmount"].Value = detail.CGSTAmount;
                row.Cells["SGSTPercent"].Value = detail.SGSTPercent;
                row.Cells["SGSTAmount"].Value = detail.SGSTAmount;
                row.Cells["IGSTPercent"].Value = detail.IGSTPercent;
                row.Cells["IGSTAmount"].Value = detail.IGSTAmount;
                row.Cells["InvoiceNetAmount"].Value = detail.InvoiceNetAmount;
                row.Cells["ProductHSN"].Value = detail.ProductHSN;
                row.Cells["ProductImage"].Value = detail.ProductImage;
                rgDetails.Rows.Add(row);
            }

            rgDetails.EndUpdate();
            rgDetails.Refresh();
            // Making the first row current fires SelectionChanged, which shows that line's product
            // picture.
            if (rgDetails.Rows.Count > 0)
                rgDetails.Rows[0].IsCurrent = true;

            // The stored totals are set last so they win over the recalculations above.
            txtTotalQuantity.Text = invoice.TotalQuantity.ToString();
            txtGrossAmount.Value = Common.ToDecimal(invoice.GrossAmount);
            txtDiscountAmount.Value = Common.ToDecimal(invoice.DiscountAmount);
            txtTaxableAmount.Value = Common.ToDecimal(invoice.TaxableAmount);
            txtCGSTAmount.Value = Common.ToDecimal(invoice.CGSTAmount);
            txtSGSTAmount.Value = Common.ToDecimal(invoice.SGSTAmount);
            txtIGSTAmount.Value = Common.ToDecimal(invoice.IGSTAmount);
            txtBillAmount.Value = Common.ToDecimal(invoice.BillAmount);
            txtRounding.Value = Common.ToDecimal(invoice.Rounding);
            txtNetAmount.Value = Common.ToDecimal(invoice.NetAmount);
            // With the flag set, neither handler derives one value from the other, so both are
            // restored exactly as saved.
            IsAddDiscountChanging = true;
            txtAddDiscountPercent.Value = Common.ToDecimal(invoice.AddDiscountPercent);
            txtAddDiscountAmount.Value = Common.ToDecimal(invoice.AddDiscountAmount);
            IsAddDiscountChanging = false;
            DeletedRecords = "";

            // The history is bound as a DataSource, which is why ClearAllFields unbinds before
            // clearing this grid.
            rgPaymentHistory.DataSource = new PaymentDC().GetPaymentHistoryByInvoiceID(invoice.InvoiceID);
            if (rgPaymentHistory.Rows.Count > 0)
                rgPaymentHistory.Rows[0].IsCurrent = true;
        }

        /// <summary>
        /// Switches between viewing and editing by enabling or disabling the four group boxes, the
        /// scan field and the grid; the toolstrip is handled separately.
        /// </summary>
        private void SetControlsEnabled(bool enabled)
        {
            grpCustomer.Enabled = enabled;
            grpInvoiceDetails.Enabled = enabled;
            grpTotals.Enabled = enabled;
            grpNotes.Enabled = enabled;
            txtBarcode.Enabled = enabled;
            rgDetails.Enabled = enabled;
        }

        /// <summary>
        /// Formats one CSV field: dates as day, month name and year in the invariant culture,
        /// everything else through Convert.ToString with the invariant culture, so decimals use a
        /// dot; null and DBNull become empty fields.
        /// </summary>
        private static string CsvField(object value)
        {
            // The date is formatted explicitly because the invariant culture's default date text
            // includes a time part.
            var text = (value is DateTime)
                ? ((DateTime)value).ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture)
                : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            // A field holding a comma, quote or line break is wrapped in quotes and its quotes
            // doubled: He said "hi", ok becomes "He said ""hi"", ok".
            if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                text = "\"" + text.Replace("\"", "\"\"") + "\"";
            return text;
        }


        #endregion

        #region TOOLSTRIP EVENTS

        /// <summary>
        /// Starts a new invoice: blank form, editable controls, Add mode on the toolbar and focus
        /// on the customer.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            ClearAllFields();
            SetControlsEnabled(true);
            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            cmbCustomer.Focus();
        }

        /// <summary>
        /// Makes the loaded invoice editable without reloading it; lblInvoiceID keeps its ID, so
        /// the next save updates rather than inserts.
        /// </summary>
        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            SetControlsEnabled(true);
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        /// <summary>
        /// Writes the form to the database: the header from the displayed totals, then every valid
        /// grid line, inside one transaction that is rolled back on any error.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // Required fields are checked against the Invoice module's settings; on failure
            // nothing is saved.
            if (!FormValidator.ValidateRequiredFields(this, ModuleName.Invoice))
                return;

            // The connection is closed in the finally block whatever the outcome.
            var conn = new System.Data.SqlClient.SqlConnection(ConfigurationReader.ConnectionString);
            System.Data.SqlClient.SqlTransaction dbTransaction = null;

            try
            {
                // Commits a cell still being edited so its value reaches the saved line; the
                // header totals are taken from the displayed fields as they are, not recalculated.
                rgDetails.EndEdit();
                rgDetails.EndUpdate();

                var invoice = new Invoice();
                invoice.InvoiceID = Common.ToInt(lblInvoiceID.Text);
                invoice.CompanyID = GlobalClass.SelectedCompanyID;
                invoice.CustomerID = Common.ToInt(cmbCustomer.SelectedValue);
                invoice.CustomerAddressID = Common.ToInt(cmbAddress.SelectedValue);
                // Only a new invoice draws a number, before the transaction opens.
                invoice.InvoiceNo = (invoice.InvoiceID == 0) ? generalDC.GetNextSequenceNo(ModuleName.Invoice) : txtInvoiceNumber.Text;
                invoice.InvoiceDate = dtpInvoiceDate.Value;
                invoice.InvoiceBy = txtPreparedBy.Text;
                invoice.DeliveredAt = txtDeliveredAt.Text;
                invoice.TransportType = Common.ToInt(cmbTransportType.SelectedValue);
                invoice.Transporter = Common.ToInt(cmbTransporter.SelectedValue);
                invoice.Broker = Common.ToInt(cmbBroker.SelectedValue);
                invoice.BrokerPercent = Common.ToDouble(txtBrokerPercent.Value);
                invoice.CreditDays = Common.ToInt(txtCreditDays.Value);
                invoice.CreditLimit = Common.ToDouble(txtCreditLimit.Value);
                invoice.InvoiceLRNumber = txtLRNo.Text;
                invoice.InvoiceLRDate = dtpLRDate.Value;
                invoice.InvoiceEWayBillNo = txtEWayBillNo.Text;
                invoice.InvoiceEWayBillDate = dtpEWayBillDate.Value;
                invoice.InvoicePurchaseOrderNo = txtPOBillNo.Text;
                invoice.InvoicePurchaseOrderDate = dtpPOBillDate.Value;
                invoice.ValuedBy = Common.ToInt(cmbValuedBy.SelectedValue);
                invoice.Export = chkExport.Checked;
                invoice.PrintMRP = chkPrintMRP.Checked;
                // The total quantity is parsed back from the text box that CalculateTotals or
                // GetInvoiceByID filled.
                invoice.TotalQuantity = Common.ToInt(txtTotalQuantity.Text);
                invoice.GrossAmount = Common.ToDouble(txtGrossAmount.Value);
                invoice.DiscountPercent = Common.ToDouble(txtDiscountPercent.Value);
                invoice.DiscountAmount = Common.ToDouble(txtDiscountAmount.Value);
                invoice.TaxableAmount = Common.ToDouble(txtTaxableAmount.Value);
                invoice.CGSTAmount = Common.ToDouble(txtCGSTAmount.Value);
                invoice.SGSTAmount = Common.ToDouble(txtSGSTAmount.Value);
                invoice.IGSTAmount = Common.ToDouble(txtIGSTAmount.Value);
                invoice.BillAmount = Common.ToDouble(txtBillAmount.Value);
                invoice.Rounding = Common.ToDouble(txtRounding.Value);
                invoice.InvoicePackingCharge = Common.ToDouble(txtPackingCharge.Value);
                invoice.NetAmount = Common.ToDouble(txtNetAmount.Value);
                invoice.AddDiscountPercent = Common.ToDouble(txtAddDiscountPercent.Value);
                invoice.AddDiscountAmount = Common.ToDouble(txtAddDiscountAmount.Value);

                // Opened only after the header is assembled, so an error while collecting values
                // never opens a transaction; dbTransaction stays null and the catch skips the
                // rollback.
                conn.Open();
                dbTransaction = conn.BeginTransaction();

                // Returns the invoice's ID, which for a new invoice is the newly assigned one and
                // is used for every detail line below.
                invoice.InvoiceID = invoiceDC.SaveInvoice(invoice, dbTransaction);

                // The lines of a saved invoice are written again in grid order, which also drops
                // the ones deleted from the grid.
                if (Common.ToInt(lblInvoiceID.Text) > 0)
                    generalDC.DeleteDetailsByParentID("Invoice", invoice.InvoiceID, dbTransaction);

                var rowIndex = 0;
                foreach (GridViewRowInfo row in rgDetails.Rows)
                {
                    // Rows without a product or with a quantity of 0 or less are not saved, and
                    // are dropped from the stored invoice.
                    if (Common.ToInt(row.Cells["ProductID"].Value) <= 0 || Common.ToInt(row.Cells["InvoiceQuantity"].Value) <= 0)
                        continue;

                    // RowIndex counts only saved lines, so it runs 1, 2, 3 with no gaps: rows A,
                    // blank, B are stored as 1 and 2.
                    rowIndex++;
                    var detail = new InvoiceDetailV2();
                    detail.InvoiceID = invoice.InvoiceID;
                    detail.ProductID = Common.ToInt(row.Cells["ProductID"].Value);
                    detail.ProductBarcode = Common.ToString(row.Cells["ProductBarcode"].Value);
                    detail.ProductColorID = Common.ToInt(row.Cells["ProductColorID"].Value);
                    detail.ProductLength = Common.ToString(row.Cells["ProductLength"].Value);
                    detail.InvoiceQuantity = Common.ToInt(row.Cells["InvoiceQuantity"].Value);
                    detail.InvoiceCostPrice = Common.ToDouble(row.Cells["InvoiceCostPrice"].Value);
                    detail.InvoiceSalePrice = Common.ToDouble(row.Cells["InvoiceSalePrice"].Value);
                    detail.InvoiceMRP = Common.ToDouble(row.Cells["InvoiceMRP"].Value);
                    detail.InvoiceDiscountPercent = Common.ToDouble(row.Cells["InvoiceDiscountPercent"].Value);
                    detail.InvoiceDiscount = Common.ToDouble(row.Cells["InvoiceDiscount"].Value);
                    detail.InvoiceTaxableValue = Common.ToDouble(row.Cells["InvoiceTaxableValue"].Value);
                    detail.InvoiceValue = Common.ToDouble(row.Cells["InvoiceValue"].Value);
                    detail.CGSTPercent = Common.ToDouble(row.Cells["CGSTPercent"].Value);
                    detail.CGSTAmount = Common.ToDouble(row.Cells["CGSTAmount"].Value);
                    detail.SGSTPercent = Common.ToDouble(row.Cells["SGSTPercent"].Value);
                    detail.SGSTAmount = Common.ToDouble(row.Cells["SGSTAmount"].Value);
                    detail.IGSTPercent = Common.ToDouble(row.Cells["IGSTPercent"].Value);
                    detail.IGSTAmount = Common.ToDouble(row.Cells["IGSTAmount"].Value);
                    detail.InvoiceNetAmount = Common.ToDouble(row.Cells["InvoiceNetAmount"].Value);
                    detail.RowIndex = rowIndex;

                    // The new detail ID is written back to the grid so the rows match the stored
                    // lines after the save.
                    row.Cells["InvoiceDetailID"].Value = invoiceDC.SaveInvoiceDetailsV2(detail, dbTransaction);
                }

                // The form is updated only after the commit, so a failed save leaves lblInvoiceID
                // as it was.
                dbTransaction.Commit();

                // A new invoice now carries its real ID and number; SearchedInvoiceID is set so
                // later printing or searching refers to this invoice.
                lblInvoiceID.Text = invoice.InvoiceID.ToString();
                txtInvoiceNumber.Text = invoice.InvoiceNo;
                GlobalClass.SearchedInvoiceID = invoice.InvoiceID;
                DeletedRecords = "";

                SetControlsEnabled(false);
                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
            }
            catch (Exception ex)
            {
                // Rollback undoes the header and any lines written; the error text is shown and
                // the form stays editable.
                if (dbTransaction != null)
                    dbTransaction.Rollback();
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                // The connection may never have opened if the failure came earlier, hence the
                // state check.
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the invoice named by lblInvoiceID and returns the form to
        /// a blank, locked state; any error is shown and the form is left as it was.
        /// </summary>
        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            var dr = RadMessageBox.Show("Are you sure you wish to delete this Invoice permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, RadMessageIcon.Question);
            if (dr != DialogResult.Yes)
                return;

            try
            {
                // The ID is read from the label, so a new unsaved invoice passes 0.
                invoiceDC.DeleteInvoice(Common.ToInt(lblInvoiceID.Text));
                ClearAllFields();
                SetControlsEnabled(false);
                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Shows the GST invoice report for the invoice in lblInvoiceID.
        /// </summary>
        private void toolStripControl1_ActionPrintClick(object sender, EventArgs e)
        {
            // The report viewer reads the report type and the invoice from GlobalClass.
            GlobalClass.SearchedInvoiceID = Common.ToInt(lblInvoiceID.Text);
            GlobalClass.ReportType = ReportType.InvoiceReportGST;
            Framework.Controllers.ApplicationController.FormController.ShowForm("ucReportViewer", "", true, "", new List<object>());
        }

        /// <summary>
        /// Opens the search form and loads whatever invoice it picked.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            // Zeroed first so that closing the search without a pick leaves 0 and nothing is
            // loaded.
            GlobalClass.SearchedInvoiceID = 0;
            Framework.Controllers.ApplicationController.FormController.ShowForm("ucInvoiceSearch", "Invoice Search", true, "", new List<object>());

            // Read right after ShowForm returns, so the search form must set the ID before it
            // closes.
            if (GlobalClass.SearchedInvoiceID > 0)
            {
                ClearAllFields();
                GetInvoiceByID(GlobalClass.SearchedInvoiceID);
                SetControlsEnabled(false);
                toolStripControl1.EnableDisableButtons(DataEditMode.Search);
            }
        }

        /// <summary>
        /// Discards changes by locking the controls and clearing the form; nothing is saved.
        /// </summary>
        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            SetControlsEnabled(false);
            ClearAllFields();
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        /// <summary>
        /// Renders the invoice report to a PDF in memory and hands it to the email form, addressed
        /// to the selected customer's email.
        /// </summary>
        private void toolStripControl1_ActionEmailClick(object sender, EventArgs e)
        {
            try
            {
                var invoiceID = Common.ToInt(lblInvoiceID.Text);
                // Reads the customer's contact record again at send time; a blank email address
                // stops here with a warning.
                var toEmail = contactDC.GetContactByID(Common.ToInt(cmbCustomer.SelectedValue)).ContactEmail;
                if (string.IsNullOrWhiteSpace(toEmail))
                {
                    RadMessageBox.Show("Invalid recipient email address", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                // Passes the report's ReportCustomer value when an entry named after the GST
                // invoice report exists, otherwise an empty string.
                var rpt = GlobalClass.ReportList.Find(x => x.ReportName == ReportType.InvoiceReportGST.ToString());
                var reportData = new ReportDC().GetInvoiceReport((rpt != null) ? rpt.ReportCustomer : "", invoiceID, "");

                var invoiceReport = new BellaLix.Reports.Crystal.InvoiceReportGST();
                invoiceReport.SetDataSource(reportData);
                invoiceReport.VerifyDatabase();

                // The export stream is copied into a MemoryStream that is handed to the email form
                // as its attachment.
                var memoryStream = new System.IO.MemoryStream();
                invoiceReport.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat).CopyTo(memoryStream);
                // Rewound to the start so the email form reads the whole PDF from the beginning.
                memoryStream.Position = 0;

                GlobalClass.SearchedInvoiceID = invoiceID;
                // Parameters are positional: the report type, the PDF stream, then a title and a
                // file name both built from the invoice number.
                var parameters = new List<object>();
                parameters.Add(ReportType.InvoiceReportGST);
                parameters.Add(memoryStream);
                parameters.Add("Invoice - [" + txtInvoiceNumber.Text + "]");
                parameters.Add("Invoice - [" + txtInvoiceNumber.Text + "].pdf");

                Framework.Controllers.ApplicationController.FormController.ShowForm("ucEmail", "Email", true, "", parameters);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Opens the required-fields editor for the Invoice module, the same module that Save
        /// checks with FormValidator.
        /// </summary>
        private void toolStripControl1_ActionRequiredClick(object sender, EventArgs e)
        {
            // The editor reads the module from GlobalClass instead of taking a parameter.
            GlobalClass.CurrentModule = ModuleName.Invoice;
            Framework.Controllers.ApplicationController.FormController.ShowForm("ucRequiredFields", "Set Required Fields", true, "", new List<object>());
        }

        /// <summary>
        /// Writes the invoice's export lines to a CSV file the user chooses, with a header row of
        /// column names and every field passed through CsvField.
        /// </summary>
        private void toolStripControl1_ActionExportCSVClick(object sender, EventArgs e)
        {
            try
            {
                // Only the first table of the returned data set is exported.
                var lines = invoiceDC.GetInvoiceDetailsForExport(Common.ToInt(lblInvoiceID.Text)).Tables[0];

                var sfd = new SaveFileDialog();
                sfd.Filter = "Invoice Exports (*.csv)|*.csv";
                // The suggested name carries the invoice number and the current time, down to
                // seconds, so repeated exports get distinct names.
                sfd.FileName = "InvoiceExport_" + txtInvoiceNumber.Text + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    var csv = new System.Text.StringBuilder();
                    var header = new List<string>();
                    // Column names are escaped like data, so a name containing a comma stays a
                    // single header field.
                    foreach (System.Data.DataColumn column in lines.Columns)
                        header.Add(CsvField(column.ColumnName));
                    csv.AppendLine(string.Join(",", header));
                    foreach (System.Data.DataRow line in lines.Rows)
                        csv.AppendLine(string.Join(",", Array.ConvertAll<object, string>(line.ItemArray, CsvField)));
                    // File.WriteAllText with no encoding argument writes UTF-8 without a
                    // byte-order mark and overwrites an existing file.
                    System.IO.File.WriteAllText(sfd.FileName, csv.ToString());
                    this.Cursor = Cursors.Default;
                    RadMessageBox.Show("Invoice exported successfully.", "", MessageBoxButtons.OK, RadMessageIcon.Info);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Writes the loaded invoice and its lines to an XML file the user chooses; a new unsaved
        /// invoice is refused.
        /// </summary>
        private void toolStripControl1_ActionExportXMLClick(object sender, EventArgs e)
        {
            var invoiceID = Common.ToInt(lblInvoiceID.Text);
            // ID 0 means no invoice is loaded, so there is nothing to export.
            if (invoiceID == 0)
            {
                RadMessageBox.Show("Please search an invoice to export.", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }

            try
            {
                var ds = invoiceDC.GetInvoiceByIDForExport(invoiceID);
                ds.DataSetName = "InvoiceExport";
                // Renaming the data set and its first two tables sets the XML element names: a
                // root InvoiceExport holding tblInvoice and tblInvoiceDetail elements.
                ds.Tables[0].TableName = "tblInvoice";
                ds.Tables[1].TableName = "tblInvoiceDetail";

                var sfd = new SaveFileDialog();
                sfd.Filter = "Invoice Exports (*.xml)|*.xml";
                sfd.FileName = "InvoiceExport_" + txtInvoiceNumber.Text + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // DataSet.WriteXml with only a path writes the data without an inline schema.
                    ds.WriteXml(sfd.FileName);
                    this.Cursor = Cursors.Default;
                    RadMessageBox.Show("Invoice exported successfully.", "", MessageBoxButtons.OK, RadMessageIcon.Info);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Asks the data layer to copy the current invoice, then loads and shows the copy in view
        /// mode.
        /// </summary>
        private void toolStripControl1_ActionDuplicateClick(object sender, EventArgs e)
        {
            try
            {
                // A result of 0 or less counts as no copy, and the form is left unchanged without
                // a message.
                var newInvoiceID = invoiceDC.DuplicateInvoice(Common.ToInt(lblInvoiceID.Text));
                if (newInvoiceID > 0)
                {
                    ClearAllFields();
                    // The message below reads the number from the label that this load fills, so
                    // it names the new invoice.
                    GetInvoiceByID(newInvoiceID);
                    GlobalClass.SearchedInvoiceID = newInvoiceID;
                    SetControlsEnabled(false);
                    toolStripControl1.EnableDisableButtons(DataEditMode.Search);
                    RadMessageBox.Show("Invoice duplicated with Invoice Number '" + txtInvoiceNumber.Text + "'", "", MessageBoxButtons.OK, RadMessageIcon.Info);
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Opens a WhatsApp chat with the customer's first mobile number, pre-filled with the
        /// invoice number, date and net amount.
        /// </summary>
        private void toolStripControl1_ActionWhatsAppClick(object sender, EventArgs e)
        {
            try
            {
                var mobile = contactDC.GetContactByID(Common.ToInt(cmbCustomer.SelectedValue)).ContactPhone.Mobile1;
                // In international form: digits only, no leading 0, and a 10-digit (Indian) number takes 91.
                mobile = new string(Array.FindAll(mobile.ToCharArray(), char.IsDigit)).TrimStart('0');
                // Example: "098765 43210" becomes "09876543210", then "9876543210" after the
                // leading zero goes, ten digits, and finally "919876543210". Fewer than ten digits
                // after trimming is rejected.
                if (mobile.Length < 10)
                {
                    RadMessageBox.Show("Invalid recipient mobile number", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }
                // Numbers longer than ten digits are kept as they are.
                if (mobile.Length == 10)
                    mobile = "91" + mobile;

                // The net amount is formatted with two decimals; Uri.EscapeDataString below
                // percent-encodes spaces, brackets and commas so the text survives in the link.
                var message = "Invoice - [" + txtInvoiceNumber.Text + "] dated " + dtpInvoiceDate.Value.ToString("dd-MMM-yyyy") + ", net amount " + txtNetAmount.Value.ToString("0.00");
                var url = "https://wa.me/" + mobile + "?text=" + Uri.EscapeDataString(message);
                // WhatsApp's click-to-chat link goes to the system's URL handler.
                OpenWithSystem(url);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        #endregion
    }
}
