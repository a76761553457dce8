namespace BellaLix.UI.Controls
{
    partial class ucSaleReturnList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rgSaleReturnDetails = new Telerik.WinControls.UI.RadGridView();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleReturnDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleReturnDetails.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // rgSaleReturnDetails
            // 
            this.rgSaleReturnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgSaleReturnDetails.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgSaleReturnDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSaleReturnDetails.Location = new System.Drawing.Point(3, 72);
            // 
            // 
            // 
            this.rgSaleReturnDetails.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgSaleReturnDetails.MasterTemplate.AllowAddNewRow = false;
            this.rgSaleReturnDetails.MasterTemplate.AllowCellContextMenu = false;
            this.rgSaleReturnDetails.MasterTemplate.AllowColumnChooser = false;
            this.rgSaleReturnDetails.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgSaleReturnDetails.MasterTemplate.AllowColumnReorder = false;
            this.rgSaleReturnDetails.MasterTemplate.AllowColumnResize = false;
            this.rgSaleReturnDetails.MasterTemplate.AllowDeleteRow = false;
            this.rgSaleReturnDetails.MasterTemplate.AllowDragToGroup = false;
            this.rgSaleReturnDetails.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgSaleReturnDetails.MasterTemplate.AllowRowResize = false;
            this.rgSaleReturnDetails.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "SaleReturnID";
            gridViewTextBoxColumn1.HeaderText = "SaleReturnID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "SaleReturnID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "CustomerID";
            gridViewTextBoxColumn2.HeaderText = "CustomerID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "CustomerID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "SaleReturnNo";
            gridViewTextBoxColumn3.HeaderText = "Sale Return No.";
            gridViewTextBoxColumn3.Name = "SaleReturnNo";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "SaleReturnDate";
            gridViewTextBoxColumn4.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn4.HeaderText = "Date";
            gridViewTextBoxColumn4.Name = "SaleReturnDate";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.FieldName = "CompanyName";
            gridViewTextBoxColumn5.HeaderText = "Company Name";
            gridViewTextBoxColumn5.Name = "CompanyName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 300;
            gridViewTextBoxColumn6.FieldName = "TotalQuantity";
            gridViewTextBoxColumn6.HeaderText = "Total Qty";
            gridViewTextBoxColumn6.Name = "TotalQuantity";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.FieldName = "GrossAmount";
            gridViewTextBoxColumn7.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "Gross Amount";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "GrossAmount";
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
            gridViewTextBoxColumn9.FieldName = "NetAmount";
            gridViewTextBoxColumn9.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn9.HeaderText = "Net Amount";
            gridViewTextBoxColumn9.Name = "NetAmount";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn9.Width = 100;
            this.rgSaleReturnDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9});
            this.rgSaleReturnDetails.MasterTemplate.EnableGrouping = false;
            this.rgSaleReturnDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgSaleReturnDetails.Name = "rgSaleReturnDetails";
            this.rgSaleReturnDetails.ReadOnly = true;
            // 
            // 
            // 
            this.rgSaleReturnDetails.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 39, 240, 150);
            this.rgSaleReturnDetails.ShowGroupPanel = false;
            this.rgSaleReturnDetails.ShowGroupPanelScrollbars = false;
            this.rgSaleReturnDetails.Size = new System.Drawing.Size(725, 325);
            this.rgSaleReturnDetails.TabIndex = 13;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(52, 46);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(300, 20);
            this.cmbCustomer.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "Name";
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
            this.toolStripControl1.Size = new System.Drawing.Size(730, 40);
            this.toolStripControl1.TabIndex = 14;
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionSelectClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            // 
            // ucSaleReturnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rgSaleReturnDetails);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.label1);
            this.Name = "ucSaleReturnList";
            this.Size = new System.Drawing.Size(730, 400);
            this.Load += new System.EventHandler(this.ucSaleReturnList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleReturnDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleReturnDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgSaleReturnDetails;
        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private System.Windows.Forms.Label label1;
        private ToolStripControl toolStripControl1;
    }
}
