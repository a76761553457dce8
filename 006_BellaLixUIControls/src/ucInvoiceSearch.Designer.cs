using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    partial class ucInvoiceSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.rgInvoiceList = new Telerik.WinControls.UI.RadGridView();
            this.txtProductNo = new Telerik.WinControls.UI.RadTextBox();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteDataSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.Location = new System.Drawing.Point(52, 46);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(300, 20);
            this.cmbCustomer.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // rgInvoiceList
            // 
            this.rgInvoiceList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rgInvoiceList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgInvoiceList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgInvoiceList.Location = new System.Drawing.Point(3, 72);
            // 
            // 
            // 
            this.rgInvoiceList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgInvoiceList.MasterTemplate.AllowAddNewRow = false;
            this.rgInvoiceList.MasterTemplate.AllowCellContextMenu = false;
            this.rgInvoiceList.MasterTemplate.AllowColumnChooser = false;
            this.rgInvoiceList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgInvoiceList.MasterTemplate.AllowColumnReorder = false;
            this.rgInvoiceList.MasterTemplate.AllowColumnResize = false;
            this.rgInvoiceList.MasterTemplate.AllowDeleteRow = false;
            this.rgInvoiceList.MasterTemplate.AllowDragToGroup = false;
            this.rgInvoiceList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgInvoiceList.MasterTemplate.AllowRowResize = false;
            this.rgInvoiceList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "InvoiceID";
            gridViewTextBoxColumn1.HeaderText = "InvoiceID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "InvoiceID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.FieldName = "CustomerID";
            gridViewTextBoxColumn2.HeaderText = "CustomerID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "CustomerID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "InvoiceNo";
            gridViewTextBoxColumn3.HeaderText = "Invoice No";
            gridViewTextBoxColumn3.Name = "InvoiceNo";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "InvoiceDate";
            gridViewTextBoxColumn4.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn4.HeaderText = "Invoice Date";
            gridViewTextBoxColumn4.Name = "InvoiceDate";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.FieldName = "CompanyName";
            gridViewTextBoxColumn5.HeaderText = "Company Name";
            gridViewTextBoxColumn5.Name = "ContactCompanyName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 375;
            gridViewTextBoxColumn6.FieldName = "GrossAmount";
            gridViewTextBoxColumn6.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Gross Amount";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "GrossAmount";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 90;
            gridViewTextBoxColumn7.FieldName = "DiscountAmount";
            gridViewTextBoxColumn7.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "Discount";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "DiscountAmount";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 90;
            gridViewTextBoxColumn8.FieldName = "TaxAmount";
            gridViewTextBoxColumn8.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn8.HeaderText = "Tax";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "TaxAmount";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.Width = 90;
            gridViewTextBoxColumn9.DataType = typeof(int);
            gridViewTextBoxColumn9.FieldName = "TotalQuantity";
            gridViewTextBoxColumn9.FormatString = "{0:####}";
            gridViewTextBoxColumn9.HeaderText = "Quantity";
            gridViewTextBoxColumn9.Name = "TotalQuantity";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 80;
            gridViewTextBoxColumn10.DataType = typeof(double);
            gridViewTextBoxColumn10.FieldName = "NetAmount";
            gridViewTextBoxColumn10.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn10.HeaderText = "Net Amount";
            gridViewTextBoxColumn10.Name = "NetAmount";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn10.Width = 100;
            this.rgInvoiceList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10});
            this.rgInvoiceList.MasterTemplate.EnableGrouping = false;
            this.rgInvoiceList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgInvoiceList.Name = "rgInvoiceList";
            this.rgInvoiceList.ReadOnly = true;
            // 
            // 
            // 
            this.rgInvoiceList.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 39, 240, 150);
            this.rgInvoiceList.ShowGroupPanel = false;
            this.rgInvoiceList.ShowGroupPanelScrollbars = false;
            this.rgInvoiceList.Size = new System.Drawing.Size(794, 325);
            this.rgInvoiceList.TabIndex = 4;
            // 
            // txtProductNo
            // 
            this.txtProductNo.BackColor = System.Drawing.Color.White;
            this.txtProductNo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductNo.Location = new System.Drawing.Point(358, 46);
            this.txtProductNo.MaxLength = 20;
            this.txtProductNo.Name = "txtProductNo";
            this.txtProductNo.Size = new System.Drawing.Size(100, 20);
            this.txtProductNo.TabIndex = 2;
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
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = false;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = true;
            this.toolStripControl1.Size = new System.Drawing.Size(800, 40);
            this.toolStripControl1.TabIndex = 16;
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionSelectClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            // 
            // ucInvoiceSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.txtProductNo);
            this.Controls.Add(this.rgInvoiceList);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.label1);
            this.Name = "ucInvoiceSearch";
            this.Size = new System.Drawing.Size(800, 400);
            this.Load += new System.EventHandler(this.ucInvoiceSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadGridView rgInvoiceList;
        private Telerik.WinControls.UI.RadTextBox txtProductNo;
        private ToolStripControl toolStripControl1;
    }
}
