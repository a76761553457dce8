namespace BellaLix.UI.Controls
{
    partial class ucChallanSearch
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.rgChallanDetails = new Telerik.WinControls.UI.RadGridView();
            this.rcbPaymentFlag = new Telerik.WinControls.UI.RadDropDownList();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgChallanDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgChallanDetails.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbPaymentFlag)).BeginInit();
            this.SuspendLayout();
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
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(52, 46);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(300, 20);
            this.cmbCustomer.TabIndex = 1;
            // 
            // rgChallanDetails
            // 
            this.rgChallanDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgChallanDetails.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgChallanDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgChallanDetails.Location = new System.Drawing.Point(3, 72);
            // 
            // 
            // 
            this.rgChallanDetails.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgChallanDetails.MasterTemplate.AllowAddNewRow = false;
            this.rgChallanDetails.MasterTemplate.AllowCellContextMenu = false;
            this.rgChallanDetails.MasterTemplate.AllowColumnChooser = false;
            this.rgChallanDetails.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgChallanDetails.MasterTemplate.AllowColumnReorder = false;
            this.rgChallanDetails.MasterTemplate.AllowColumnResize = false;
            this.rgChallanDetails.MasterTemplate.AllowDeleteRow = false;
            this.rgChallanDetails.MasterTemplate.AllowDragToGroup = false;
            this.rgChallanDetails.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgChallanDetails.MasterTemplate.AllowRowResize = false;
            this.rgChallanDetails.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "ChallanID";
            gridViewTextBoxColumn1.HeaderText = "ChallanID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ChallanID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "CustomerID";
            gridViewTextBoxColumn2.HeaderText = "CustomerID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "CustomerID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "ChallanNo";
            gridViewTextBoxColumn3.HeaderText = "Challan No";
            gridViewTextBoxColumn3.Name = "ChallanNo";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "ChallanDate";
            gridViewTextBoxColumn4.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn4.HeaderText = "Challan Date";
            gridViewTextBoxColumn4.Name = "ChallanDate";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.FieldName = "ContactCompanyName";
            gridViewTextBoxColumn5.HeaderText = "Company Name";
            gridViewTextBoxColumn5.Name = "ContactCompanyName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 400;
            gridViewTextBoxColumn6.FieldName = "NetAmount";
            gridViewTextBoxColumn6.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Net Amount";
            gridViewTextBoxColumn6.Name = "NetAmount";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 100;
            this.rgChallanDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.rgChallanDetails.MasterTemplate.EnableGrouping = false;
            this.rgChallanDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgChallanDetails.Name = "rgChallanDetails";
            this.rgChallanDetails.ReadOnly = true;
            // 
            // 
            // 
            this.rgChallanDetails.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 39, 240, 150);
            this.rgChallanDetails.ShowGroupPanel = false;
            this.rgChallanDetails.ShowGroupPanelScrollbars = false;
            this.rgChallanDetails.Size = new System.Drawing.Size(794, 325);
            this.rgChallanDetails.TabIndex = 4;
            // 
            // rcbPaymentFlag
            // 
            this.rcbPaymentFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rcbPaymentFlag.DropDownHeight = 60;
            this.rcbPaymentFlag.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rcbPaymentFlag.Location = new System.Drawing.Point(358, 46);
            this.rcbPaymentFlag.Name = "rcbPaymentFlag";
            this.rcbPaymentFlag.Size = new System.Drawing.Size(100, 20);
            this.rcbPaymentFlag.TabIndex = 2;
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
            // ucChallanSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rcbPaymentFlag);
            this.Controls.Add(this.rgChallanDetails);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.label1);
            this.Name = "ucChallanSearch";
            this.Size = new System.Drawing.Size(800, 400);
            this.Load += new System.EventHandler(this.ChallanSearchControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgChallanDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgChallanDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbPaymentFlag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private Telerik.WinControls.UI.RadGridView rgChallanDetails;
        private Telerik.WinControls.UI.RadDropDownList rcbPaymentFlag;
        private ToolStripControl toolStripControl1;
    }
}
