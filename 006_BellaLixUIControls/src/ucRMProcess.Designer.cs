namespace BellaLix.UI.Controls
{
    partial class ucRMProcess
    {
        private System.ComponentModel.IContainer components = null;

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGridView rgProcessDetails;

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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.toolStripControl1 = new ToolStripControl();
            this.rgProcessDetails = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.rgProcessDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProcessDetails.MasterTemplate)).BeginInit();
            this.SuspendLayout();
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
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(525, 40);
            this.toolStripControl1.TabIndex = 5;
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // rgProcessDetails
            // 
            this.rgProcessDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgProcessDetails.Location = new System.Drawing.Point(0, 40);
            this.rgProcessDetails.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "RMProcessID";
            gridViewTextBoxColumn1.HeaderText = "RMProcessID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "RMProcessID";
            gridViewTextBoxColumn2.FieldName = "RMProcessName";
            gridViewTextBoxColumn2.HeaderText = "Process Name";
            gridViewTextBoxColumn2.MaxLength = 50;
            gridViewTextBoxColumn2.Name = "RMProcessName";
            gridViewTextBoxColumn2.Width = 150;
            gridViewTextBoxColumn3.FieldName = "RMProcessDescription";
            gridViewTextBoxColumn3.HeaderText = "Process Description";
            gridViewTextBoxColumn3.MaxLength = 200;
            gridViewTextBoxColumn3.Name = "RMProcessDescription";
            gridViewTextBoxColumn3.Width = 300;
            gridViewCheckBoxColumn1.FieldName = "RMProcessActive";
            gridViewCheckBoxColumn1.HeaderText = "Active";
            gridViewCheckBoxColumn1.Name = "RMProcessActive";
            this.rgProcessDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgProcessDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgProcessDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgProcessDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.rgProcessDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgProcessDetails.Name = "rgProcessDetails";
            this.rgProcessDetails.ShowGroupPanel = false;
            this.rgProcessDetails.Size = new System.Drawing.Size(525, 335);
            this.rgProcessDetails.TabIndex = 6;
            this.rgProcessDetails.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProcessDetails_DefaultValuesNeeded);
            // 
            // ucRMProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgProcessDetails);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucRMProcess";
            this.Size = new System.Drawing.Size(525, 375);
            this.Load += new System.EventHandler(this.ucRMProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgProcessDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProcessDetails)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
