namespace BellaLix.UI.Controls
{
    public partial class ucRMPaymentSearch
    {
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadGridView rgvPaymentList;
        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private System.Windows.Forms.Label label1;
        private ToolStripControl toolStripControl1;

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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rgvPaymentList = new Telerik.WinControls.UI.RadGridView();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // rgvPaymentList
            // 
            this.rgvPaymentList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvPaymentList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgvPaymentList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgvPaymentList.Location = new System.Drawing.Point(3, 72);
            this.rgvPaymentList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgvPaymentList.MasterTemplate.AllowAddNewRow = false;
            this.rgvPaymentList.MasterTemplate.AllowCellContextMenu = false;
            this.rgvPaymentList.MasterTemplate.AllowColumnChooser = false;
            this.rgvPaymentList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgvPaymentList.MasterTemplate.AllowColumnReorder = false;
            this.rgvPaymentList.MasterTemplate.AllowColumnResize = false;
            this.rgvPaymentList.MasterTemplate.AllowDeleteRow = false;
            this.rgvPaymentList.MasterTemplate.AllowDragToGroup = false;
            this.rgvPaymentList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgvPaymentList.MasterTemplate.AllowRowResize = false;
            this.rgvPaymentList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.FieldName = "PaymentID";
            gridViewTextBoxColumn1.HeaderText = "RMPaymentID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "RMPaymentID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.FieldName = "CustomerID";
            gridViewTextBoxColumn2.HeaderText = "CustomerID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "CustomerID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn3.FieldName = "PaymentNo";
            gridViewTextBoxColumn3.HeaderText = "Payment No";
            gridViewTextBoxColumn3.Name = "PaymentNo";
            gridViewTextBoxColumn3.Width = 75;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.FieldName = "PaymentDate";
            gridViewTextBoxColumn4.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn4.HeaderText = "Date";
            gridViewTextBoxColumn4.Name = "PaymentDate";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.FieldName = "CompanyName";
            gridViewTextBoxColumn5.HeaderText = "Customer";
            gridViewTextBoxColumn5.Name = "CompanyName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 250;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.FieldName = "GrossTotal";
            gridViewTextBoxColumn6.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Gross Total";
            gridViewTextBoxColumn6.Name = "GrossTotal";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.AllowSort = false;
            gridViewTextBoxColumn7.FieldName = "Cash";
            gridViewTextBoxColumn7.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "Cash";
            gridViewTextBoxColumn7.Name = "Cash";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.FieldName = "Cheque";
            gridViewTextBoxColumn8.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn8.HeaderText = "Cheque";
            gridViewTextBoxColumn8.Name = "Cheque";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.FieldName = "Discount";
            gridViewTextBoxColumn9.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn9.HeaderText = "Discount";
            gridViewTextBoxColumn9.Name = "Discount";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn9.Width = 100;
            this.rgvPaymentList.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgvPaymentList.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgvPaymentList.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgvPaymentList.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.rgvPaymentList.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.rgvPaymentList.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.rgvPaymentList.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.rgvPaymentList.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.rgvPaymentList.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.rgvPaymentList.MasterTemplate.EnableGrouping = false;
            this.rgvPaymentList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgvPaymentList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgvPaymentList.Name = "rgvPaymentList";
            this.rgvPaymentList.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 39, 240, 150);
            this.rgvPaymentList.ShowGroupPanel = false;
            this.rgvPaymentList.ShowGroupPanelScrollbars = false;
            this.rgvPaymentList.Size = new System.Drawing.Size(844, 375);
            this.rgvPaymentList.TabIndex = 12;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(60, 46);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(350, 20);
            this.cmbCustomer.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "Supplier";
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
            this.toolStripControl1.Size = new System.Drawing.Size(850, 40);
            this.toolStripControl1.TabIndex = 15;
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionSelectClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            // 
            // ucRMPaymentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rgvPaymentList);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.label1);
            this.Name = "ucRMPaymentSearch";
            this.Size = new System.Drawing.Size(850, 450);
            this.Load += new System.EventHandler(this.ucRMPaymentSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
