namespace BellaLix.UI.Controls
{
    partial class ucRMPurchaseReturnSearch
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rgRMPurchaseReturnList = new Telerik.WinControls.UI.RadGridView();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseReturnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseReturnList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            this.SuspendLayout();
            // 
            // rgRMPurchaseReturnList
            // 
            this.rgRMPurchaseReturnList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgRMPurchaseReturnList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgRMPurchaseReturnList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgRMPurchaseReturnList.Location = new System.Drawing.Point(6, 72);
            // 
            // 
            // 
            this.rgRMPurchaseReturnList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowAddNewRow = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowCellContextMenu = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowColumnChooser = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowColumnReorder = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowColumnResize = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowDeleteRow = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowDragToGroup = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AllowRowResize = false;
            this.rgRMPurchaseReturnList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "RMPurchaseReturnID";
            gridViewTextBoxColumn1.HeaderText = "RMPurchaseReturnID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "RMPurchaseReturnID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "RMPurchaseReturnSupplierID";
            gridViewTextBoxColumn2.HeaderText = "RMPurchaseReturnSupplierID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "RMPurchaseReturnSupplierID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "RMPurchaseReturnNo";
            gridViewTextBoxColumn3.HeaderText = "Debit Note No";
            gridViewTextBoxColumn3.Name = "RMPurchaseReturnNo";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 120;
            gridViewTextBoxColumn4.FieldName = "RMPurchaseReturnDate";
            gridViewTextBoxColumn4.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn4.HeaderText = "Date";
            gridViewTextBoxColumn4.Name = "RMPurchaseReturnDate";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 120;
            gridViewTextBoxColumn5.FieldName = "CompanyName";
            gridViewTextBoxColumn5.HeaderText = "Company Name";
            gridViewTextBoxColumn5.Name = "ContactCompanyName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 375;
            gridViewTextBoxColumn6.FieldName = "RMPurchaseReturnNetAmount";
            gridViewTextBoxColumn6.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Amount";
            gridViewTextBoxColumn6.Name = "RMPurchaseReturnNetAmount";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 120;
            this.rgRMPurchaseReturnList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.rgRMPurchaseReturnList.MasterTemplate.EnableGrouping = false;
            this.rgRMPurchaseReturnList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgRMPurchaseReturnList.Name = "rgRMPurchaseReturnList";
            this.rgRMPurchaseReturnList.ReadOnly = true;
            // 
            // 
            // 
            this.rgRMPurchaseReturnList.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 45, 240, 150);
            this.rgRMPurchaseReturnList.ShowGroupPanel = false;
            this.rgRMPurchaseReturnList.ShowGroupPanelScrollbars = false;
            this.rgRMPurchaseReturnList.Size = new System.Drawing.Size(790, 325);
            this.rgRMPurchaseReturnList.TabIndex = 3;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.DropDownHeight = 200;
            this.cmbSupplier.Location = new System.Drawing.Point(62, 46);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(350, 20);
            this.cmbSupplier.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 15);
            this.label1.TabIndex = 0;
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
            this.toolStripControl1.Size = new System.Drawing.Size(800, 40);
            this.toolStripControl1.TabIndex = 6;
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionSelectClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            // 
            // ucRMPurchaseReturnSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rgRMPurchaseReturnList);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.label1);
            this.Name = "ucRMPurchaseReturnSearch";
            this.Size = new System.Drawing.Size(800, 400);
            this.Load += new System.EventHandler(this.ucRMPurchaseReturnSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseReturnList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseReturnList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgRMPurchaseReturnList;
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private System.Windows.Forms.Label label1;
        private ToolStripControl toolStripControl1;
    }
}
