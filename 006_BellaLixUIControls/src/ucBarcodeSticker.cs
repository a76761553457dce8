/*
 * Lets the user fill a grid of products, each with a color, size, barcode and quantity, and print
 * barcode stickers for them. On load the grid's three drop-down columns get full lookup lists.
 * When the host passes a DataSet as the second argument, the grid is bound to its first table.
 * While a cell is edited, its drop-down is narrowed to the row's product, item group or product,
 * color and size; when an edit ends, the row is refilled from the product number, the chosen size
 * or the chosen barcode. Printing builds one XML sticker record for each blank start slot and for
 * each unit of every row's quantity, writes a PNG barcode image per barcode, hands the XML to
 * ReportDC and opens the report viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security;
using System.Windows.Forms;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Enums;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Barcode.Symbology;
using Application = System.Windows.Forms.Application;

namespace BellaLix.UI.Controls
{
    public class ucBarcodeSticker : CustomUserControl
    {
        /// <summary>
        /// productDC serves both the product-number lookup and the barcode lookup in CellEndEdit.
        /// </summary>
        ProductDC productDC = new ProductDC();
        GeneralDC generalDC = new GeneralDC();
        ItemGroupDC itemGroupDC = new ItemGroupDC();
        /// <summary>
        /// Replaced in Load by the DataSet passed as the second argument; until then it is empty
        /// and the grid is unbound.
        /// </summary>
        DataSet dsStickers = new DataSet();

        private ToolStripControl toolStripControl1;
        private Label label1;
        /// <summary>
        /// Start position on the sticker sheet, limited by the designer to 1 through 40; printing
        /// emits one blank sticker for each position before it.
        /// </summary>
        private NumericUpDown numericUpDown1;
        private RadGridView rgSticker;

        private System.ComponentModel.IContainer components = null;

        public ucBarcodeSticker()
        {
            InitializeComponent();
        }

        private void ucBarcodeSticker_Load(object sender, EventArgs e)
        {
            // The column-level lists let cells that are not being edited show text for their
            // stored IDs. GetLookupValue reads the barcode list to turn a BarcodeID into barcode
            // text.
            PopulateColorList();
            PopulateSize();
            PopulateBarcodeList();

            // Only the second argument is read here, and it must be a DataSet or the cast throws.
            if (Arguments.Count > 1)
            {
                dsStickers = (DataSet)Arguments[1];
                rgSticker.DataSource = dsStickers.Tables[0];
                rgSticker.EndUpdate();
            }
        }

        private void PopulateColorList()
        {
            List<Business.Models.Color> colorList = new Data.Controllers.ColorDC().GetColorList();
            // Cells show ColorDisplayName, while the per-row editor lists show ColorName; both use
            // ColorID as the value.
            var column = (GridViewComboBoxColumn)rgSticker.Columns["ProductColor"];
            column.DataSource = colorList;
            column.DisplayMember = "ColorDisplayName";
            column.ValueMember = "ColorID";
        }

        private void PopulateSize()
        {
            // Sizes use the length text as both display and value, so the cell stores the size
            // string itself, which CellEndEdit matches against the product's parts.
            List<Business.Models.ProductPart> productPartList = itemGroupDC.GetSizeByItemGroupID(-1);
            var column = (GridViewComboBoxColumn)rgSticker.Columns["ProductLength"];
            column.DataSource = productPartList;
            column.DisplayMember = "ProductLength";
            column.ValueMember = "ProductLength";
        }

        private void PopulateBarcodeList()
        {
            // This list is the one GetLookupValue searches; a BarcodeID that is not in it cannot
            // be turned into barcode text for the lookup or the printout.
            List<Business.Models.Barcode> barcodeList = new Data.Controllers.BarcodeDC().GetBarcodeListByProductID(0, 0, "");
            var column = (GridViewComboBoxColumn)rgSticker.Columns["ProductBarcode"];
            column.DataSource = barcodeList;
            column.DisplayMember = "BarCode";
            column.ValueMember = "BarcodeID";
        }

        private void rgSticker_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            // Runs each time a drop-down editor opens and replaces its items with choices for this
            // row only; the column lists set in Load are left as they are for display.
            if (e.Column.Name == "ProductColor")
            {
                List<Business.Models.Color> colorList = new Data.Controllers.ColorDC().GetColorListByProductID(Common.ToInt(e.Row.Cells["ProductID"].Value));
                var ActiveEditor = e.ActiveEditor as RadDropDownListEditor;
                var editor = ActiveEditor.EditorElement as RadDropDownListEditorElement;
                editor.DataSource = colorList;
                editor.DisplayMember = "ColorName";
                editor.ValueMember = "ColorID";
                // Re-selects the cell's current ColorID so that opening the editor keeps the
                // stored value when it is in the narrowed list.
                editor.SelectedValue = Common.ToInt(e.Value);
            }
            else if (e.Column.Name == "ProductLength")
            {
                // Sizes come from the row's item group, which the ProductNumber branch of
                // CellEndEdit stores in the hidden ProductItemGroupID column.
                List<Business.Models.ProductPart> productPartList = itemGroupDC.GetSizeByItemGroupID(Common.ToInt(e.Row.Cells["ProductItemGroupID"].Value));
                var ActiveEditor = e.ActiveEditor as RadDropDownListEditor;
                var editor = ActiveEditor.EditorElement as RadDropDownListEditorElement;
                editor.DataSource = productPartList;
                editor.DisplayMember = "ProductLength";
                editor.ValueMember = "ProductLength";
                editor.SelectedValue = Common.ToString(e.Value);
            }
            else if (e.Column.Name == "ProductBarcode")
            {
                // The barcode choices depend on the color and size already set in the row; an
                // empty or zero value is passed on as it is.
                int ProductID = Common.ToInt(e.Row.Cells["ProductID"].Value);
                int ProductColor = Common.ToInt(e.Row.Cells["ProductColor"].Value);
                string ProductLegth = Common.ToString(e.Row.Cells["ProductLength"].Value);

                List<Business.Models.Barcode> productBarcodeList = new Data.Controllers.BarcodeDC().GetBarcodeListByProductID(ProductID, ProductColor, ProductLegth);
                var ActiveEditor = e.ActiveEditor as RadDropDownListEditor;
                var editor = ActiveEditor.EditorElement as RadDropDownListEditorElement;
                editor.DataSource = productBarcodeList;
                editor.DisplayMember = "BarCode";
                editor.ValueMember = "BarcodeID";
                editor.SelectedValue = Common.ToInt(e.Value);
            }
        }

        private void rgSticker_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            rgSticker.EndEdit();
            rgSticker.EndUpdate();
            string ColumnName = e.Column.Name;

            try
            {
                // The product is fetched by the row's product number on every edit, whatever the
                // column, and the size branch reads its ProductParts. An exception here or in any
                // branch is caught below, and cells already written stay as written.
                Business.Models.Product product = productDC.GetProductDetailsByNumber(Common.ToString(e.Row.Cells["ProductNumber"].Value));
                if (ColumnName == "ProductNumber")
                {
                    // A new product number clears color, barcode, size, name, prices and quantity,
                    // and stores the item group that the size editor lists from.
                    e.Row.Cells["ProductID"].Value = product.ProductID;
                    e.Row.Cells["ProductNumber"].Value = product.ProductNumber;
                    e.Row.Cells["ProductDescription"].Value = product.ProductDescription;
                    e.Row.Cells["ProductName"].Value = string.Empty;
                    e.Row.Cells["ProductColor"].Value = 0;
                    e.Row.Cells["ProductBarcode"].Value = 0;
                    e.Row.Cells["ProductLength"].Value = 0;
                    e.Row.Cells["ProductPrice"].Value = 0d;
                    e.Row.Cells["ProductWholesalePrice"].Value = 0d;
                    e.Row.Cells["ProductSalePrice"].Value = 0d;
                    e.Row.Cells["ProductQty"].Value = 0;
                    e.Row.Cells["ProductItemGroupID"].Value = product.ProductItemGroupID;

                    List<Business.Models.ProductPart> productPartList = itemGroupDC.GetSizeByItemGroupID(product.ProductItemGroupID);
                }
                else if (ColumnName == "ProductLength")
                {
                    string ProductLength = Common.ToString(e.Row.Cells["ProductLength"].Value);
                    if (!string.IsNullOrWhiteSpace(ProductLength))
                    {
                        // The size must match a product part's length exactly, text included. A
                        // size of the item group that the product has no part of has no prices.
                        Business.Models.ProductPart productPart = product.ProductParts.Find(x => x.ProductLength == ProductLength);
                        e.Row.Cells["ProductPrice"].Value = productPart != null ? productPart.ProductMRP : 0d;
                        e.Row.Cells["ProductWholesalePrice"].Value = productPart != null ? productPart.ProductCostPrice : 0d;
                        e.Row.Cells["ProductSalePrice"].Value = productPart != null ? productPart.ProductSalePrice : 0d;
                    }
                }
                else if (e.Column.Name == "ProductBarcode")
                {
                    // The cell holds a BarcodeID, so the barcode text is taken from the column's
                    // lookup list and used to fetch the product, color, size and prices it belongs
                    // to. When no row comes back, the grid row is left as it was.
                    DataTable dt = productDC.GetProductDetailsByBarcode(GetLookupValue("ProductBarcode", e.Row));
                    if (dt.Rows.Count > 0)
                    {
                        DataRow rw = dt.Rows[0];
                        e.Row.Cells["ProductID"].Value = Common.ToInt(rw["ProductID"]);
                        e.Row.Cells["ProductNumber"].Value = Common.ToString(rw["ProductNumber"]);
                        e.Row.Cells["ProductName"].Value = Common.ToString(rw["ProductName"]);
                        e.Row.Cells["ProductDescription"].Value = Common.ToString(rw["ProductDescription"]);
                        e.Row.Cells["ProductColor"].Value = Common.ToInt(rw["ColorID"]);
                        e.Row.Cells["ProductLength"].Value = Common.ToString(rw["ProductLength"]);
                        // Prices from the barcode lookup keep their decimals, as a size change
                        // keeps the part's own price values.
                        e.Row.Cells["ProductPrice"].Value = Common.ToDouble(rw["ProductMRP"]);
                        e.Row.Cells["ProductWholesalePrice"].Value = Common.ToDouble(rw["ProductWholesalePrice"]);
                        e.Row.Cells["ProductSalePrice"].Value = Common.ToDouble(rw["ProductSalePrice"]);
                        // Quantity is reset to 0, so a row filled from a barcode prints nothing
                        // until a quantity is entered.
                        e.Row.Cells["ProductQty"].Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void toolStripControl1_ActionPrintClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Pending edits are committed first so that the last typed value, such as a
                // quantity, is part of the printout.
                rgSticker.EndEdit();
                rgSticker.EndUpdate();

                // Barcode images go into an Images\Barcode folder under the application's start
                // folder, which is created on first use. This path, with its trailing backslash,
                // is also written into each sticker record.
                string imagePath = Application.StartupPath + @"\Images\Barcode\";
                DirectoryInfo dir = new DirectoryInfo(imagePath);
                if (!dir.Exists) dir.Create();

                string xmlStickerInfo = "<root>\n";
                // Blank records fill the positions before the start position: a value of 1 adds
                // none, and 5 adds four before the first real record.
                int iStart = Common.ToInt(numericUpDown1.Value);
                for (int i = 1; i < (iStart); i++)
                {
                    xmlStickerInfo += "  <sticker>\n";
                    xmlStickerInfo += "    <StickerID>0</StickerID>\n";
                    xmlStickerInfo += "    <CompanyID>0</CompanyID>\n";
                    xmlStickerInfo += "    <ProductNumber></ProductNumber>\n";
                    xmlStickerInfo += "    <ProductName></ProductName>\n";
                    xmlStickerInfo += "    <ProductDescription></ProductDescription>\n";
                    xmlStickerInfo += "    <ProductLength></ProductLength>\n";
                    xmlStickerInfo += "    <ProductPrice></ProductPrice>\n";
                    xmlStickerInfo += "    <SerialNumber></SerialNumber>\n";
                    xmlStickerInfo += "    <ProductColorID></ProductColorID>\n";
                    xmlStickerInfo += "    <ProductColor></ProductColor>\n";
                    xmlStickerInfo += "    <ProductBarcode></ProductBarcode>\n";
                    xmlStickerInfo += "    <ProductBarcodePath></ProductBarcodePath>\n";
                    xmlStickerInfo += "    <PriceCode></PriceCode>\n";
                    xmlStickerInfo += "  </sticker>\n";
                }
                foreach (GridViewRowInfo row in rgSticker.Rows)
                {
                    // The barcode text is looked up once per row and shared by all its copies.
                    string BarCode = GetLookupValue("ProductBarcode", row);

                    // One record is written per unit of ProductQty: a quantity of 3 gives three
                    // identical records, and 0 or a negative value gives none.
                    for (int i = Common.ToInt(row.Cells["ProductQty"].Value), j = 1; j <= i; j++)
                    {
                        xmlStickerInfo += "  <sticker>\n";
                        xmlStickerInfo += "    <StickerID>0</StickerID>\n";
                        xmlStickerInfo += "    <CompanyID>" + GlobalClass.SelectedCompanyID + "</CompanyID>\n";
                        // Text fields are XML-escaped with SecurityElement.Escape; the price and
                        // color ID are written as converted, without escaping.
                        xmlStickerInfo += "    <ProductNumber>" + SecurityElement.Escape(Common.ToString(row.Cells["ProductNumber"].Value)) + "</ProductNumber>\n";
                        xmlStickerInfo += "    <ProductName>" + SecurityElement.Escape(Common.ToString(row.Cells["ProductName"].Value)) + "</ProductName>\n";
                        xmlStickerInfo += "    <ProductDescription>" + SecurityElement.Escape(Common.ToString(row.Cells["ProductDescription"].Value)) + "</ProductDescription>\n";
                        xmlStickerInfo += "    <ProductLength>" + SecurityElement.Escape(Common.ToString(row.Cells["ProductLength"].Value)) + "</ProductLength>\n";
                        xmlStickerInfo += "    <ProductPrice>" + Common.ToString(row.Cells["ProductPrice"].Value) + "</ProductPrice>\n";
                        xmlStickerInfo += "    <SerialNumber></SerialNumber>\n";
                        xmlStickerInfo += "    <ProductColorID>" + Common.ToString(row.Cells["ProductColor"].Value) + "</ProductColorID>\n";
                        xmlStickerInfo += "    <ProductColor></ProductColor>\n";
                        xmlStickerInfo += "    <ProductBarcode>" + SecurityElement.Escape(BarCode) + "</ProductBarcode>\n";
                        xmlStickerInfo += "    <ProductBarcodePath>" + SecurityElement.Escape(imagePath) + "</ProductBarcodePath>\n";
                        xmlStickerInfo += "    <PriceCode>" + GeneratePriceCode(row) + "</PriceCode>\n";
                        xmlStickerInfo += "  </sticker>\n";

                        // The image is written again for every copy, each time replacing the same
                        // file named after the barcode; rows without barcode text get no image.
                        if (!string.IsNullOrEmpty(BarCode)) GenerateBarcodeImage(imagePath, BarCode);
                    }
                }
                xmlStickerInfo += "</root>\n";

                ReportDC rptDC = new ReportDC();
                // The whole XML goes in as one string. An exception here skips the report viewer
                // and goes to the message box below.
                rptDC.InsertStickerData(xmlStickerInfo);

                List<object> param = new List<object>();
                // The viewer is chosen by the global report type, so it is set before ShowForm;
                // the parameter list is empty.
                GlobalClass.ReportType = ReportType.BarcodeSticker;
                ApplicationController.FormController.ShowForm("ucReportViewer", "", true, "", param);

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Builds a code from the hidden wholesale and sale prices: each is converted to an
        /// integer, doubled and its digits reversed, and the two are joined with a '0'. For
        /// example, wholesale 125 gives 250, reversed 052, and sale 300 gives 600, reversed 006, so
        /// the code is 0520006. A negative price would put its minus sign last.
        /// </summary>
        private string GeneratePriceCode(GridViewRowInfo row)
        {
            string PriceCode = "";
            string WP = "";
            string SP = "";

            WP = (Common.ToInt(row.Cells["ProductWholesalePrice"].Value) * 2).ToString();
            WP = Reverse(WP);
            SP = (Common.ToInt(row.Cells["ProductSalePrice"].Value) * 2).ToString();
            SP = Reverse(SP);

            PriceCode = WP + '0' + SP;
            return PriceCode;
        }

        /// <summary>
        /// Reverses the string's characters; it is called only on the digit strings from
        /// GeneratePriceCode.
        /// </summary>
        private string Reverse(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        private void GenerateBarcodeImage(string barcodeFilePath, string barcode)
        {
            try
            {
                // The barcode text becomes the file name, so the same barcode always maps to the
                // same file, which is deleted and rewritten on each call.
                string filePath = barcodeFilePath + barcode + ".png";
                if (File.Exists(filePath))
                    File.Delete(filePath);

                Size size = new Size();
                size.Height = 50;
                size.Width = 200;

                // Code 128 with its check character, stretched to fill the 200 by 50 pixel size
                // used for both the control and the PNG.
                Code128 code = new Code128();
                code.Checksum = true;
                code.Stretch = true;

                RadBarcode radBarcode = new RadBarcode();
                radBarcode.Symbology = code;
                radBarcode.Size = size;
                radBarcode.Value = barcode;
                // Loads the element tree of a control that is never added to a form before it is
                // exported.
                radBarcode.LoadElementTree();
                radBarcode.ExportToImage(filePath, size, ImageFormat.Png);
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so printing goes on without this image.
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Turns the value stored in a combo cell into the display text from the column's own list.
        /// Here it serves the ProductBarcode combo column, whose cells store a BarcodeID, not the
        /// hidden ProductBarcode1 text column. It is called both from the edit event and from the
        /// print loop.
        /// </summary>
        private string GetLookupValue(string ColumnName, GridViewRowInfo row)
        {
            var column = rgSticker.Columns[ColumnName] as GridViewComboBoxColumn;
            return Common.ToString(column.GetLookupValue(row.Cells[ColumnName].Value));
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.toolStripControl1 = new ToolStripControl();
            this.rgSticker = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSticker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSticker.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(817, 378);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Start From";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.Location = new System.Drawing.Point(887, 374);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(50, 23);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // toolStripControl1
            // 
            this.toolStripControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripControl1.Location = new System.Drawing.Point(0, 0);
            this.toolStripControl1.Name = "toolStripControl1";
            this.toolStripControl1.ShowAddButton = false;
            this.toolStripControl1.ShowBarcodeButton = false;
            this.toolStripControl1.ShowCancelButton = true;
            this.toolStripControl1.ShowChallanButton = false;
            this.toolStripControl1.ShowClearButton = false;
            this.toolStripControl1.ShowDeleteButton = false;
            this.toolStripControl1.ShowDuplicateButton = false;
            this.toolStripControl1.ShowEditButton = false;
            this.toolStripControl1.ShowEmailButton = false;
            this.toolStripControl1.ShowExcelButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowImportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = true;
            this.toolStripControl1.ShowPurchaseOrderButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = false;
            this.toolStripControl1.ShowSearchButton = false;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(940, 40);
            this.toolStripControl1.TabIndex = 3;
            this.toolStripControl1.ActionPrintClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionPrintClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // rgSticker
            // 
            this.rgSticker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rgSticker.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgSticker.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.rgSticker.Location = new System.Drawing.Point(3, 46);
            // 
            // rgSticker
            // 
            this.rgSticker.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgSticker.MasterTemplate.AllowCellContextMenu = false;
            this.rgSticker.MasterTemplate.AllowColumnChooser = false;
            this.rgSticker.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgSticker.MasterTemplate.AllowColumnReorder = false;
            this.rgSticker.MasterTemplate.AllowColumnResize = false;
            this.rgSticker.MasterTemplate.AllowDragToGroup = false;
            this.rgSticker.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgSticker.MasterTemplate.AllowRowResize = false;
            this.rgSticker.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "ProductID";
            gridViewTextBoxColumn1.HeaderText = "ProductID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ProductID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.FieldName = "ProductBarcode";
            gridViewTextBoxColumn2.HeaderText = "Barcode";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ProductBarcode1";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "ProductNumber";
            gridViewTextBoxColumn3.HeaderText = "Product No";
            gridViewTextBoxColumn3.Name = "ProductNumber";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "ProductName";
            gridViewTextBoxColumn4.HeaderText = "Name";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "ProductName";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.FieldName = "ProductDescription";
            gridViewTextBoxColumn5.HeaderText = "Description";
            gridViewTextBoxColumn5.Name = "ProductDescription";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 300;
            gridViewComboBoxColumn1.FieldName = "ProductColorID";
            gridViewComboBoxColumn1.HeaderText = "Color";
            gridViewComboBoxColumn1.Name = "ProductColor";
            gridViewComboBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn1.Width = 100;
            gridViewComboBoxColumn2.FieldName = "ProductLength";
            gridViewComboBoxColumn2.HeaderText = "Size";
            gridViewComboBoxColumn2.Name = "ProductLength";
            gridViewComboBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn2.Width = 100;
            gridViewComboBoxColumn3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn3.FieldName = "BarcodeID";
            gridViewComboBoxColumn3.HeaderText = "Barcode";
            gridViewComboBoxColumn3.Name = "ProductBarcode";
            gridViewComboBoxColumn3.Width = 100;
            gridViewTextBoxColumn6.DataType = typeof(double);
            gridViewTextBoxColumn6.FieldName = "ProductPrice";
            gridViewTextBoxColumn6.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Price";
            gridViewTextBoxColumn6.Name = "ProductPrice";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.DataType = typeof(double);
            gridViewTextBoxColumn7.FieldName = "ProductWholesalePrice";
            gridViewTextBoxColumn7.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "W. Price";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "ProductWholesalePrice";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.DataType = typeof(double);
            gridViewTextBoxColumn8.FieldName = "ProductSalePrice";
            gridViewTextBoxColumn8.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn8.HeaderText = "S. Price";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "ProductSalePrice";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.DataType = typeof(int);
            gridViewTextBoxColumn9.FieldName = "ProductQty";
            gridViewTextBoxColumn9.FormatString = "{0:###,###}";
            gridViewTextBoxColumn9.HeaderText = "Qty";
            gridViewTextBoxColumn9.Name = "ProductQty";
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.DataType = typeof(int);
            gridViewTextBoxColumn10.FieldName = "ProductItemGroupID";
            gridViewTextBoxColumn10.HeaderText = "ItemGroupID";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "ProductItemGroupID";
            gridViewTextBoxColumn10.ReadOnly = true;
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewComboBoxColumn2);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewComboBoxColumn3);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.rgSticker.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.rgSticker.MasterTemplate.EnableGrouping = false;
            this.rgSticker.MasterTemplate.MultiSelect = true;
            this.rgSticker.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgSticker.Name = "rgSticker";
            this.rgSticker.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 46, 240, 150);
            this.rgSticker.ShowGroupPanel = false;
            this.rgSticker.ShowGroupPanelScrollbars = false;
            this.rgSticker.Size = new System.Drawing.Size(934, 322);
            this.rgSticker.TabIndex = 4;
            this.rgSticker.CellEditorInitialized += new GridViewCellEventHandler(this.rgSticker_CellEditorInitialized);
            this.rgSticker.CellEndEdit += new GridViewCellEventHandler(this.rgSticker_CellEndEdit);
            // 
            // ucBarcodeSticker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgSticker);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucBarcodeSticker";
            this.Size = new System.Drawing.Size(940, 400);
            this.Load += new System.EventHandler(this.ucBarcodeSticker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSticker.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSticker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
