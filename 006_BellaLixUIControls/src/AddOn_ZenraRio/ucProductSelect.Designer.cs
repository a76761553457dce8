using BellaLix.Framework.DTO;
using BellaLix.Utility;
namespace BellaLix.UI.Controls.AddOn_ZenraRio
{
    partial class ucProductSelect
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtProductNumber = new Telerik.WinControls.UI.RadTextBox();
            this.rgProductList = new Telerik.WinControls.UI.RadGridView();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label5 = new System.Windows.Forms.Label();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Supplier D. No.";
            // 
            // txtProductNumber
            // 
            this.txtProductNumber.Location = new System.Drawing.Point(362, 46);
            this.txtProductNumber.MaxLength = 50;
            this.txtProductNumber.Name = "txtProductNumber";
            this.txtProductNumber.Size = new System.Drawing.Size(100, 20);
            this.txtProductNumber.TabIndex = 3;
            this.txtProductNumber.TextChanged += new System.EventHandler(this.txtProductNumber_TextChanged);
            // 
            // rgProductList
            // 
            this.rgProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgProductList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgProductList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgProductList.Location = new System.Drawing.Point(3, 72);
            // 
            // 
            // 
            this.rgProductList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgProductList.MasterTemplate.AllowAddNewRow = false;
            this.rgProductList.MasterTemplate.AllowCellContextMenu = false;
            this.rgProductList.MasterTemplate.AllowColumnChooser = false;
            this.rgProductList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgProductList.MasterTemplate.AllowColumnReorder = false;
            this.rgProductList.MasterTemplate.AllowColumnResize = false;
            this.rgProductList.MasterTemplate.AllowDeleteRow = false;
            this.rgProductList.MasterTemplate.AllowDragToGroup = false;
            this.rgProductList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgProductList.MasterTemplate.AllowRowResize = false;
            this.rgProductList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "ProductID";
            gridViewTextBoxColumn1.HeaderText = "ProductID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ProductID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "ProductName";
            gridViewTextBoxColumn2.HeaderText = "Name";
            gridViewTextBoxColumn2.Name = "Name";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "ProductDescription";
            gridViewTextBoxColumn3.HeaderText = "Description";
            gridViewTextBoxColumn3.Name = "Description";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 250;
            gridViewTextBoxColumn4.FieldName = "ProductNumber";
            gridViewTextBoxColumn4.HeaderText = "Number";
            gridViewTextBoxColumn4.Name = "Number";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.FieldName = "ProductSupplier";
            gridViewTextBoxColumn5.HeaderText = "Supplier";
            gridViewTextBoxColumn5.Name = "Supplier";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 220;
            gridViewTextBoxColumn6.FieldName = "ProductBrand";
            gridViewTextBoxColumn6.HeaderText = "Brand";
            gridViewTextBoxColumn6.Name = "Brand";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 100;
            this.rgProductList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.rgProductList.MasterTemplate.EnableGrouping = false;
            this.rgProductList.MasterTemplate.MultiSelect = true;
            this.rgProductList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgProductList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgProductList.Name = "rgProductList";
            this.rgProductList.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 39, 240, 150);
            this.rgProductList.ShowGroupPanel = false;
            this.rgProductList.ShowGroupPanelScrollbars = false;
            this.rgProductList.Size = new System.Drawing.Size(794, 325);
            this.rgProductList.TabIndex = 5;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbSupplier.Location = new System.Drawing.Point(62, 46);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(200, 20);
            this.cmbSupplier.TabIndex = 1;
            this.cmbSupplier.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Supplier";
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
            // ucProductSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.rgProductList);
            this.Controls.Add(this.txtProductNumber);
            this.Controls.Add(this.label1);
            this.Name = "ucProductSelect";
            this.Size = new System.Drawing.Size(800, 400);
            this.Load += new System.EventHandler(this.ucProductSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTextBox txtProductNumber;
        private Telerik.WinControls.UI.RadGridView rgProductList;
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private System.Windows.Forms.Label label5;
        private ToolStripControl toolStripControl1;
    }
}
