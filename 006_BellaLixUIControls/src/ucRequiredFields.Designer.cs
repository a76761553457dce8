namespace BellaLix.UI.Controls
{
    partial class ucRequiredFields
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.toolStripControl1 = new ToolStripControl();
            this.rgReferenceList = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.rgReferenceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgReferenceList.MasterTemplate)).BeginInit();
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
            this.toolStripControl1.Size = new System.Drawing.Size(490, 40);
            this.toolStripControl1.TabIndex = 6;
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // rgReferenceList
            // 
            this.rgReferenceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgReferenceList.Location = new System.Drawing.Point(0, 40);
            // 
            // rgReferenceList
            // 
            this.rgReferenceList.MasterTemplate.AllowAddNewRow = false;
            this.rgReferenceList.MasterTemplate.AllowColumnReorder = false;
            this.rgReferenceList.MasterTemplate.AllowDeleteRow = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "ReferenceID";
            gridViewTextBoxColumn1.HeaderText = "ReferenceID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ReferenceID";
            gridViewTextBoxColumn2.FieldName = "ReferenceLabel";
            gridViewTextBoxColumn2.HeaderText = "Reference Name";
            gridViewTextBoxColumn2.Name = "ReferenceLabel";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 300;
            gridViewCheckBoxColumn1.FieldName = "ReferenceRequired";
            gridViewCheckBoxColumn1.HeaderText = "Is Mandatory";
            gridViewCheckBoxColumn1.Name = "ReferenceRequired";
            gridViewCheckBoxColumn1.Width = 150;
            this.rgReferenceList.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgReferenceList.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgReferenceList.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.rgReferenceList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgReferenceList.Name = "rgReferenceList";
            this.rgReferenceList.ShowGroupPanel = false;
            this.rgReferenceList.Size = new System.Drawing.Size(490, 460);
            this.rgReferenceList.TabIndex = 10;
            this.rgReferenceList.Text = "Color";
            // 
            // ucRequiredFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgReferenceList);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucRequiredFields";
            this.Size = new System.Drawing.Size(490, 500);
            this.Load += new System.EventHandler(this.ucRequiredFields_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgReferenceList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgReferenceList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGridView rgReferenceList;
    }
}
