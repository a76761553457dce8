using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    partial class ucBrand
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.toolStripControl1 = new ToolStripControl();
            this.rgBrandDetails = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.rgBrandDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBrandDetails.MasterTemplate)).BeginInit();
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
            this.toolStripControl1.ShowDeleteButton = false;
            this.toolStripControl1.ShowEditButton = false;
            this.toolStripControl1.ShowEmailButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = false;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(398, 40);
            this.toolStripControl1.TabIndex = 5;
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // rgBrandDetails
            // 
            this.rgBrandDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgBrandDetails.Location = new System.Drawing.Point(0, 40);
            // 
            // 
            // 
            this.rgBrandDetails.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "BrandID";
            gridViewTextBoxColumn1.HeaderText = "BrandID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "BrandID";
            gridViewTextBoxColumn2.FieldName = "BrandName";
            gridViewTextBoxColumn2.HeaderText = "Brand Name";
            gridViewTextBoxColumn2.Name = "BrandName";
            gridViewTextBoxColumn2.Width = 200;
            gridViewCheckBoxColumn1.FieldName = "BrandIsPrimary";
            gridViewCheckBoxColumn1.HeaderText = "Primary";
            gridViewCheckBoxColumn1.Name = "BrandIsPrimary";
            gridViewCheckBoxColumn1.Width = 100;
            this.rgBrandDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewCheckBoxColumn1});
            this.rgBrandDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgBrandDetails.Name = "rgBrandDetails";
            this.rgBrandDetails.ShowGroupPanel = false;
            this.rgBrandDetails.Size = new System.Drawing.Size(398, 335);
            this.rgBrandDetails.TabIndex = 6;
            this.rgBrandDetails.Text = "Size";
            this.rgBrandDetails.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgBrandDetails_CellEndEdit);
            this.rgBrandDetails.ValueChanged += new System.EventHandler(this.rgBrandDetails_ValueChanged);
            // 
            // ucBrand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgBrandDetails);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucBrand";
            this.Size = new System.Drawing.Size(398, 375);
            this.Load += new System.EventHandler(this.ucBrand_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgBrandDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBrandDetails)).EndInit();
            this.ResumeLayout(false);
        }

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGridView rgBrandDetails;
    }
}
