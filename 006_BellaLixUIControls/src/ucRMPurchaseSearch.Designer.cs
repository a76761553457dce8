using BellaLix.UI.CustomControls;
namespace BellaLix.UI.Controls
{
    partial class ucRMPurchaseSearch : CustomUserControl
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
            this.rgRMPurchaseList = new Telerik.WinControls.UI.RadGridView();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            this.SuspendLayout();
            // 
            // rgRMPurchaseList
            // 
            this.rgRMPurchaseList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgRMPurchaseList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgRMPurchaseList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgRMPurchaseList.Location = new System.Drawing.Point(6, 72);
            // 
            // rgRMPurchaseList
            // 
            this.rgRMPurchaseList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgRMPurchaseList.MasterTemplate.AllowAddNewRow = false;
            this.rgRMPurchaseList.MasterTemplate.AllowCellContextMenu = false;
            this.rgRMPurchaseList.MasterTemplate.AllowColumnChooser = false;
            this.rgRMPurchaseList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgRMPurchaseList.MasterTemplate.AllowColumnReorder = false;
            this.rgRMPurchaseList.MasterTemplate.AllowColumnResize = false;
            this.rgRMPurchaseList.MasterTemplate.AllowDeleteRow = false;
            this.rgRMPurchaseList.MasterTemplate.AllowDragToGroup = false;
            this.rgRMPurchaseList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgRMPurchaseList.MasterTemplate.AllowRowResize = false;
            this.rgRMPurchaseList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "RMPurchaseID";
            gridViewTextBoxColumn1.HeaderText = "RMPurchaseID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "RMPurchaseID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "RMPurchaseSupplierID";
            gridViewTextBoxColumn2.HeaderText = "RMPurchaseSupplierID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "RMPurchaseSupplierID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "RMPurchaseBillNo";
            gridViewTextBoxColumn3.HeaderText = "Bill No";
            gridViewTextBoxColumn3.Name = "RMPurchaseBillNo";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 120;
            gridViewTextBoxColumn4.FieldName = "RMPurchaseBillDate";
            gridViewTextBoxColumn4.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn4.HeaderText = "Bill Date";
            gridViewTextBoxColumn4.Name = "RMPurchaseBillDate";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 120;
            gridViewTextBoxColumn5.FieldName = "CompanyName";
            gridViewTextBoxColumn5.HeaderText = "Company Name";
            gridViewTextBoxColumn5.Name = "ContactCompanyName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 375;
            gridViewTextBoxColumn6.FieldName = "RMPurchaseBillAmount";
            gridViewTextBoxColumn6.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Bill Amount";
            gridViewTextBoxColumn6.Name = "RMPurchaseBillAmount";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 120;
            this.rgRMPurchaseList.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgRMPurchaseList.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgRMPurchaseList.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgRMPurchaseList.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.rgRMPurchaseList.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.rgRMPurchaseList.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.rgRMPurchaseList.MasterTemplate.EnableGrouping = false;
            this.rgRMPurchaseList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgRMPurchaseList.Name = "rgRMPurchaseList";
            this.rgRMPurchaseList.ReadOnly = true;
            // 
            // 
            // 
            this.rgRMPurchaseList.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 45, 240, 150);
            this.rgRMPurchaseList.ShowGroupPanel = false;
            this.rgRMPurchaseList.ShowGroupPanelScrollbars = false;
            this.rgRMPurchaseList.Size = new System.Drawing.Size(790, 325);
            this.rgRMPurchaseList.TabIndex = 3;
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
            this.toolStripControl1.TabIndex = 15;
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionSelectClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            // 
            // ucRMPurchaseSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rgRMPurchaseList);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.label1);
            this.Name = "ucRMPurchaseSearch";
            this.Size = new System.Drawing.Size(800, 400);
            this.Load += new System.EventHandler(this.ucRMPurchaseSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgRMPurchaseList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
