namespace BellaLix.UI.Controls
{
    partial class ucPaymentSearch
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gvtPaymentID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvtCustomerID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvtPaymentNo = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvtPaymentDate = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvtCustomerName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvtGrossTotal = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvtCash = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvtCheque = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvtDiscount = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.rgvPaymentList = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(52, 46);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(300, 20);
            this.cmbCustomer.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Name";
            // 
            // rgvPaymentList
            // 
            this.rgvPaymentList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvPaymentList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgvPaymentList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgvPaymentList.Location = new System.Drawing.Point(6, 72);
            // 
            // rgvPaymentList
            // 
            this.rgvPaymentList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgvPaymentList.MasterTemplate.AllowAddNewRow = false;
            this.rgvPaymentList.MasterTemplate.AllowCellContextMenu = false;
            this.rgvPaymentList.MasterTemplate.AllowColumnChooser = false;
            this.rgvPaymentList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgvPaymentList.MasterTemplate.AllowColumnReorder = false;
            this.rgvPaymentList.MasterTemplate.AllowColumnResize = false;
            this.rgvPaymentList.MasterTemplate.AllowDeleteRow = false;
            this.rgvPaymentList.MasterTemplate.AllowDragToGroup = false;
            this.rgvPaymentList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgvPaymentList.MasterTemplate.AllowRowResize = false;
            this.rgvPaymentList.MasterTemplate.AutoGenerateColumns = false;
            gvtPaymentID.AllowSort = false;
            gvtPaymentID.FieldName = "PaymentID";
            gvtPaymentID.HeaderText = "PaymentID";
            gvtPaymentID.IsVisible = false;
            gvtPaymentID.Name = "PaymentID";
            gvtPaymentID.ReadOnly = true;
            gvtCustomerID.AllowSort = false;
            gvtCustomerID.FieldName = "CustomerID";
            gvtCustomerID.HeaderText = "CustomerID";
            gvtCustomerID.IsVisible = false;
            gvtCustomerID.Name = "CustomerID";
            gvtCustomerID.ReadOnly = true;
            gvtPaymentNo.FieldName = "PaymentNo";
            gvtPaymentNo.HeaderText = "Payment No";
            gvtPaymentNo.Name = "PaymentNo";
            gvtPaymentNo.ReadOnly = true;
            gvtPaymentNo.Width = 75;
            gvtPaymentDate.AllowSort = false;
            gvtPaymentDate.FieldName = "PaymentDate";
            gvtPaymentDate.FormatString = "{0:dd-MM-yyyy}";
            gvtPaymentDate.HeaderText = "Date";
            gvtPaymentDate.Name = "PaymentDate";
            gvtPaymentDate.ReadOnly = true;
            gvtPaymentDate.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gvtPaymentDate.Width = 100;
            gvtCustomerName.AllowSort = false;
            gvtCustomerName.FieldName = "CompanyName";
            gvtCustomerName.HeaderText = "Customer";
            gvtCustomerName.Name = "CompanyName";
            gvtCustomerName.ReadOnly = true;
            gvtCustomerName.Width = 250;
            gvtGrossTotal.AllowSort = false;
            gvtGrossTotal.FieldName = "GrossTotal";
            gvtGrossTotal.FormatString = "{0:###,###,###.00}";
            gvtGrossTotal.HeaderText = "Gross Total";
            gvtGrossTotal.Name = "GrossTotal";
            gvtGrossTotal.ReadOnly = true;
            gvtGrossTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gvtGrossTotal.Width = 100;
            gvtCash.AllowSort = false;
            gvtCash.FieldName = "Cash";
            gvtCash.FormatString = "{0:###,###,###.00}";
            gvtCash.HeaderText = "Cash";
            gvtCash.Name = "Cash";
            gvtCash.ReadOnly = true;
            gvtCash.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gvtCash.Width = 100;
            gvtCheque.AllowSort = false;
            gvtCheque.FieldName = "Cheque";
            gvtCheque.FormatString = "{0:###,###,###.00}";
            gvtCheque.HeaderText = "Cheque";
            gvtCheque.Name = "Cheque";
            gvtCheque.ReadOnly = true;
            gvtCheque.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gvtCheque.Width = 100;
            gvtDiscount.AllowSort = false;
            gvtDiscount.FieldName = "Discount";
            gvtDiscount.FormatString = "{0:###,###,###.00}";
            gvtDiscount.HeaderText = "Discount";
            gvtDiscount.Name = "Discount";
            gvtDiscount.ReadOnly = true;
            gvtDiscount.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gvtDiscount.Width = 100;
            this.rgvPaymentList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gvtPaymentID,
            gvtCustomerID,
            gvtPaymentNo,
            gvtPaymentDate,
            gvtCustomerName,
            gvtGrossTotal,
            gvtCash,
            gvtCheque,
            gvtDiscount});
            this.rgvPaymentList.MasterTemplate.EnableGrouping = false;
            this.rgvPaymentList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgvPaymentList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgvPaymentList.Name = "rgvPaymentList";
            this.rgvPaymentList.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 39, 240, 150);
            this.rgvPaymentList.ShowGroupPanel = false;
            this.rgvPaymentList.ShowGroupPanelScrollbars = false;
            this.rgvPaymentList.Size = new System.Drawing.Size(841, 325);
            this.rgvPaymentList.TabIndex = 6;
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
            this.toolStripControl1.Size = new System.Drawing.Size(850, 40);
            this.toolStripControl1.TabIndex = 9;
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionSelectClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSelectClick);
            // 
            // ucPaymentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rgvPaymentList);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.label1);
            this.Name = "ucPaymentSearch";
            this.Size = new System.Drawing.Size(850, 400);
            this.Load += new System.EventHandler(this.ucPaymentSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadDropDownList cmbCustomer;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadGridView rgvPaymentList;
        private ToolStripControl toolStripControl1;
    }
}
