namespace BellaLix.UI.Controls
{
    partial class ucTransportList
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rgTransportList = new Telerik.WinControls.UI.RadGridView();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgTransportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTransportList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // rgTransportList
            // 
            this.rgTransportList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgTransportList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgTransportList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgTransportList.Location = new System.Drawing.Point(3, 72);
            // 
            // 
            // 
            this.rgTransportList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgTransportList.MasterTemplate.AllowAddNewRow = false;
            this.rgTransportList.MasterTemplate.AllowCellContextMenu = false;
            this.rgTransportList.MasterTemplate.AllowColumnChooser = false;
            this.rgTransportList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgTransportList.MasterTemplate.AllowColumnReorder = false;
            this.rgTransportList.MasterTemplate.AllowColumnResize = false;
            this.rgTransportList.MasterTemplate.AllowDeleteRow = false;
            this.rgTransportList.MasterTemplate.AllowDragToGroup = false;
            this.rgTransportList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgTransportList.MasterTemplate.AllowRowResize = false;
            this.rgTransportList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "TransportID";
            gridViewTextBoxColumn1.HeaderText = "TransportID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "TransportID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "TransportDocNo";
            gridViewTextBoxColumn2.HeaderText = "Doc No.";
            gridViewTextBoxColumn2.Name = "TransportDocNo";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 120;
            gridViewTextBoxColumn3.FieldName = "TransportDocDate";
            gridViewTextBoxColumn3.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn3.HeaderText = "Date";
            gridViewTextBoxColumn3.Name = "TransportDocDate";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "TransportCustomer";
            gridViewTextBoxColumn4.HeaderText = "Customer Name";
            gridViewTextBoxColumn4.Name = "TransportCustomer";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 400;
            this.rgTransportList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.rgTransportList.MasterTemplate.EnableGrouping = false;
            this.rgTransportList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgTransportList.Name = "rgTransportList";
            this.rgTransportList.ReadOnly = true;
            // 
            // 
            // 
            this.rgTransportList.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 39, 240, 150);
            this.rgTransportList.ShowGroupPanel = false;
            this.rgTransportList.ShowGroupPanelScrollbars = false;
            this.rgTransportList.Size = new System.Drawing.Size(725, 325);
            this.rgTransportList.TabIndex = 13;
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
            this.toolStripControl1.ShowPurchaseOrderButton = false;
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
            // ucTransportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rgTransportList);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.label1);
            this.Name = "ucTransportList";
            this.Size = new System.Drawing.Size(730, 400);
            this.Load += new System.EventHandler(this.ucTransportList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgTransportList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTransportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgTransportList;
        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private System.Windows.Forms.Label label1;
        private ToolStripControl toolStripControl1;
    }
}
