namespace BellaLix.UI.Controls
{
    partial class ucBankList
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            this.rgBankList = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.rgBankList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBankList.MasterTemplate)).BeginInit();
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
            this.toolStripControl1.Size = new System.Drawing.Size(500, 40);
            this.toolStripControl1.TabIndex = 10;
            this.toolStripControl1.ActionSaveClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // rgBankList
            // 
            this.rgBankList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgBankList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgBankList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgBankList.Location = new System.Drawing.Point(0, 40);
            // 
            // rgBankList
            // 
            this.rgBankList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgBankList.MasterTemplate.AllowCellContextMenu = false;
            this.rgBankList.MasterTemplate.AllowColumnChooser = false;
            this.rgBankList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgBankList.MasterTemplate.AllowColumnReorder = false;
            this.rgBankList.MasterTemplate.AllowColumnResize = false;
            this.rgBankList.MasterTemplate.AllowDeleteRow = false;
            this.rgBankList.MasterTemplate.AllowDragToGroup = false;
            this.rgBankList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgBankList.MasterTemplate.AllowRowResize = false;
            this.rgBankList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "BankID";
            gridViewTextBoxColumn1.HeaderText = "BankID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "BankID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "BankName";
            gridViewTextBoxColumn2.HeaderText = "Bank Name";
            gridViewTextBoxColumn2.Name = "BankName";
            gridViewTextBoxColumn2.Width = 475;
            this.rgBankList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2});
            this.rgBankList.MasterTemplate.EnableGrouping = false;
            this.rgBankList.MasterTemplate.MultiSelect = true;
            this.rgBankList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgBankList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgBankList.Name = "rgBankList";
            this.rgBankList.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 40, 240, 150);
            this.rgBankList.ShowGroupPanel = false;
            this.rgBankList.ShowGroupPanelScrollbars = false;
            this.rgBankList.Size = new System.Drawing.Size(500, 360);
            this.rgBankList.TabIndex = 11;
            this.rgBankList.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgBankList_DefaultValuesNeeded);
            // 
            // ucBankList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgBankList);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucBankList";
            this.Size = new System.Drawing.Size(500, 400);
            this.Load += new System.EventHandler(this.ucBankList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgBankList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBankList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGridView rgBankList;
    }
}
