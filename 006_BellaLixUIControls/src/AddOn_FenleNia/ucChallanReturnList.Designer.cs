namespace BellaLix.UI.Controls.AddOn_FenleNia
{
    partial class ucChallanReturnList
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
            this.rgChallanReturnDetails = new Telerik.WinControls.UI.RadGridView();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgChallanReturnDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgChallanReturnDetails.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // rgChallanReturnDetails
            // 
            this.rgChallanReturnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.rgChallanReturnDetails.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgChallanReturnDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgChallanReturnDetails.Location = new System.Drawing.Point(3, 72);
            // 
            // 
            // 
            this.rgChallanReturnDetails.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgChallanReturnDetails.MasterTemplate.AllowAddNewRow = false;
            this.rgChallanReturnDetails.MasterTemplate.AllowCellContextMenu = false;
            this.rgChallanReturnDetails.MasterTemplate.AllowColumnChooser = false;
            this.rgChallanReturnDetails.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgChallanReturnDetails.MasterTemplate.AllowColumnReorder = false;
            this.rgChallanReturnDetails.MasterTemplate.AllowColumnResize = false;
            this.rgChallanReturnDetails.MasterTemplate.AllowDeleteRow = false;
            this.rgChallanReturnDetails.MasterTemplate.AllowDragToGroup = false;
            this.rgChallanReturnDetails.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgChallanReturnDetails.MasterTemplate.AllowRowResize = false;
            this.rgChallanReturnDetails.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "ChallanReturnID";
            gridViewTextBoxColumn1.HeaderText = "ChallanReturnID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ChallanReturnID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "CustomerID";
            gridViewTextBoxColumn2.HeaderText = "CustomerID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "CustomerID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "ChallanReturnNo";
            gridViewTextBoxColumn3.HeaderText = "Challan Return No.";
            gridViewTextBoxColumn3.Name = "ChallanReturnNo";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "ChallanReturnDate";
            gridViewTextBoxColumn4.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn4.HeaderText = "Date";
            gridViewTextBoxColumn4.Name = "ChallanReturnDate";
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
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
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
            this.rgChallanReturnDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9});
            this.rgChallanReturnDetails.MasterTemplate.EnableGrouping = false;
            this.rgChallanReturnDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgChallanReturnDetails.Name = "rgChallanReturnDetails";
            this.rgChallanReturnDetails.ReadOnly = true;
            // 
            // rgChallanReturnDetails.RootElement
            // 
            this.rgChallanReturnDetails.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 39, 240, 150);
            this.rgChallanReturnDetails.ShowGroupPanel = false;
            this.rgChallanReturnDetails.ShowGroupPanelScrollbars = false;
            this.rgChallanReturnDetails.Size = new System.Drawing.Size(794, 325);
            this.rgChallanReturnDetails.TabIndex = 13;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(53, 46);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(300, 20);
            this.cmbCustomer.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 49);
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
            this.toolStripControl1.Size = new System.Drawing.Size(800, 40);
            this.toolStripControl1.TabIndex = 16;
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionSelectClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            // 
            // ucChallanReturnList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rgChallanReturnDetails);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.label1);
            this.Name = "ucChallanReturnList";
            this.Size = new System.Drawing.Size(800, 400);
            this.Load += new System.EventHandler(this.ucChallanReturnList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgChallanReturnDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgChallanReturnDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgChallanReturnDetails;
        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private System.Windows.Forms.Label label1;
        private ToolStripControl toolStripControl1;
    }
}
