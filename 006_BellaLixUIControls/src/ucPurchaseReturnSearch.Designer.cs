namespace BellaLix.UI.Controls
{
    partial class ucPurchaseReturnSearch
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.rgPurchaseReturnList = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseReturnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseReturnList.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(52, 46);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(300, 20);
            this.cmbCustomer.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Name";
            // 
            // rgPurchaseReturnList
            // 
            this.rgPurchaseReturnList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgPurchaseReturnList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgPurchaseReturnList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgPurchaseReturnList.Location = new System.Drawing.Point(3, 72);
            // 
            // 
            // 
            this.rgPurchaseReturnList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgPurchaseReturnList.MasterTemplate.AllowAddNewRow = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowCellContextMenu = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowColumnChooser = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowColumnReorder = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowColumnResize = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowDeleteRow = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowDragToGroup = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgPurchaseReturnList.MasterTemplate.AllowRowResize = false;
            this.rgPurchaseReturnList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "PurchaseReturnID";
            gridViewTextBoxColumn1.HeaderText = "PurchaseReturnID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "PurchaseReturnID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "PurchaseReturnDate";
            gridViewTextBoxColumn2.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn2.HeaderText = "Date";
            gridViewTextBoxColumn2.Name = "PurchaseReturnDate";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 130;
            gridViewTextBoxColumn3.FieldName = "CompanyName";
            gridViewTextBoxColumn3.HeaderText = "Supplier";
            gridViewTextBoxColumn3.Name = "CompanyName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 300;
            gridViewTextBoxColumn4.FieldName = "TotalQuantity";
            gridViewTextBoxColumn4.FormatString = "{0:###,###}";
            gridViewTextBoxColumn4.HeaderText = "Total Qty";
            gridViewTextBoxColumn4.Name = "TotalQuantity";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn4.Width = 130;
            gridViewTextBoxColumn5.FieldName = "GrossAmount";
            gridViewTextBoxColumn5.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn5.HeaderText = "Total Amount";
            gridViewTextBoxColumn5.Name = "GrossAmount";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 130;
            this.rgPurchaseReturnList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            this.rgPurchaseReturnList.MasterTemplate.EnableGrouping = false;
            this.rgPurchaseReturnList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgPurchaseReturnList.Name = "rgPurchaseReturnList";
            this.rgPurchaseReturnList.ReadOnly = true;
            // 
            // 
            // 
            this.rgPurchaseReturnList.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 39, 240, 150);
            this.rgPurchaseReturnList.ShowGroupPanel = false;
            this.rgPurchaseReturnList.ShowGroupPanelScrollbars = false;
            this.rgPurchaseReturnList.Size = new System.Drawing.Size(794, 325);
            this.rgPurchaseReturnList.TabIndex = 8;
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
            // ucPurchaseReturnSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rgPurchaseReturnList);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.label1);
            this.Name = "ucPurchaseReturnSearch";
            this.Size = new System.Drawing.Size(800, 400);
            this.Load += new System.EventHandler(this.ucPurchaseReturnSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseReturnList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseReturnList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadGridView rgPurchaseReturnList;
        private ToolStripControl toolStripControl1;
    }
}
