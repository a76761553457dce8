using BellaLix.UI.CustomControls;

namespace BellaLix.UI.Controls
{
    partial class ucTaxList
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.rgTaxList = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgTaxList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTaxList.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // rgTaxList
            // 
            this.rgTaxList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgTaxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgTaxList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgTaxList.Location = new System.Drawing.Point(0, 40);
            // 
            // 
            // 
            this.rgTaxList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgTaxList.MasterTemplate.AllowCellContextMenu = false;
            this.rgTaxList.MasterTemplate.AllowColumnChooser = false;
            this.rgTaxList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgTaxList.MasterTemplate.AllowColumnReorder = false;
            this.rgTaxList.MasterTemplate.AllowColumnResize = false;
            this.rgTaxList.MasterTemplate.AllowDeleteRow = false;
            this.rgTaxList.MasterTemplate.AllowDragToGroup = false;
            this.rgTaxList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgTaxList.MasterTemplate.AllowRowResize = false;
            this.rgTaxList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "TaxID";
            gridViewTextBoxColumn1.HeaderText = "TaxID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "TaxID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "TaxHSN";
            gridViewTextBoxColumn2.HeaderText = "HSN";
            gridViewTextBoxColumn2.MaxLength = 10;
            gridViewTextBoxColumn2.Name = "TaxHSN";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 80;
            gridViewTextBoxColumn3.FieldName = "TaxName";
            gridViewTextBoxColumn3.HeaderText = "Tax Description";
            gridViewTextBoxColumn3.Name = "TaxName";
            gridViewTextBoxColumn3.Width = 300;
            gridViewComboBoxColumn1.FieldName = "TaxType";
            gridViewComboBoxColumn1.HeaderText = "TaxType";
            gridViewComboBoxColumn1.Name = "TaxType";
            gridViewComboBoxColumn1.Width = 100;
            gridViewTextBoxColumn4.DataType = typeof(double);
            gridViewTextBoxColumn4.FieldName = "TaxPercent";
            gridViewTextBoxColumn4.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn4.HeaderText = "Tax Percent";
            gridViewTextBoxColumn4.Name = "TaxPercent";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.DataType = typeof(double);
            gridViewTextBoxColumn5.FieldName = "TaxLowerLimit";
            gridViewTextBoxColumn5.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn5.HeaderText = "Lower Limit";
            gridViewTextBoxColumn5.Name = "TaxLowerLimit";
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.DataType = typeof(double);
            gridViewTextBoxColumn6.FieldName = "TaxUpperLimit";
            gridViewTextBoxColumn6.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Upper Limit";
            gridViewTextBoxColumn6.Name = "TaxUpperLimit";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 100;
            gridViewComboBoxColumn2.FieldName = "TaxEquation";
            gridViewComboBoxColumn2.HeaderText = "Equation";
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "TaxEquation";
            gridViewComboBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewComboBoxColumn2.Width = 75;
            gridViewTextBoxColumn7.DataType = typeof(double);
            gridViewTextBoxColumn7.FieldName = "TaxLimitAmount";
            gridViewTextBoxColumn7.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "Tax Limit";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "TaxLimitAmount";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 100;
            gridViewDateTimeColumn1.CustomFormat = "dd/MM/yyyy";
            gridViewDateTimeColumn1.FieldName = "TaxStartDate";
            gridViewDateTimeColumn1.FilteringMode = Telerik.WinControls.UI.GridViewTimeFilteringMode.Date;
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            gridViewDateTimeColumn1.FormatString = "{0:dd/MM/yyyy}";
            gridViewDateTimeColumn1.HeaderText = "Start Date";
            gridViewDateTimeColumn1.Name = "TaxStartDate";
            gridViewDateTimeColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDateTimeColumn1.Width = 120;
            gridViewDateTimeColumn2.CustomFormat = "dd/MM/yyyy";
            gridViewDateTimeColumn2.FieldName = "TaxEndDate";
            gridViewDateTimeColumn2.FilteringMode = Telerik.WinControls.UI.GridViewTimeFilteringMode.Date;
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            gridViewDateTimeColumn2.FormatString = "{0:dd/MM/yyyy}";
            gridViewDateTimeColumn2.HeaderText = "End Date";
            gridViewDateTimeColumn2.Name = "TaxEndDate";
            gridViewDateTimeColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDateTimeColumn2.Width = 120;
            gridViewCheckBoxColumn1.FieldName = "TaxActive";
            gridViewCheckBoxColumn1.HeaderText = "Active";
            gridViewCheckBoxColumn1.Name = "TaxActive";
            gridViewCheckBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCheckBoxColumn1.Width = 75;
            gridViewCheckBoxColumn2.FieldName = "TaxDefault";
            gridViewCheckBoxColumn2.HeaderText = "Default";
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.Name = "TaxDefault";
            gridViewCheckBoxColumn2.Width = 75;
            this.rgTaxList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewComboBoxColumn2,
            gridViewTextBoxColumn7,
            gridViewDateTimeColumn1,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn1,
            gridViewCheckBoxColumn2});
            this.rgTaxList.MasterTemplate.EnableGrouping = false;
            this.rgTaxList.MasterTemplate.MultiSelect = true;
            this.rgTaxList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgTaxList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgTaxList.Name = "rgTaxList";
            // 
            // 
            // 
            this.rgTaxList.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 40, 240, 150);
            this.rgTaxList.ShowGroupPanel = false;
            this.rgTaxList.ShowGroupPanelScrollbars = false;
            this.rgTaxList.Size = new System.Drawing.Size(1110, 300);
            this.rgTaxList.TabIndex = 6;
            this.rgTaxList.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgTaxList_CellEndEdit);
            this.rgTaxList.ValueChanged += new System.EventHandler(this.rgTaxList_ValueChanged);
            this.rgTaxList.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgTaxList_DefaultValuesNeeded);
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
            this.toolStripControl1.ShowJobWorkButton = false;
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
            this.toolStripControl1.Size = new System.Drawing.Size(1110, 40);
            this.toolStripControl1.TabIndex = 8;
            this.toolStripControl1.ToolStripBackColor = System.Drawing.Color.Empty;
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // ucTaxList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgTaxList);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucTaxList";
            this.Size = new System.Drawing.Size(1110, 340);
            this.Load += new System.EventHandler(this.ucTaxList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgTaxList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTaxList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView rgTaxList;
        private ToolStripControl toolStripControl1;
    }
}
