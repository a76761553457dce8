using System.ComponentModel;

namespace BellaLix.UI.Controls
{
    partial class ucPurchaseSearch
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gvcBillID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvcSupplierID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvcBillNo = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvcBillDate = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvcSupplier = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvcAmount = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.rgPurchaseList = new Telerik.WinControls.UI.RadGridView();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtProductNumber = new Telerik.WinControls.UI.RadTextBox();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbSupplier.DropDownHeight = 200;
            this.cmbSupplier.Location = new System.Drawing.Point(56, 51);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(300, 20);
            this.cmbSupplier.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Supplier";
            // 
            // rgPurchaseList
            // 
            this.rgPurchaseList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgPurchaseList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgPurchaseList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgPurchaseList.Location = new System.Drawing.Point(3, 82);
            // 
            // rgPurchaseList
            // 
            this.rgPurchaseList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgPurchaseList.MasterTemplate.AllowAddNewRow = false;
            this.rgPurchaseList.MasterTemplate.AllowCellContextMenu = false;
            this.rgPurchaseList.MasterTemplate.AllowColumnChooser = false;
            this.rgPurchaseList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgPurchaseList.MasterTemplate.AllowColumnReorder = false;
            this.rgPurchaseList.MasterTemplate.AllowColumnResize = false;
            this.rgPurchaseList.MasterTemplate.AllowDragToGroup = false;
            this.rgPurchaseList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgPurchaseList.MasterTemplate.AllowRowResize = false;
            this.rgPurchaseList.MasterTemplate.AutoGenerateColumns = false;
            gvcBillID.FieldName = "PurchaseID";
            gvcBillID.HeaderText = "PurchaseID";
            gvcBillID.IsVisible = false;
            gvcBillID.Name = "PurchaseID";
            gvcBillID.ReadOnly = true;
            gvcBillID.Width = 100;
            gvcSupplierID.FieldName = "SupplierID";
            gvcSupplierID.HeaderText = "SupplierID";
            gvcSupplierID.IsVisible = false;
            gvcSupplierID.Name = "SupplierID";
            gvcSupplierID.ReadOnly = true;
            gvcSupplierID.Width = 100;
            gvcBillNo.FieldName = "PurchaseBillNo";
            gvcBillNo.HeaderText = "Bill No";
            gvcBillNo.Name = "PurchaseBillNo";
            gvcBillNo.ReadOnly = true;
            gvcBillNo.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gvcBillNo.Width = 200;
            gvcBillDate.FieldName = "PurchaseDate";
            gvcBillDate.FormatString = "{0:dd/MM/yyyy}";
            gvcBillDate.HeaderText = "Bill Date";
            gvcBillDate.Name = "PurchaseDate";
            gvcBillDate.ReadOnly = true;
            gvcBillDate.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gvcBillDate.Width = 120;
            gvcSupplier.FieldName = "CompanyName";
            gvcSupplier.HeaderText = "Supplier";
            gvcSupplier.Name = "CompanyName";
            gvcSupplier.ReadOnly = true;
            gvcSupplier.Width = 300;
            gvcAmount.FieldName = "GrossAmount";
            gvcAmount.FormatString = "{0:###,###,###.00}";
            gvcAmount.HeaderText = "Amount";
            gvcAmount.Name = "GrossAmount";
            gvcAmount.ReadOnly = true;
            gvcAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gvcAmount.Width = 120;
            this.rgPurchaseList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gvcBillID,
            gvcSupplierID,
            gvcBillNo,
            gvcBillDate,
            gvcSupplier,
            gvcAmount});
            this.rgPurchaseList.MasterTemplate.EnableGrouping = false;
            this.rgPurchaseList.MasterTemplate.MultiSelect = true;
            this.rgPurchaseList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgPurchaseList.Name = "rgPurchaseList";
            this.rgPurchaseList.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 82, 794, 315);
            this.rgPurchaseList.ShowGroupPanel = false;
            this.rgPurchaseList.ShowGroupPanelScrollbars = false;
            this.rgPurchaseList.Size = new System.Drawing.Size(794, 315);
            this.rgPurchaseList.StandardTab = true;
            this.rgPurchaseList.TabIndex = 3;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(362, 52);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(66, 18);
            this.radLabel1.TabIndex = 6;
            this.radLabel1.Text = "Product No.";
            // 
            // txtProductNumber
            // 
            this.txtProductNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductNumber.Location = new System.Drawing.Point(434, 51);
            this.txtProductNumber.Name = "txtProductNumber";
            this.txtProductNumber.Size = new System.Drawing.Size(150, 20);
            this.txtProductNumber.TabIndex = 12;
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
            this.toolStripControl1.ShowExcelButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = false;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = true;
            this.toolStripControl1.Size = new System.Drawing.Size(800, 40);
            this.toolStripControl1.TabIndex = 13;
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionSelectClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            // 
            // ucPurchaseSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.txtProductNumber);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.rgPurchaseList);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.label1);
            this.Name = "ucPurchaseSearch";
            this.Size = new System.Drawing.Size(800, 400);
            this.Load += new System.EventHandler(this.ucPurchaseSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPurchaseList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadGridView rgPurchaseList;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txtProductNumber;
        private ToolStripControl toolStripControl1;
    }
}
