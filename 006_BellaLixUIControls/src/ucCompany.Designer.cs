namespace BellaLix.UI.Controls
{
    partial class ucCompany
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
            this.rgCompanyList = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgCompanyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCompanyList.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            this.rgCompanyList.Location = new System.Drawing.Point(3, 45);
            this.rgCompanyList.MasterTemplate.AllowAddNewRow = false;
            this.rgCompanyList.MasterTemplate.AllowDeleteRow = false;
            this.rgCompanyList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "CompanyID";
            gridViewTextBoxColumn1.HeaderText = "CompanyID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "CompanyID";
            gridViewTextBoxColumn2.FieldName = "CompanyName";
            gridViewTextBoxColumn2.HeaderText = "Company Name";
            gridViewTextBoxColumn2.Name = "CompanyName";
            gridViewTextBoxColumn2.Width = 300;
            gridViewTextBoxColumn3.FieldName = "CompanyCity";
            gridViewTextBoxColumn3.HeaderText = "City";
            gridViewTextBoxColumn3.Name = "CompanyCity";
            gridViewTextBoxColumn3.Width = 150;
            this.rgCompanyList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.rgCompanyList.Name = "rgCompanyList";
            this.rgCompanyList.ReadOnly = true;
            this.rgCompanyList.Size = new System.Drawing.Size(480, 250);
            this.rgCompanyList.TabIndex = 1;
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
            this.toolStripControl1.ShowJobWorkButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowPurchaseOrderButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = false;
            this.toolStripControl1.ShowSearchButton = false;
            this.toolStripControl1.ShowSelectButton = true;
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.ShowWhatsAppButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(486, 40);
            this.toolStripControl1.TabIndex = 0;
            this.toolStripControl1.ActionSelectClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgCompanyList);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucCompany";
            this.Size = new System.Drawing.Size(486, 300);
            this.Load += new System.EventHandler(this.ucCompany_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgCompanyList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCompanyList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgCompanyList;
        private ToolStripControl toolStripControl1;
    }
}
