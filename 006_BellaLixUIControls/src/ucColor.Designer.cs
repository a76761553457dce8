namespace BellaLix.UI.Controls
{
    partial class ucColor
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rgColorList = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgColorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgColorList.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // rgColorList
            // 
            this.rgColorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgColorList.Location = new System.Drawing.Point(0, 40);
            // 
            // 
            // 
            this.rgColorList.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "ColorID";
            gridViewTextBoxColumn1.HeaderText = "ColorID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ColorID";
            gridViewTextBoxColumn2.FieldName = "ColorCode";
            gridViewTextBoxColumn2.HeaderText = "Code";
            gridViewTextBoxColumn2.MaxLength = 10;
            gridViewTextBoxColumn2.Name = "ColorCode";
            gridViewTextBoxColumn2.Width = 80;
            gridViewTextBoxColumn3.FieldName = "ColorName";
            gridViewTextBoxColumn3.HeaderText = "Color Name";
            gridViewTextBoxColumn3.Name = "ColorName";
            gridViewTextBoxColumn3.Width = 300;
            gridViewTextBoxColumn4.FieldName = "RowDirty";
            gridViewTextBoxColumn4.HeaderText = "";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "RowDirty";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rgColorList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.rgColorList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgColorList.Name = "rgColorList";
            this.rgColorList.ShowGroupPanel = false;
            this.rgColorList.Size = new System.Drawing.Size(450, 360);
            this.rgColorList.TabIndex = 8;
            this.rgColorList.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgColorList_CellBeginEdit);
            this.rgColorList.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgColorList_CellEndEdit);
            this.rgColorList.UserAddingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgColorList_UserAddingRow);
            this.rgColorList.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgColorList_DefaultValuesNeeded);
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
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = false;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(450, 40);
            this.toolStripControl1.TabIndex = 7;
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // ucColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgColorList);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucColor";
            this.Size = new System.Drawing.Size(450, 400);
            this.Load += new System.EventHandler(this.ucColor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgColorList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgColorList)).EndInit();
            this.ResumeLayout(false);
        }

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGridView rgColorList;
    }
}
