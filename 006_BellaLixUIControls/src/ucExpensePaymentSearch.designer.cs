using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;


namespace BellaLix.UI.Controls
{
    public partial class ucExpensePaymentSearch : BellaLix.UI.CustomControls.CustomUserControl
    {
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadGridView rgvPaymentList;
        private ToolStripControl toolStripControl1;
        ContactDC contactDC = new ContactDC();
        GeneralDC generalDC = new GeneralDC();
        ExpenseDC expenseDC = new ExpenseDC();
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucExpensePaymentSearch()
        {
            InitializeComponent();
        }

        private void ucExpensePaymentSearch_Load(object sender, EventArgs e)
        {
            PopulateVendorList();
            PopulatePaymentList(0);
        }

        private void PopulateVendorList()
        {
            string sContactTypeIDs = "";
            sContactTypeIDs = generalDC.GetReferenceIdByName("ContactTypeProfessional").ToString();
            sContactTypeIDs = sContactTypeIDs + "," + generalDC.GetReferenceIdByName("ContactTypeLabour").ToString();
            sContactTypeIDs = sContactTypeIDs + "," + generalDC.GetReferenceIdByName("ContactTypeAgent").ToString();
            List<ContactSearch> lstCustomer = contactDC.GetContactListByContactTypes(sContactTypeIDs, 0, false);
            lstCustomer.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });

            cmbSupplier.DataSource = lstCustomer;
            cmbSupplier.DisplayMember = "DisplayName";
            cmbSupplier.ValueMember = "ContactID";
        }

        private void PopulatePaymentList(int CustomerID)
        {
            List<PaymentSearch> lstPayment = expenseDC.GetExpensePaymentList(GlobalClass.SelectedCompanyID, CustomerID);
            rgvPaymentList.DataSource = null;
            rgvPaymentList.Rows.Clear();
            rgvPaymentList.DataSource = lstPayment;

            if (rgvPaymentList.Rows.Count > 0)
                rgvPaymentList.Rows[0].IsCurrent = true;
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            PopulatePaymentList(Common.ToInt(cmbSupplier.SelectedValue));
        }

        private void toolStripControl1_ActionSelectClick(object sender, EventArgs e)
        {
            if (rgvPaymentList.SelectedRows.Count > 0)
            {
                var SelectedRow = rgvPaymentList.SelectedRows[0];
                if (!string.IsNullOrEmpty(Common.ToString(SelectedRow.Cells["PaymentID"].Value)))
                {
                    GlobalClass.SearchedPaymentID = Common.ToInt(SelectedRow.Cells["PaymentID"].Value);
                    this.ParentForm.Close();
                }
            }
        }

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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.rgvPaymentList = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.DropDownHeight = 200;
            this.cmbSupplier.Location = new System.Drawing.Point(52, 46);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(300, 20);
            this.cmbSupplier.TabIndex = 4;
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
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.FieldName = "PaymentID";
            gridViewTextBoxColumn1.HeaderText = "PaymentID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "PaymentID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.FieldName = "CustomerID";
            gridViewTextBoxColumn2.HeaderText = "CustomerID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "CustomerID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn3.FieldName = "PaymentNo";
            gridViewTextBoxColumn3.HeaderText = "Payment No";
            gridViewTextBoxColumn3.Name = "PaymentNo";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 75;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.FieldName = "PaymentDate";
            gridViewTextBoxColumn4.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn4.HeaderText = "Date";
            gridViewTextBoxColumn4.Name = "PaymentDate";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.FieldName = "CompanyName";
            gridViewTextBoxColumn5.HeaderText = "Supplier";
            gridViewTextBoxColumn5.Name = "CompanyName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 250;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.FieldName = "GrossTotal";
            gridViewTextBoxColumn6.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Gross Total";
            gridViewTextBoxColumn6.Name = "GrossTotal";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.AllowSort = false;
            gridViewTextBoxColumn7.FieldName = "Cash";
            gridViewTextBoxColumn7.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "Cash";
            gridViewTextBoxColumn7.Name = "Cash";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.FieldName = "Cheque";
            gridViewTextBoxColumn8.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn8.HeaderText = "Cheque";
            gridViewTextBoxColumn8.Name = "Cheque";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.FieldName = "Discount";
            gridViewTextBoxColumn9.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn9.HeaderText = "Discount";
            gridViewTextBoxColumn9.Name = "Discount";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn9.Width = 100;
            this.rgvPaymentList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9});
            this.rgvPaymentList.MasterTemplate.EnableGrouping = false;
            this.rgvPaymentList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgvPaymentList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgvPaymentList.Name = "rgvPaymentList";
            this.rgvPaymentList.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 72, 240, 150);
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
            // ucExpensePaymentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripControl1);
            this.Controls.Add(this.rgvPaymentList);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.label1);
            this.Name = "ucExpensePaymentSearch";
            this.Size = new System.Drawing.Size(850, 400);
            this.Load += new System.EventHandler(this.ucExpensePaymentSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvPaymentList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
