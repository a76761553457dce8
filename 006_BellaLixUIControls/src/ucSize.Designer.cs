using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    partial class ucSize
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.toolStripControl1 = new ToolStripControl();
            this.rgSizeDetails = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeDetails.MasterTemplate)).BeginInit();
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
            this.toolStripControl1.Size = new System.Drawing.Size(954, 40);
            this.toolStripControl1.TabIndex = 4;
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // rgSizeDetails
            // 
            this.rgSizeDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgSizeDetails.Location = new System.Drawing.Point(0, 40);
            // 
            // 
            // 
            this.rgSizeDetails.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.FieldName = "SizeID";
            gridViewTextBoxColumn1.HeaderText = "SizeID";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "SizeID";
            gridViewTextBoxColumn2.FieldName = "SizeCode";
            gridViewTextBoxColumn2.HeaderText = "Code";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "SizeCode";
            gridViewTextBoxColumn2.Width = 75;
            gridViewTextBoxColumn3.FieldName = "SizeDescription";
            gridViewTextBoxColumn3.HeaderText = "Desc";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "SizeDescription";
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.FieldName = "Size1";
            gridViewTextBoxColumn4.HeaderText = "1";
            gridViewTextBoxColumn4.Name = "Size1";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 40;
            gridViewTextBoxColumn5.FieldName = "Size2";
            gridViewTextBoxColumn5.HeaderText = "2";
            gridViewTextBoxColumn5.Name = "Size2";
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 40;
            gridViewTextBoxColumn6.FieldName = "Size3";
            gridViewTextBoxColumn6.HeaderText = "3";
            gridViewTextBoxColumn6.Name = "Size3";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 40;
            gridViewTextBoxColumn7.FieldName = "Size4";
            gridViewTextBoxColumn7.HeaderText = "4";
            gridViewTextBoxColumn7.Name = "Size4";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 40;
            gridViewTextBoxColumn8.FieldName = "Size5";
            gridViewTextBoxColumn8.HeaderText = "5";
            gridViewTextBoxColumn8.Name = "Size5";
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 40;
            gridViewTextBoxColumn9.FieldName = "Size6";
            gridViewTextBoxColumn9.HeaderText = "6";
            gridViewTextBoxColumn9.Name = "Size6";
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 40;
            gridViewTextBoxColumn10.FieldName = "Size7";
            gridViewTextBoxColumn10.HeaderText = "7";
            gridViewTextBoxColumn10.Name = "Size7";
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.Width = 40;
            gridViewTextBoxColumn11.FieldName = "Size8";
            gridViewTextBoxColumn11.HeaderText = "8";
            gridViewTextBoxColumn11.Name = "Size8";
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn11.Width = 40;
            gridViewTextBoxColumn12.FieldName = "Size9";
            gridViewTextBoxColumn12.HeaderText = "9";
            gridViewTextBoxColumn12.Name = "Size9";
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn12.Width = 40;
            gridViewTextBoxColumn13.FieldName = "Size10";
            gridViewTextBoxColumn13.HeaderText = "10";
            gridViewTextBoxColumn13.Name = "Size10";
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn13.Width = 40;
            gridViewTextBoxColumn14.FieldName = "Size11";
            gridViewTextBoxColumn14.HeaderText = "11";
            gridViewTextBoxColumn14.Name = "Size11";
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn14.Width = 40;
            gridViewTextBoxColumn15.FieldName = "Size12";
            gridViewTextBoxColumn15.HeaderText = "12";
            gridViewTextBoxColumn15.Name = "Size12";
            gridViewTextBoxColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn15.Width = 40;
            gridViewTextBoxColumn16.FieldName = "Size13";
            gridViewTextBoxColumn16.HeaderText = "13";
            gridViewTextBoxColumn16.Name = "Size13";
            gridViewTextBoxColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn16.Width = 40;
            gridViewTextBoxColumn17.FieldName = "Size14";
            gridViewTextBoxColumn17.HeaderText = "14";
            gridViewTextBoxColumn17.Name = "Size14";
            gridViewTextBoxColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn17.Width = 40;
            gridViewTextBoxColumn18.FieldName = "Size15";
            gridViewTextBoxColumn18.HeaderText = "15";
            gridViewTextBoxColumn18.Name = "Size15";
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn18.Width = 40;
            gridViewTextBoxColumn19.FieldName = "Size16";
            gridViewTextBoxColumn19.HeaderText = "16";
            gridViewTextBoxColumn19.Name = "Size16";
            gridViewTextBoxColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn19.Width = 40;
            gridViewCheckBoxColumn1.FieldName = "SizeActive";
            gridViewCheckBoxColumn1.HeaderText = "Active";
            gridViewCheckBoxColumn1.Name = "SizeActive";
            gridViewCheckBoxColumn1.Width = 60;
            this.rgSizeDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewCheckBoxColumn1});
            this.rgSizeDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgSizeDetails.Name = "rgSizeDetails";
            this.rgSizeDetails.ShowGroupPanel = false;
            this.rgSizeDetails.Size = new System.Drawing.Size(954, 362);
            this.rgSizeDetails.TabIndex = 5;
            this.rgSizeDetails.Text = "Size";
            // 
            // ucSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgSizeDetails);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucSize";
            this.Size = new System.Drawing.Size(954, 402);
            this.Load += new System.EventHandler(this.ucsize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSizeDetails)).EndInit();
            this.ResumeLayout(false);
        }

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGridView rgSizeDetails;
    }
}
