using System.ComponentModel;
using Telerik.WinControls.UI;

namespace BellaLix.UI.Controls
{
    partial class ucPurchase
    {
        private ToolStripControl toolStripControl1;
        private RadGroupBox grpSupplier;
        private RadTextBox txtCustomerDetails;
        private RadDropDownList cmbSupplier;
        private RadLabel label1;
        private RadGridView rgProduct;
        private RadGroupBox grpPurchaseDetails;
        private RadDateTimePicker dtpPurchaseDate;
        private RadLabel label3;
        private RadTextBox txtPurchaseNumber;
        private RadLabel label2;
        private RadTextBox txtTotalQty;
        private RadLabel label13;
        private RadLabel lblPurchaseID;
        private RadTextBox txtPurchaseBillNo;
        private RadLabel lblPurchaseBillNo;
        private RadSpinEditor txtDiscountPercent;
        private RadLabel label8;
        private RadDropDownList rcbValuedBy;
        private RadLabel radLabel1;
        private RadGroupBox grpTotals;
        private RadTextBox txtNetAmount;
        private RadLabel radLabel4;
        private RadTextBox txtIGSTAmount;
        private RadLabel radLabel3;
        private RadTextBox txtSGSTAmount;
        private RadLabel radLabel2;
        private RadTextBox txtCGSTAmount;
        private RadLabel label12;
        private RadTextBox txtGrossAmount;
        private RadGridView rgDetails;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewComboBoxColumn gridViewCBoxColumn1 = new GridViewComboBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn7 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn8 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn10 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn11 = new GridViewTextBoxColumn();
            GridViewComboBoxColumn gridViewTextBoxColumn12 = new GridViewComboBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn14 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn16 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            GridViewTextBoxColumn gridViewTextBoxColumn21 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn22 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn23 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn24 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn25 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn26 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn27 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn28 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn29 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn30 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn31 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn32 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn33 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn34 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn35 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn36 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn37 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn38 = new GridViewTextBoxColumn();
            TableViewDefinition tvdSize = new TableViewDefinition();
            this.grpSupplier = new Telerik.WinControls.UI.RadGroupBox();
            this.txtCustomerDetails = new Telerik.WinControls.UI.RadTextBox();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.rgProduct = new Telerik.WinControls.UI.RadGridView();
            this.grpPurchaseDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.txtDiscountPercent = new Telerik.WinControls.UI.RadSpinEditor();
            this.label8 = new Telerik.WinControls.UI.RadLabel();
            this.rcbValuedBy = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtPurchaseBillNo = new Telerik.WinControls.UI.RadTextBox();
            this.lblPurchaseBillNo = new Telerik.WinControls.UI.RadLabel();
            this.dtpPurchaseDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.txtTotalQty = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.txtPurchaseNumber = new Telerik.WinControls.UI.RadTextBox();
            this.label13 = new Telerik.WinControls.UI.RadLabel();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.lblPurchaseID = new Telerik.WinControls.UI.RadLabel();
            this.grpTotals = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNetAmount = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtIGSTAmount = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtSGSTAmount = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtCGSTAmount = new Telerik.WinControls.UI.RadTextBox();
            this.label12 = new Telerik.WinControls.UI.RadLabel();
            this.txtGrossAmount = new Telerik.WinControls.UI.RadTextBox();
            this.rgDetails = new Telerik.WinControls.UI.RadGridView();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).BeginInit();
            this.grpSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchaseDetails)).BeginInit();
            this.grpPurchaseDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbValuedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).BeginInit();
            this.grpTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSupplier
            // 
            this.grpSupplier.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSupplier.Controls.Add(this.txtCustomerDetails);
            this.grpSupplier.Controls.Add(this.cmbSupplier);
            this.grpSupplier.Controls.Add(this.label1);
            this.grpSupplier.Enabled = false;
            this.grpSupplier.HeaderText = "Supplier Details";
            this.grpSupplier.Location = new System.Drawing.Point(3, 46);
            this.grpSupplier.Name = "grpSupplier";
            this.grpSupplier.Size = new System.Drawing.Size(358, 120);
            this.grpSupplier.TabIndex = 0;
            this.grpSupplier.TabStop = false;
            this.grpSupplier.Text = "Supplier Details";
            // 
            // txtCustomerDetails
            // 
            this.txtCustomerDetails.AutoSize = false;
            this.txtCustomerDetails.BackColor = System.Drawing.Color.White;
            this.txtCustomerDetails.Location = new System.Drawing.Point(50, 48);
            this.txtCustomerDetails.Multiline = true;
            this.txtCustomerDetails.Name = "txtCustomerDetails";
            this.txtCustomerDetails.ReadOnly = true;
            this.txtCustomerDetails.Size = new System.Drawing.Size(300, 65);
            this.txtCustomerDetails.TabIndex = 2;
            this.txtCustomerDetails.TabStop = false;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbSupplier.DropDownHeight = 200;
            this.cmbSupplier.Location = new System.Drawing.Point(50, 22);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(300, 20);
            this.cmbSupplier.TabIndex = 1;
            this.cmbSupplier.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // rgProduct
            // 
            this.rgProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgProduct.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgProduct.Enabled = false;
            this.rgProduct.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgProduct.Location = new System.Drawing.Point(3, 172);
            // 
            // 
            // 
            this.rgProduct.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgProduct.MasterTemplate.AllowCellContextMenu = false;
            this.rgProduct.MasterTemplate.AllowColumnChooser = false;
            this.rgProduct.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgProduct.MasterTemplate.AllowColumnReorder = false;
            this.rgProduct.MasterTemplate.AllowColumnResize = false;
            this.rgProduct.MasterTemplate.AllowDragToGroup = false;
            this.rgProduct.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgProduct.MasterTemplate.AllowRowResize = false;
            this.rgProduct.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "ProductID";
            gridViewTextBoxColumn1.HeaderText = "ProductID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ProductID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 70;
            gridViewTextBoxColumn2.FieldName = "ProductNumber";
            gridViewTextBoxColumn2.HeaderText = "Code";
            gridViewTextBoxColumn2.Name = "ProductNumber";
            gridViewTextBoxColumn2.Width = 100;
            gridViewCBoxColumn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewCBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewCBoxColumn1.FieldName = "ProductColorID";
            gridViewCBoxColumn1.HeaderText = "Color";
            gridViewCBoxColumn1.Name = "ProductColor";
            gridViewCBoxColumn1.Width = 130;
            gridViewTextBoxColumn3.FieldName = "ProductName";
            gridViewTextBoxColumn3.HeaderText = "Name";
            gridViewTextBoxColumn3.Name = "ProductName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 130;
            gridViewTextBoxColumn7.FieldName = "ProductDescription";
            gridViewTextBoxColumn7.HeaderText = "Description";
            gridViewTextBoxColumn7.Name = "ProductDescription";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 250;
            gridViewTextBoxColumn8.FieldName = "ProductHSN";
            gridViewTextBoxColumn8.HeaderText = "HSN";
            gridViewTextBoxColumn8.Name = "ProductHSN";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn10.FieldName = "ProductBrand";
            gridViewTextBoxColumn10.HeaderText = "Brand";
            gridViewTextBoxColumn10.Name = "ProductBrand";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 130;
            gridViewTextBoxColumn11.FieldName = "ProductModel";
            gridViewTextBoxColumn11.HeaderText = "Model";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "ProductModel";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 130;
            gridViewTextBoxColumn12.FieldName = "ProductItemGroupID";
            gridViewTextBoxColumn12.HeaderText = "Group";
            gridViewTextBoxColumn12.Name = "ProductItemGroupID";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 130;
            gridViewTextBoxColumn14.FieldName = "ProductGuid";
            gridViewTextBoxColumn14.HeaderText = "Guid";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "ProductGuid";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 200;
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewCBoxColumn1);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.rgProduct.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.rgProduct.MasterTemplate.EnableGrouping = false;
            this.rgProduct.MasterTemplate.MultiSelect = true;
            this.rgProduct.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgProduct.Name = "rgProduct";
            this.rgProduct.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextRow;
            // 
            // 
            // 
            this.rgProduct.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 172, 240, 150);
            this.rgProduct.ShowGroupPanel = false;
            this.rgProduct.ShowGroupPanelScrollbars = false;
            this.rgProduct.Size = new System.Drawing.Size(1085, 160);
            this.rgProduct.TabIndex = 2;
            this.rgProduct.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgProduct_CellBeginEdit);
            this.rgProduct.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEditorInitialized);
            this.rgProduct.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEndEdit);
            this.rgProduct.SelectionChanged += new System.EventHandler(this.rgProduct_SelectionChanged);
            this.rgProduct.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgProduct_UserDeletingRow);
            this.rgProduct.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_UserDeletedRow);
            // 
            // grpPurchaseDetails
            // 
            this.grpPurchaseDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPurchaseDetails.Controls.Add(this.txtDiscountPercent);
            this.grpPurchaseDetails.Controls.Add(this.label8);
            this.grpPurchaseDetails.Controls.Add(this.rcbValuedBy);
            this.grpPurchaseDetails.Controls.Add(this.radLabel1);
            this.grpPurchaseDetails.Controls.Add(this.txtPurchaseBillNo);
            this.grpPurchaseDetails.Controls.Add(this.lblPurchaseBillNo);
            this.grpPurchaseDetails.Controls.Add(this.dtpPurchaseDate);
            this.grpPurchaseDetails.Controls.Add(this.txtTotalQty);
            this.grpPurchaseDetails.Controls.Add(this.label3);
            this.grpPurchaseDetails.Controls.Add(this.txtPurchaseNumber);
            this.grpPurchaseDetails.Controls.Add(this.label13);
            this.grpPurchaseDetails.Controls.Add(this.label2);
            this.grpPurchaseDetails.Controls.Add(this.lblPurchaseID);
            this.grpPurchaseDetails.Enabled = false;
            this.grpPurchaseDetails.HeaderText = "";
            this.grpPurchaseDetails.Location = new System.Drawing.Point(367, 54);
            this.grpPurchaseDetails.Name = "grpPurchaseDetails";
            this.grpPurchaseDetails.Size = new System.Drawing.Size(312, 112);
            this.grpPurchaseDetails.TabIndex = 1;
            this.grpPurchaseDetails.TabStop = false;
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.DecimalPlaces = 2;
            this.txtDiscountPercent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscountPercent.Location = new System.Drawing.Point(91, 85);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.Size = new System.Drawing.Size(80, 21);
            this.txtDiscountPercent.TabIndex = 14;
            this.txtDiscountPercent.TabStop = false;
            this.txtDiscountPercent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPercent.ValueChanged += new System.EventHandler(this.txtDiscountPercent_ValueChanged);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(7, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 19);
            this.label8.TabIndex = 13;
            this.label8.Text = "Discount %";
            // 
            // rcbValuedBy
            // 
            this.rcbValuedBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rcbValuedBy.DropDownHeight = 40;
            this.rcbValuedBy.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rcbValuedBy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rcbValuedBy.Location = new System.Drawing.Point(236, 85);
            this.rcbValuedBy.Name = "rcbValuedBy";
            this.rcbValuedBy.Size = new System.Drawing.Size(64, 21);
            this.rcbValuedBy.TabIndex = 16;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(174, 86);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(61, 19);
            this.radLabel1.TabIndex = 15;
            this.radLabel1.Text = "Valued By";
            // 
            // txtPurchaseBillNo
            // 
            this.txtPurchaseBillNo.BackColor = System.Drawing.Color.White;
            this.txtPurchaseBillNo.Location = new System.Drawing.Point(91, 13);
            this.txtPurchaseBillNo.MaxLength = 20;
            this.txtPurchaseBillNo.Name = "txtPurchaseBillNo";
            this.txtPurchaseBillNo.Size = new System.Drawing.Size(209, 20);
            this.txtPurchaseBillNo.TabIndex = 1;
            this.txtPurchaseBillNo.TabStop = false;
            // 
            // lblPurchaseBillNo
            // 
            this.lblPurchaseBillNo.Location = new System.Drawing.Point(7, 14);
            this.lblPurchaseBillNo.Name = "lblPurchaseBillNo";
            this.lblPurchaseBillNo.Size = new System.Drawing.Size(42, 18);
            this.lblPurchaseBillNo.TabIndex = 0;
            this.lblPurchaseBillNo.Text = "Bill No.";
            // 
            // dtpPurchaseDate
            // 
            this.dtpPurchaseDate.CustomFormat = "dd/MM/yyyy";
            this.dtpPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchaseDate.Location = new System.Drawing.Point(210, 37);
            this.dtpPurchaseDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            this.dtpPurchaseDate.Size = new System.Drawing.Size(90, 20);
            this.dtpPurchaseDate.TabIndex = 5;
            this.dtpPurchaseDate.TabStop = false;
            this.dtpPurchaseDate.Text = "01/07/2017";
            this.dtpPurchaseDate.Value = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            // 
            // txtTotalQty
            // 
            this.txtTotalQty.BackColor = System.Drawing.Color.White;
            this.txtTotalQty.Location = new System.Drawing.Point(91, 61);
            this.txtTotalQty.Name = "txtTotalQty";
            this.txtTotalQty.ReadOnly = true;
            this.txtTotalQty.Size = new System.Drawing.Size(80, 20);
            this.txtTotalQty.TabIndex = 7;
            this.txtTotalQty.TabStop = false;
            this.txtTotalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(174, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "Date";
            // 
            // txtPurchaseNumber
            // 
            this.txtPurchaseNumber.BackColor = System.Drawing.Color.White;
            this.txtPurchaseNumber.Enabled = false;
            this.txtPurchaseNumber.Location = new System.Drawing.Point(91, 37);
            this.txtPurchaseNumber.Name = "txtPurchaseNumber";
            this.txtPurchaseNumber.Size = new System.Drawing.Size(80, 20);
            this.txtPurchaseNumber.TabIndex = 3;
            this.txtPurchaseNumber.TabStop = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(7, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 18);
            this.label13.TabIndex = 6;
            this.label13.Text = "Total Qty.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "No.";
            // 
            // lblPurchaseID
            // 
            this.lblPurchaseID.AutoSize = false;
            this.lblPurchaseID.BackColor = System.Drawing.Color.White;
            this.lblPurchaseID.Location = new System.Drawing.Point(210, 61);
            this.lblPurchaseID.Name = "lblPurchaseID";
            this.lblPurchaseID.Size = new System.Drawing.Size(90, 20);
            this.lblPurchaseID.TabIndex = 8;
            this.lblPurchaseID.Text = "0";
            this.lblPurchaseID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPurchaseID.Visible = false;
            // 
            // grpTotals
            // 
            this.grpTotals.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTotals.Controls.Add(this.txtNetAmount);
            this.grpTotals.Controls.Add(this.radLabel4);
            this.grpTotals.Controls.Add(this.txtIGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel3);
            this.grpTotals.Controls.Add(this.txtSGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel2);
            this.grpTotals.Controls.Add(this.txtCGSTAmount);
            this.grpTotals.Controls.Add(this.label12);
            this.grpTotals.Controls.Add(this.txtGrossAmount);
            this.grpTotals.Enabled = false;
            this.grpTotals.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTotals.HeaderText = "";
            this.grpTotals.Location = new System.Drawing.Point(685, 54);
            this.grpTotals.Name = "grpTotals";
            this.grpTotals.Size = new System.Drawing.Size(312, 112);
            this.grpTotals.TabIndex = 6;
            this.grpTotals.TabStop = false;
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.BackColor = System.Drawing.Color.White;
            this.txtNetAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.Location = new System.Drawing.Point(195, 85);
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Size = new System.Drawing.Size(100, 21);
            this.txtNetAmount.TabIndex = 8;
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel4.Location = new System.Drawing.Point(5, 86);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(31, 19);
            this.radLabel4.TabIndex = 6;
            this.radLabel4.Text = "IGST";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtIGSTAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIGSTAmount.Location = new System.Drawing.Point(89, 85);
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Size = new System.Drawing.Size(100, 21);
            this.txtIGSTAmount.TabIndex = 7;
            this.txtIGSTAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.Location = new System.Drawing.Point(5, 62);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(35, 19);
            this.radLabel3.TabIndex = 4;
            this.radLabel3.Text = "SGST";
            // 
            // txtSGSTAmount
            // 
            this.txtSGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtSGSTAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSGSTAmount.Location = new System.Drawing.Point(89, 61);
            this.txtSGSTAmount.Name = "txtSGSTAmount";
            this.txtSGSTAmount.Size = new System.Drawing.Size(100, 21);
            this.txtSGSTAmount.TabIndex = 5;
            this.txtSGSTAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel2.Location = new System.Drawing.Point(5, 38);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(36, 19);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "CGST";
            // 
            // txtCGSTAmount
            // 
            this.txtCGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtCGSTAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCGSTAmount.Location = new System.Drawing.Point(89, 37);
            this.txtCGSTAmount.Name = "txtCGSTAmount";
            this.txtCGSTAmount.Size = new System.Drawing.Size(100, 21);
            this.txtCGSTAmount.TabIndex = 3;
            this.txtCGSTAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(5, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 19);
            this.label12.TabIndex = 0;
            this.label12.Text = "Gross Amount";
            // 
            // txtGrossAmount
            // 
            this.txtGrossAmount.BackColor = System.Drawing.Color.White;
            this.txtGrossAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossAmount.Location = new System.Drawing.Point(89, 13);
            this.txtGrossAmount.Name = "txtGrossAmount";
            this.txtGrossAmount.Size = new System.Drawing.Size(100, 21);
            this.txtGrossAmount.TabIndex = 1;
            this.txtGrossAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rgDetails
            // 
            this.rgDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgDetails.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgDetails.Enabled = false;
            this.rgDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDetails.Location = new System.Drawing.Point(3, 338);
            // 
            // 
            // 
            this.rgDetails.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgDetails.MasterTemplate.AllowAddNewRow = false;
            this.rgDetails.MasterTemplate.AllowCellContextMenu = false;
            this.rgDetails.MasterTemplate.AllowColumnChooser = false;
            this.rgDetails.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgDetails.MasterTemplate.AllowColumnReorder = false;
            this.rgDetails.MasterTemplate.AllowColumnResize = false;
            this.rgDetails.MasterTemplate.AllowDeleteRow = false;
            this.rgDetails.MasterTemplate.AllowDragToGroup = false;
            this.rgDetails.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgDetails.MasterTemplate.AllowRowResize = false;
            this.rgDetails.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn21.FieldName = "ProductLength";
            gridViewTextBoxColumn21.HeaderText = "Size";
            gridViewTextBoxColumn21.Name = "ProductLength";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn21.Width = 70;
            gridViewTextBoxColumn22.DataType = typeof(int);
            gridViewTextBoxColumn22.FieldName = "PurchaseQuantity";
            gridViewTextBoxColumn22.HeaderText = "Qty";
            gridViewTextBoxColumn22.Name = "ProductQuantity";
            gridViewTextBoxColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn22.Width = 70;
            gridViewTextBoxColumn23.DataType = typeof(double);
            gridViewTextBoxColumn23.FieldName = "PurchaseCostPrice";
            gridViewTextBoxColumn23.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn23.HeaderText = "C. Price";
            gridViewTextBoxColumn23.Name = "ProductCostPrice";
            gridViewTextBoxColumn23.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn23.Width = 80;
            gridViewTextBoxColumn24.DataType = typeof(double);
            gridViewTextBoxColumn24.FieldName = "PurchaseSalePrice";
            gridViewTextBoxColumn24.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn24.HeaderText = "S. Price";
            gridViewTextBoxColumn24.Name = "ProductSalePrice";
            gridViewTextBoxColumn24.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn24.Width = 80;
            gridViewTextBoxColumn25.DataType = typeof(double);
            gridViewTextBoxColumn25.FieldName = "PurchaseMRP";
            gridViewTextBoxColumn25.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn25.HeaderText = "MRP";
            gridViewTextBoxColumn25.Name = "ProductMRP";
            gridViewTextBoxColumn25.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn25.Width = 80;
            gridViewTextBoxColumn26.DataType = typeof(double);
            gridViewTextBoxColumn26.FieldName = "PurchaseValue";
            gridViewTextBoxColumn26.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn26.HeaderText = "Value";
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "ProductValue";
            gridViewTextBoxColumn26.ReadOnly = true;
            gridViewTextBoxColumn26.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn26.Width = 80;
            gridViewTextBoxColumn27.DataType = typeof(double);
            gridViewTextBoxColumn27.FieldName = "PurchaseDiscountPercent";
            gridViewTextBoxColumn27.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn27.HeaderText = "Disc. (%)";
            gridViewTextBoxColumn27.Name = "ProductDiscountPercent";
            gridViewTextBoxColumn27.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn27.Width = 80;
            gridViewTextBoxColumn28.DataType = typeof(double);
            gridViewTextBoxColumn28.FieldName = "PurchaseDiscount";
            gridViewTextBoxColumn28.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn28.HeaderText = "Disc. (Amt)";
            gridViewTextBoxColumn28.Name = "ProductDiscount";
            gridViewTextBoxColumn28.ReadOnly = true;
            gridViewTextBoxColumn28.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn28.Width = 80;
            gridViewTextBoxColumn29.DataType = typeof(double);
            gridViewTextBoxColumn29.FieldName = "PurchaseTaxableValue";
            gridViewTextBoxColumn29.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn29.HeaderText = "Tax. Value";
            gridViewTextBoxColumn29.Name = "ProductTaxableValue";
            gridViewTextBoxColumn29.ReadOnly = true;
            gridViewTextBoxColumn29.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn29.Width = 80;
            gridViewTextBoxColumn30.DataType = typeof(double);
            gridViewTextBoxColumn30.FieldName = "PurchaseGrossAmount";
            gridViewTextBoxColumn30.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn30.HeaderText = "Gross Amt.";
            gridViewTextBoxColumn30.Name = "PurchaseGrossAmount";
            gridViewTextBoxColumn30.ReadOnly = true;
            gridViewTextBoxColumn30.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn30.Width = 80;
            gridViewTextBoxColumn31.DataType = typeof(double);
            gridViewTextBoxColumn31.FieldName = "SGSTPercent";
            gridViewTextBoxColumn31.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn31.HeaderText = "SGST (%)";
            gridViewTextBoxColumn31.Name = "ProductSGSTPercent";
            gridViewTextBoxColumn31.ReadOnly = true;
            gridViewTextBoxColumn31.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn31.Width = 80;
            gridViewTextBoxColumn32.DataType = typeof(double);
            gridViewTextBoxColumn32.FieldName = "SGSTAmount";
            gridViewTextBoxColumn32.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn32.HeaderText = "SGST (Amt)";
            gridViewTextBoxColumn32.Name = "ProductSGSTAmount";
            gridViewTextBoxColumn32.ReadOnly = true;
            gridViewTextBoxColumn32.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn32.Width = 80;
            gridViewTextBoxColumn33.DataType = typeof(double);
            gridViewTextBoxColumn33.FieldName = "CGSTPercent";
            gridViewTextBoxColumn33.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn33.HeaderText = "CGST (%)";
            gridViewTextBoxColumn33.Name = "ProductCGSTPercent";
            gridViewTextBoxColumn33.ReadOnly = true;
            gridViewTextBoxColumn33.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn33.Width = 80;
            gridViewTextBoxColumn34.DataType = typeof(double);
            gridViewTextBoxColumn34.FieldName = "CGSTAmount";
            gridViewTextBoxColumn34.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn34.HeaderText = "CGST (Amt)";
            gridViewTextBoxColumn34.Name = "ProductCGSTAmount";
            gridViewTextBoxColumn34.ReadOnly = true;
            gridViewTextBoxColumn34.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn34.Width = 80;
            gridViewTextBoxColumn35.DataType = typeof(double);
            gridViewTextBoxColumn35.FieldName = "IGSTPercent";
            gridViewTextBoxColumn35.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn35.HeaderText = "IGST (%)";
            gridViewTextBoxColumn35.Name = "ProductIGSTPercent";
            gridViewTextBoxColumn35.ReadOnly = true;
            gridViewTextBoxColumn35.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn35.Width = 80;
            gridViewTextBoxColumn36.DataType = typeof(double);
            gridViewTextBoxColumn36.FieldName = "IGSTAmount";
            gridViewTextBoxColumn36.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn36.HeaderText = "IGST (Amt)";
            gridViewTextBoxColumn36.Name = "ProductIGSTAmount";
            gridViewTextBoxColumn36.ReadOnly = true;
            gridViewTextBoxColumn36.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn36.Width = 80;
            gridViewTextBoxColumn37.DataType = typeof(double);
            gridViewTextBoxColumn37.FieldName = "PurchaseNetAmount";
            gridViewTextBoxColumn37.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn37.HeaderText = "Net Amount";
            gridViewTextBoxColumn37.Name = "PurchaseNetAmount";
            gridViewTextBoxColumn37.ReadOnly = true;
            gridViewTextBoxColumn37.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn37.Width = 80;
            gridViewTextBoxColumn38.AllowFiltering = false;
            gridViewTextBoxColumn38.AllowGroup = false;
            gridViewTextBoxColumn38.AllowNaturalSort = false;
            gridViewTextBoxColumn38.AllowReorder = false;
            gridViewTextBoxColumn38.AllowResize = false;
            gridViewTextBoxColumn38.AllowSearching = false;
            gridViewTextBoxColumn38.AllowSort = false;
            gridViewTextBoxColumn38.FieldName = "ProductGuid";
            gridViewTextBoxColumn38.HeaderText = "Guid";
            gridViewTextBoxColumn38.IsVisible = false;
            gridViewTextBoxColumn38.Name = "ProductGuid";
            gridViewTextBoxColumn38.ReadOnly = true;
            gridViewTextBoxColumn38.Width = 200;
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn22);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn23);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn24);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn25);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn26);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn27);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn28);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn29);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn30);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn31);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn32);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn33);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn34);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn35);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn36);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn37);
            this.rgDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn38);
            this.rgDetails.MasterTemplate.EnableGrouping = false;
            this.rgDetails.MasterTemplate.MultiSelect = true;
            this.rgDetails.MasterTemplate.ViewDefinition = tvdSize;
            this.rgDetails.Name = "rgDetails";
            // 
            // 
            // 
            this.rgDetails.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 338, 240, 150);
            this.rgDetails.ShowGroupPanel = false;
            this.rgDetails.ShowGroupPanelScrollbars = false;
            this.rgDetails.Size = new System.Drawing.Size(1085, 200);
            this.rgDetails.TabIndex = 7;
            this.rgDetails.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgDetails_CellBeginEdit);
            this.rgDetails.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgDetails_CellEndEdit);
            // 
            // toolStripControl1
            // 
            this.toolStripControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripControl1.Location = new System.Drawing.Point(0, 0);
            this.toolStripControl1.Name = "toolStripControl1";
            this.toolStripControl1.ShowAddButton = true;
            this.toolStripControl1.ShowBarcodeButton = true;
            this.toolStripControl1.ShowCancelButton = true;
            this.toolStripControl1.ShowChallanButton = false;
            this.toolStripControl1.ShowDeleteButton = true;
            this.toolStripControl1.ShowEditButton = true;
            this.toolStripControl1.ShowEmailButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(1095, 40);
            this.toolStripControl1.TabIndex = 5;
            this.toolStripControl1.ActionAddClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionBarcodeClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionBarcodeClick);
            // 
            // ucPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgDetails);
            this.Controls.Add(this.grpTotals);
            this.Controls.Add(this.grpPurchaseDetails);
            this.Controls.Add(this.rgProduct);
            this.Controls.Add(this.grpSupplier);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucPurchase";
            this.Size = new System.Drawing.Size(1095, 543);
            this.Load += new System.EventHandler(this.ucPurchaseCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).EndInit();
            this.grpSupplier.ResumeLayout(false);
            this.grpSupplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchaseDetails)).EndInit();
            this.grpPurchaseDetails.ResumeLayout(false);
            this.grpPurchaseDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbValuedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).EndInit();
            this.grpTotals.ResumeLayout(false);
            this.grpTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
