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
        private RadGridView rgDetails;
        private System.Windows.Forms.TabPage tabPaymentHistory;
        private RadGridView rgPaymentHistory;
        private RadLabel radLabel4;
        private RadSpinEditor txtPackingCharge;
        private RadSpinEditor txtGrossAmount;
        private RadLabel radLabel5;
        private RadSpinEditor txtNetAmount;
        private RadLabel radLabel6;
        private RadGroupBox grpNotes;
        private RadTextBox txtNotes;
        private RadDropDownList cmbValuedBy;
        private RadLabel radLabel7;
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
        private RadTextBox txtBarcode;
        private System.Windows.Forms.PictureBox picImage2;
        private RadDateTimePicker dtpEWayBillDate;
        private RadLabel radLabel15;
        private RadTextBox txtEWayBillNo;
        private RadLabel radLabel16;
        private RadDateTimePicker dtpPOBillDate;
        private RadLabel radLabel17;
        private RadTextBox txtPOBillNo;
        private RadLabel radLabel18;
        private RadDropDownList cmbAddress;
        private RadSpinEditor txtAddDiscountAmount;
        private RadLabel radLabel19;
        private RadSpinEditor txtAddDiscountPercent;
        private RadCheckBox chkPrintMRP;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region MODULE LEVEL VARIABLES

        private BellaLix.Data.Controllers.ContactDC contactDC = new Data.Controllers.ContactDC();
        private BellaLix.Data.Controllers.ProductDC productDC = new Data.Controllers.ProductDC();
        private BellaLix.Data.Controllers.InvoiceDC invoiceDC = new Data.Controllers.InvoiceDC();
        private Data.Controllers.GeneralDC generalDC = new Data.Controllers.GeneralDC();
        private Data.Controllers.TaxDC taxDC = new Data.Controllers.TaxDC();
        private Data.Controllers.BrandDC brandDC = new Data.Controllers.BrandDC();
        private string oldValue = "";
        private List<Tax> TaxList = new List<Tax>();

        private int CustomerType { get; set; }
        private DateTime GSTEffectiveDate { get; set; }
        private bool IsGSTInvoice { get; set; }
        private string DeletedRecords { get; set; }

        #endregion

        #region FORM LOAD EVENTS

        private void ucInvoice_Load(object sender, EventArgs e)
        {
            var UserPermissionList = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            toolStripControl1.SetUserPermissions(UserPermissionList);
            IsGSTInvoice = false;

            cmbValuedBy.Items.Add(new RadListDataItem() { Text = "0", Value = 0 });
            cmbValuedBy.Items.Add(new RadListDataItem() { Text = "1", Value = 1 });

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

        private void cmbCustomer_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            CustomerType = 0;
            txtCustomerDetails.Text = "";
            lblBillingName.Text = "";
            txtNotes.Text = "";

            if (cmbCustomer.SelectedIndex > 0)
            {
                var contact = contactDC.GetContactByID(Common.ToInt(cmbCustomer.SelectedValue));

                cmbAddress.DisplayMember = "AddressLine1";
                cmbAddress.ValueMember = "AddressID";
                cmbAddress.DataSource = contactDC.GetContactAddressListForDisplay(contact);

                lblBillingName.Text = contact.ContactBillingName;
                txtNotes.Text = contact.ContactNotes;
                cmbTransportType.SelectedValue = contact.ContactTransportType;
                cmbTransporter.SelectedValue = contact.ContactTransporter;
                cmbBroker.SelectedValue = contact.ContactBroker;
                txtDiscountPercent.Value = Common.ToDecimal(contact.ContactDiscountPercent);
                txtCreditDays.Value = contact.ContactCreditDays;
                txtCreditLimit.Value = Common.ToDecimal(contact.ContactCreditLimit);
                CustomerType = contact.ContactCustomerType;
                CalculateGridTotals();
            }
        }

        private void cmbTransportType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            cmbTransporter.Enabled = false;
            if (cmbTransporter.Items.Count > 0)
                cmbTransporter.SelectedIndex = 0;

            if (cmbTransportType.SelectedIndex > 0)
            {
                if (Common.ToInt(cmbTransportType.SelectedValue) == generalDC.GetReferenceIdByName("TransportTypeTransport"))
                    cmbTransporter.Enabled = true;
            }
        }

        private void txtDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            CalculateGridTotals();
        }

        private void txtPackingCharge_ValueChanged(object sender, EventArgs e)
        {
            CalculateTotals();
        }

        private void chkExport_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            CalculateTotals();
        }

        private void cmbBroker_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            txtBrokerPercent.Value = 0;
            if (cmbBroker.SelectedIndex > 0)
            {
                var contact = contactDC.GetContactByID(Common.ToInt(cmbBroker.SelectedValue));
                txtBrokerPercent.Value = Common.ToDecimal(contact.ContactCommissionPercent);
            }
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            var isExistingItem = false;
            try
            {
                if (txtBarcode.Text.Trim().Length >= 9)
                {
                    var productData = productDC.GetProductDetailsByBarcode(Common.ToString(txtBarcode.Text.Trim()));
                    if (productData.Rows.Count > 0)
                    {
                        if (AppConfig.BarcodeRowAddType == BarcodeRowAddType.AllwaysAddNew.ToString())
                        {
                            isExistingItem = false;
                        }
                        else if (AppConfig.BarcodeRowAddType == BarcodeRowAddType.UpdateLast.ToString())
                        {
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

                        if (!isExistingItem)
                        {
                            var row = rgDetails.Rows.AddNew();
                            row.Cells["ProductBarcode"].Value = Common.ToString(productData.Rows[0]["Barcode"]);
                            row.Cells["ProductNumber"].Value = Common.ToString(productData.Rows[0]["ProductNumber"]);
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
                        CalculateGridTotals();
                    }
                    txtBarcode.Text = "";
                }
            }
            catch (Exception oException)
            {
                throw oException;
            }
        }

        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            string key = "1234567890";
            if (!key.Contains(Common.ToString(e.KeyChar)) && Common.ToString(e.KeyChar) != "\b")
                e.Handled = true;
        }

        private void rgDetails_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        private void rgDetails_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "ProductColorID")
            {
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
                var productSizeList = new SizeDC().GetSizeListByProductID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                RadDropDownListEditor radDropDownListEditor = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement ddlElement = radDropDownListEditor.EditorElement as RadDropDownListEditorElement;
                ddlElement.DataSource = productSizeList;
                ddlElement.DisplayMember = "ProductToProductLength";
                ddlElement.ValueMember = "ProductToProductLength";
                ddlElement.SelectedValue = Common.ToString(e.Value);
            }
        }

        private void rgDetails_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            var product = new Product();
            try
            {
                rgDetails.EndEdit();
                rgDetails.EndUpdate();

                var value = Common.ToString(e.Value);
                if (value == oldValue)
                    return;

                switch (e.Column.FieldName)
                {
                    case "ProductNumber":
                        product = productDC.GetProductDetailsByNumber(Common.ToString(e.Value));
                        PopulateProductDetails(e.Row, product, 0);
                        break;

                    case "ProductColorID":
                        product = productDC.GetProductDetailsByID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                        PopulateProductDetails(e.Row, product, Common.ToInt(e.Value));
                        break;

                    case "ProductLength":
                        e.Row.Cells["InvoiceCostPrice"].Value = 0;
                        e.Row.Cells["InvoiceSalePrice"].Value = 0;
                        e.Row.Cells["InvoiceMRP"].Value = 0;

                        var productRateBySize = productDC.GetProductRateBySize(Common.ToInt(e.Row.Cells["ProductID"].Value), Common.ToString(e.Row.Cells["ProductLength"].Value));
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

        private void rgDetails_DefaultValuesNeeded(object sender, GridViewRowEventArgs e)
        {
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

        private void rgDetails_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateGridTotals();
        }

        private void rgDetails_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            CalculateTotals();
        }

        private void rgDetails_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            DeletedRecords += Common.ToString(e.Rows[0].Cells["InvoiceDetailID"].Value) + ",";
        }

        #endregion

        #region OTHER METHODS

        /// <summary>
        /// Calculating Grid Total
        /// </summary>
        private void CalculateGridTotals()
        {
            rgDetails.EndEdit();
            rgDetails.EndUpdate();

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
                Discount = Math.Round(SalePrice * (DiscountPercent / 100), 2);
                TaxableValue = SalePrice - Discount;

                Value = TaxableValue * Quantity;

                item.Cells["InvoiceDiscountPercent"].Value = DiscountPercent;
                item.Cells["InvoiceDiscount"].Value = Discount;
                item.Cells["InvoiceTaxableValue"].Value = TaxableValue;
                item.Cells["InvoiceValue"].Value = Value;

                CalculateTax(item);

                item.Cells["InvoiceNetAmount"].Value = Math.Round(
                    Value + Common.ToDouble(item.Cells["CGSTAmount"].Value) +
                    Common.ToDouble(item.Cells["SGSTAmount"].Value) +
                    Common.ToDouble(item.Cells["IGSTAmount"].Value), 2);
            }

            CalculateTotals();
            rgDetails.EndEdit();
            rgDetails.EndUpdate();
        }

        private void ClearAllFields()
        {
            rgDetails.DataSource = null;
            rgDetails.Rows.Clear();
            rgPaymentHistory.DataSource = null;
            rgPaymentHistory.Rows.Clear();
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
            txtAddDiscountPercent.Value = 0;
            txtAddDiscountAmount.Value = 0;
            txtNotes.Text = "";
            txtBarcode.Text = "";
            DeletedRecords = "";
        }

        #endregion
    }
}
