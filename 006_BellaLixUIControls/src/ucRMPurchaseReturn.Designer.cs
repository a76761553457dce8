namespace BellaLix.UI.Controls
{
    partial class ucRMPurchaseReturn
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpSupplier = new Telerik.WinControls.UI.RadGroupBox();
            this.txtSupplierDetails = new Telerik.WinControls.UI.RadTextBox();
            this.lblRMPurchaseReturnID = new Telerik.WinControls.UI.RadLabel();
            this.cmbSupplier = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.txtPurchaseReturnNo = new System.Windows.Forms.Label();
            this.dtpPurchaseReturnDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.grpDebitNoteDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtCreditNoteNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.dtpCreditNoteDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtLRNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.lblPurchaseBillDate = new System.Windows.Forms.Label();
            this.rcbPurchaseList = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.dtpLRDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.cmbTransporter = new Telerik.WinControls.UI.RadDropDownList();
            this.label15 = new Telerik.WinControls.UI.RadLabel();
            this.rgProduct = new Telerik.WinControls.UI.RadGridView();
            this.grpNotes = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNotes = new Telerik.WinControls.UI.RadTextBox();
            this.grpTotals = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.txtTransportChgs = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.txtNetAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtRoundOff = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtIGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtSGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtCGSTAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtGrossAmount = new Telerik.WinControls.UI.RadSpinEditor();
            this.toolStripControl1 = new ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).BeginInit();
            this.grpSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRMPurchaseReturnID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseReturnDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDebitNoteDetails)).BeginInit();
            this.grpDebitNoteDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditNoteNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreditNoteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLRNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbPurchaseList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).BeginInit();
            this.grpTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportChgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSupplier
            // 
            this.grpSupplier.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSupplier.Controls.Add(this.txtSupplierDetails);
            this.grpSupplier.Controls.Add(this.lblRMPurchaseReturnID);
            this.grpSupplier.Controls.Add(this.cmbSupplier);
            this.grpSupplier.Controls.Add(this.label1);
            this.grpSupplier.Controls.Add(this.label2);
            this.grpSupplier.Controls.Add(this.txtPurchaseReturnNo);
            this.grpSupplier.Controls.Add(this.dtpPurchaseReturnDate);
            this.grpSupplier.Controls.Add(this.label3);
            this.grpSupplier.Enabled = false;
            this.grpSupplier.HeaderText = "Supplier Details";
            this.grpSupplier.Location = new System.Drawing.Point(3, 47);
            this.grpSupplier.Name = "grpSupplier";
            this.grpSupplier.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpSupplier.Size = new System.Drawing.Size(358, 179);
            this.grpSupplier.TabIndex = 0;
            this.grpSupplier.TabStop = false;
            this.grpSupplier.Text = "Supplier Details";
            // 
            // txtSupplierDetails
            // 
            this.txtSupplierDetails.AutoSize = false;
            this.txtSupplierDetails.BackColor = System.Drawing.Color.White;
            this.txtSupplierDetails.Location = new System.Drawing.Point(58, 51);
            this.txtSupplierDetails.Multiline = true;
            this.txtSupplierDetails.Name = "txtSupplierDetails";
            this.txtSupplierDetails.ReadOnly = true;
            this.txtSupplierDetails.Size = new System.Drawing.Size(295, 75);
            this.txtSupplierDetails.TabIndex = 3;
            this.txtSupplierDetails.TabStop = false;
            // 
            // lblRMPurchaseReturnID
            // 
            this.lblRMPurchaseReturnID.Location = new System.Drawing.Point(7, 51);
            this.lblRMPurchaseReturnID.Name = "lblRMPurchaseReturnID";
            this.lblRMPurchaseReturnID.Size = new System.Drawing.Size(12, 18);
            this.lblRMPurchaseReturnID.TabIndex = 2;
            this.lblRMPurchaseReturnID.Text = "0";
            this.lblRMPurchaseReturnID.Visible = false;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbSupplier.DropDownHeight = 200;
            this.cmbSupplier.Location = new System.Drawing.Point(58, 25);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(295, 20);
            this.cmbSupplier.TabIndex = 1;
            this.cmbSupplier.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "No.";
            // 
            // txtPurchaseReturnNo
            // 
            this.txtPurchaseReturnNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPurchaseReturnNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPurchaseReturnNo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchaseReturnNo.Location = new System.Drawing.Point(58, 132);
            this.txtPurchaseReturnNo.Name = "txtPurchaseReturnNo";
            this.txtPurchaseReturnNo.Size = new System.Drawing.Size(105, 20);
            this.txtPurchaseReturnNo.TabIndex = 5;
            this.txtPurchaseReturnNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpPurchaseReturnDate
            // 
            this.dtpPurchaseReturnDate.CustomFormat = "dd/MM/yyyy";
            this.dtpPurchaseReturnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchaseReturnDate.Location = new System.Drawing.Point(248, 132);
            this.dtpPurchaseReturnDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpPurchaseReturnDate.Name = "dtpPurchaseReturnDate";
            this.dtpPurchaseReturnDate.Size = new System.Drawing.Size(105, 20);
            this.dtpPurchaseReturnDate.TabIndex = 7;
            this.dtpPurchaseReturnDate.TabStop = false;
            this.dtpPurchaseReturnDate.Value = new System.DateTime(((long)(0)));
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(212, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "Date";
            // 
            // grpDebitNoteDetails
            // 
            this.grpDebitNoteDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpDebitNoteDetails.Controls.Add(this.radLabel13);
            this.grpDebitNoteDetails.Controls.Add(this.txtCreditNoteNo);
            this.grpDebitNoteDetails.Controls.Add(this.radLabel11);
            this.grpDebitNoteDetails.Controls.Add(this.dtpCreditNoteDate);
            this.grpDebitNoteDetails.Controls.Add(this.radLabel12);
            this.grpDebitNoteDetails.Controls.Add(this.txtLRNo);
            this.grpDebitNoteDetails.Controls.Add(this.radLabel10);
            this.grpDebitNoteDetails.Controls.Add(this.lblPurchaseBillDate);
            this.grpDebitNoteDetails.Controls.Add(this.rcbPurchaseList);
            this.grpDebitNoteDetails.Controls.Add(this.radLabel9);
            this.grpDebitNoteDetails.Controls.Add(this.dtpLRDate);
            this.grpDebitNoteDetails.Controls.Add(this.radLabel6);
            this.grpDebitNoteDetails.Controls.Add(this.cmbTransporter);
            this.grpDebitNoteDetails.Controls.Add(this.label15);
            this.grpDebitNoteDetails.Enabled = false;
            this.grpDebitNoteDetails.HeaderText = "Debit Note Details";
            this.grpDebitNoteDetails.Location = new System.Drawing.Point(367, 47);
            this.grpDebitNoteDetails.Name = "grpDebitNoteDetails";
            this.grpDebitNoteDetails.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpDebitNoteDetails.Size = new System.Drawing.Size(407, 179);
            this.grpDebitNoteDetails.TabIndex = 1;
            this.grpDebitNoteDetails.TabStop = false;
            this.grpDebitNoteDetails.Text = "Debit Note Details";
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(261, 133);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(30, 18);
            this.radLabel13.TabIndex = 12;
            this.radLabel13.Text = "Date";
            // 
            // txtCreditNoteNo
            // 
            this.txtCreditNoteNo.BackColor = System.Drawing.Color.White;
            this.txtCreditNoteNo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditNoteNo.Location = new System.Drawing.Point(75, 73);
            this.txtCreditNoteNo.MaxLength = 15;
            this.txtCreditNoteNo.Name = "txtCreditNoteNo";
            this.txtCreditNoteNo.Size = new System.Drawing.Size(181, 20);
            this.txtCreditNoteNo.TabIndex = 7;
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(5, 74);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(68, 18);
            this.radLabel11.TabIndex = 6;
            this.radLabel11.Text = "Cr. Note No.";
            // 
            // dtpCreditNoteDate
            // 
            this.dtpCreditNoteDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreditNoteDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreditNoteDate.Location = new System.Drawing.Point(297, 73);
            this.dtpCreditNoteDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpCreditNoteDate.Name = "dtpCreditNoteDate";
            this.dtpCreditNoteDate.Size = new System.Drawing.Size(105, 20);
            this.dtpCreditNoteDate.TabIndex = 9;
            this.dtpCreditNoteDate.TabStop = false;
            this.dtpCreditNoteDate.Value = new System.DateTime(((long)(0)));
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(261, 74);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(30, 18);
            this.radLabel12.TabIndex = 8;
            this.radLabel12.Text = "Date";
            // 
            // txtLRNo
            // 
            this.txtLRNo.BackColor = System.Drawing.Color.White;
            this.txtLRNo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLRNo.Location = new System.Drawing.Point(75, 49);
            this.txtLRNo.MaxLength = 20;
            this.txtLRNo.Name = "txtLRNo";
            this.txtLRNo.Size = new System.Drawing.Size(181, 20);
            this.txtLRNo.TabIndex = 3;
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(5, 50);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(47, 18);
            this.radLabel10.TabIndex = 2;
            this.radLabel10.Text = "L. R. No.";
            // 
            // lblPurchaseBillDate
            // 
            this.lblPurchaseBillDate.BackColor = System.Drawing.Color.White;
            this.lblPurchaseBillDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPurchaseBillDate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseBillDate.Location = new System.Drawing.Point(297, 132);
            this.lblPurchaseBillDate.Name = "lblPurchaseBillDate";
            this.lblPurchaseBillDate.Size = new System.Drawing.Size(105, 20);
            this.lblPurchaseBillDate.TabIndex = 13;
            this.lblPurchaseBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rcbPurchaseList
            // 
            this.rcbPurchaseList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rcbPurchaseList.DropDownHeight = 200;
            this.rcbPurchaseList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.rcbPurchaseList.Location = new System.Drawing.Point(75, 132);
            this.rcbPurchaseList.Name = "rcbPurchaseList";
            this.rcbPurchaseList.Size = new System.Drawing.Size(180, 20);
            this.rcbPurchaseList.TabIndex = 11;
            this.rcbPurchaseList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rcbPurchaseList_SelectedIndexChanged);
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(5, 133);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(42, 18);
            this.radLabel9.TabIndex = 10;
            this.radLabel9.Text = "Bill No.";
            // 
            // dtpLRDate
            // 
            this.dtpLRDate.CustomFormat = "dd/MM/yyyy";
            this.dtpLRDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLRDate.Location = new System.Drawing.Point(297, 49);
            this.dtpLRDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpLRDate.Name = "dtpLRDate";
            this.dtpLRDate.Size = new System.Drawing.Size(105, 20);
            this.dtpLRDate.TabIndex = 5;
            this.dtpLRDate.TabStop = false;
            this.dtpLRDate.Value = new System.DateTime(((long)(0)));
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(261, 50);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(30, 18);
            this.radLabel6.TabIndex = 4;
            this.radLabel6.Text = "Date";
            // 
            // cmbTransporter
            // 
            this.cmbTransporter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTransporter.DropDownHeight = 200;
            this.cmbTransporter.Location = new System.Drawing.Point(75, 25);
            this.cmbTransporter.Name = "cmbTransporter";
            this.cmbTransporter.Size = new System.Drawing.Size(327, 20);
            this.cmbTransporter.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(5, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 18);
            this.label15.TabIndex = 0;
            this.label15.Text = "Transporter";
            // 
            // rgProduct
            // 
            this.rgProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgProduct.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgProduct.Enabled = false;
            this.rgProduct.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgProduct.Location = new System.Drawing.Point(3, 233);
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
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "RMPurchaseReturnDetailRawMaterialID";
            gridViewTextBoxColumn1.HeaderText = "RawMaterialID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "RMPurchaseReturnDetailRawMaterialID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 70;
            gridViewTextBoxColumn1.WrapText = true;
            gridViewComboBoxColumn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn1.FieldName = "RMPurchaseReturnDetailRawMaterialID";
            gridViewComboBoxColumn1.HeaderText = "DesignNo/Name";
            gridViewComboBoxColumn1.Name = "RMPurchaseReturnDetailDNo";
            gridViewComboBoxColumn1.ReadOnly = true;
            gridViewComboBoxColumn1.Width = 150;
            gridViewComboBoxColumn1.WrapText = true;
            gridViewComboBoxColumn2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn2.FieldName = "RMPurchaseID";
            gridViewComboBoxColumn2.HeaderText = "Bill No";
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "RMPurchaseID";
            gridViewComboBoxColumn2.ReadOnly = true;
            gridViewComboBoxColumn2.Width = 200;
            gridViewComboBoxColumn2.WrapText = true;
            gridViewTextBoxColumn2.ColumnCharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gridViewTextBoxColumn2.FieldName = "RMPurchaseBillDate";
            gridViewTextBoxColumn2.HeaderText = "Date";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "RMPurchaseBillDate";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 120;
            gridViewTextBoxColumn2.WrapText = true;
            gridViewTextBoxColumn3.FieldName = "RMPurchaseReturnDetailDescription";
            gridViewTextBoxColumn3.HeaderText = "Description";
            gridViewTextBoxColumn3.Name = "RMPurchaseReturnDetailDescription";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 250;
            gridViewTextBoxColumn3.WrapText = true;
            gridViewTextBoxColumn4.FieldName = "RMPurchaseReturnDetailHSN";
            gridViewTextBoxColumn4.HeaderText = "HSN";
            gridViewTextBoxColumn4.MaxLength = 10;
            gridViewTextBoxColumn4.Name = "RMPurchaseReturnDetailHSN";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn4.WrapText = true;
            gridViewTextBoxColumn5.FieldName = "RMPurchaseReturnDetailWidth";
            gridViewTextBoxColumn5.HeaderText = "Width";
            gridViewTextBoxColumn5.MaxLength = 50;
            gridViewTextBoxColumn5.Name = "RMPurchaseReturnDetailWidth";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 80;
            gridViewTextBoxColumn5.WrapText = true;
            gridViewTextBoxColumn6.DataType = typeof(double);
            gridViewTextBoxColumn6.FieldName = "RMPurchaseReturnDetailQtyPerUnit";
            gridViewTextBoxColumn6.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Qty Per Unit";
            gridViewTextBoxColumn6.MaxLength = 10;
            gridViewTextBoxColumn6.Name = "RMPurchaseReturnDetailQtyPerUnit";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 70;
            gridViewTextBoxColumn6.WrapText = true;
            gridViewTextBoxColumn7.DataType = typeof(double);
            gridViewTextBoxColumn7.FieldName = "RMPurchaseReturnDetailTotalUnits";
            gridViewTextBoxColumn7.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "Total Units";
            gridViewTextBoxColumn7.MaxLength = 10;
            gridViewTextBoxColumn7.Name = "RMPurchaseReturnDetailTotalUnits";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 70;
            gridViewTextBoxColumn7.WrapText = true;
            gridViewTextBoxColumn8.DataType = typeof(double);
            gridViewTextBoxColumn8.FieldName = "RMPurchaseReturnDetailTotalPurchaseQty";
            gridViewTextBoxColumn8.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn8.HeaderText = "Purchase Qty.";
            gridViewTextBoxColumn8.MaxLength = 10;
            gridViewTextBoxColumn8.Name = "RMPurchaseReturnDetailTotalPurchaseQty";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.Width = 70;
            gridViewTextBoxColumn8.WrapText = true;
            gridViewTextBoxColumn9.DataType = typeof(double);
            gridViewTextBoxColumn9.FieldName = "RMPurchaseReturnDetailTotalQty";
            gridViewTextBoxColumn9.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn9.HeaderText = "Return Qty.";
            gridViewTextBoxColumn9.MaxLength = 10;
            gridViewTextBoxColumn9.Name = "RMPurchaseReturnDetailTotalQty";
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn9.Width = 70;
            gridViewTextBoxColumn9.WrapText = true;
            gridViewTextBoxColumn10.FieldName = "RMPurchaseReturnDetailMeasurementUnit";
            gridViewTextBoxColumn10.HeaderText = "Measurement Unit";
            gridViewTextBoxColumn10.Name = "MeasurementUnit";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.Width = 90;
            gridViewTextBoxColumn10.WrapText = true;
            gridViewTextBoxColumn11.DataType = typeof(double);
            gridViewTextBoxColumn11.FieldName = "RMPurchaseReturnDetailRatePer";
            gridViewTextBoxColumn11.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn11.HeaderText = "Rate Per Unit";
            gridViewTextBoxColumn11.MaxLength = 10;
            gridViewTextBoxColumn11.Name = "RMPurchaseReturnDetailRatePer";
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn11.Width = 75;
            gridViewTextBoxColumn11.WrapText = true;
            gridViewTextBoxColumn12.DataType = typeof(double);
            gridViewTextBoxColumn12.FieldName = "RMPurchaseReturnDetailDiscountPercent";
            gridViewTextBoxColumn12.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn12.HeaderText = "Disc (%)";
            gridViewTextBoxColumn12.Name = "RMPurchaseReturnDetailDiscountPercent";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn12.Width = 75;
            gridViewTextBoxColumn12.WrapText = true;
            gridViewTextBoxColumn13.DataType = typeof(double);
            gridViewTextBoxColumn13.FieldName = "RMPurchaseReturnDetailDiscountAmount";
            gridViewTextBoxColumn13.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn13.HeaderText = "Disc. (Amt)";
            gridViewTextBoxColumn13.Name = "RMPurchaseReturnDetailDiscountAmount";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn13.Width = 75;
            gridViewTextBoxColumn13.WrapText = true;
            gridViewTextBoxColumn14.DataType = typeof(double);
            gridViewTextBoxColumn14.FieldName = "RMPurchaseReturnDetailTaxableValue";
            gridViewTextBoxColumn14.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn14.HeaderText = "Tax. Value";
            gridViewTextBoxColumn14.Name = "RMPurchaseReturnDetailTaxableValue";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn14.Width = 75;
            gridViewTextBoxColumn14.WrapText = true;
            gridViewTextBoxColumn15.DataType = typeof(double);
            gridViewTextBoxColumn15.FieldName = "RMPurchaseReturnDetailPrice";
            gridViewTextBoxColumn15.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn15.HeaderText = "Price";
            gridViewTextBoxColumn15.MaxLength = 10;
            gridViewTextBoxColumn15.Name = "RMPurchaseReturnDetailPrice";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn15.Width = 75;
            gridViewTextBoxColumn15.WrapText = true;
            gridViewTextBoxColumn16.DataType = typeof(double);
            gridViewTextBoxColumn16.FieldName = "RMPurchaseReturnDetailCGSTPercent";
            gridViewTextBoxColumn16.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn16.HeaderText = "CGST (%)";
            gridViewTextBoxColumn16.MaxLength = 10;
            gridViewTextBoxColumn16.Name = "RMPurchaseReturnDetailCGSTPercent";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn16.Width = 75;
            gridViewTextBoxColumn16.WrapText = true;
            gridViewTextBoxColumn17.DataType = typeof(double);
            gridViewTextBoxColumn17.FieldName = "RMPurchaseReturnDetailCGSTAmount";
            gridViewTextBoxColumn17.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn17.HeaderText = "CGST (Amt)";
            gridViewTextBoxColumn17.MaxLength = 10;
            gridViewTextBoxColumn17.Name = "RMPurchaseReturnDetailCGSTAmount";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn17.Width = 75;
            gridViewTextBoxColumn17.WrapText = true;
            gridViewTextBoxColumn18.DataType = typeof(double);
            gridViewTextBoxColumn18.FieldName = "RMPurchaseReturnDetailSGSTPercent";
            gridViewTextBoxColumn18.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn18.HeaderText = "SGST (%)";
            gridViewTextBoxColumn18.MaxLength = 10;
            gridViewTextBoxColumn18.Name = "RMPurchaseReturnDetailSGSTPercent";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn18.Width = 75;
            gridViewTextBoxColumn18.WrapText = true;
            gridViewTextBoxColumn19.DataType = typeof(double);
            gridViewTextBoxColumn19.FieldName = "RMPurchaseReturnDetailSGSTAmount";
            gridViewTextBoxColumn19.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn19.HeaderText = "SGST (Amt)";
            gridViewTextBoxColumn19.MaxLength = 10;
            gridViewTextBoxColumn19.Name = "RMPurchaseReturnDetailSGSTAmount";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn19.Width = 75;
            gridViewTextBoxColumn19.WrapText = true;
            gridViewTextBoxColumn20.DataType = typeof(double);
            gridViewTextBoxColumn20.FieldName = "RMPurchaseReturnDetailIGSTPercent";
            gridViewTextBoxColumn20.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn20.HeaderText = "IGST (%)";
            gridViewTextBoxColumn20.MaxLength = 10;
            gridViewTextBoxColumn20.Name = "RMPurchaseReturnDetailIGSTPercent";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn20.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn20.Width = 75;
            gridViewTextBoxColumn20.WrapText = true;
            gridViewTextBoxColumn21.DataType = typeof(double);
            gridViewTextBoxColumn21.FieldName = "RMPurchaseReturnDetailIGSTAmount";
            gridViewTextBoxColumn21.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn21.HeaderText = "IGST (Amt)";
            gridViewTextBoxColumn21.MaxLength = 10;
            gridViewTextBoxColumn21.Name = "RMPurchaseReturnDetailIGSTAmount";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn21.Width = 75;
            gridViewTextBoxColumn21.WrapText = true;
            gridViewTextBoxColumn22.DataType = typeof(double);
            gridViewTextBoxColumn22.FieldName = "RMPurchaseReturnDetailTotal";
            gridViewTextBoxColumn22.FormatString = "{0:###,###.00}";
            gridViewTextBoxColumn22.HeaderText = "Total";
            gridViewTextBoxColumn22.MaxLength = 10;
            gridViewTextBoxColumn22.Name = "RMPurchaseReturnDetailTotal";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn22.Width = 75;
            gridViewTextBoxColumn22.WrapText = true;
            this.rgProduct.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewComboBoxColumn1,
            gridViewComboBoxColumn2,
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
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22});
            this.rgProduct.MasterTemplate.EnableGrouping = false;
            this.rgProduct.MasterTemplate.MultiSelect = true;
            this.rgProduct.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgProduct.Name = "rgProduct";
            // 
            // 
            // 
            this.rgProduct.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 233, 240, 150);
            this.rgProduct.ShowGroupPanel = false;
            this.rgProduct.ShowGroupPanelScrollbars = false;
            this.rgProduct.Size = new System.Drawing.Size(1194, 264);
            this.rgProduct.TabIndex = 2;
            this.rgProduct.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.rgProduct_CellFormatting);
            this.rgProduct.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgProduct_CellBeginEdit);
            this.rgProduct.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEditorInitialized);
            this.rgProduct.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgProduct_CellEndEdit);
            this.rgProduct.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_UserAddedRow);
            this.rgProduct.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_UserDeletedRow);
            this.rgProduct.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgProduct_DefaultValuesNeeded);
            // 
            // grpNotes
            // 
            this.grpNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Enabled = false;
            this.grpNotes.HeaderText = "Notes";
            this.grpNotes.Location = new System.Drawing.Point(780, 46);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(211, 180);
            this.grpNotes.TabIndex = 3;
            this.grpNotes.TabStop = false;
            this.grpNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.AutoSize = false;
            this.txtNotes.BackColor = System.Drawing.Color.White;
            this.txtNotes.Location = new System.Drawing.Point(5, 19);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(201, 155);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.TabStop = false;
            // 
            // grpTotals
            // 
            this.grpTotals.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTotals.Controls.Add(this.radLabel5);
            this.grpTotals.Controls.Add(this.txtTransportChgs);
            this.grpTotals.Controls.Add(this.radLabel7);
            this.grpTotals.Controls.Add(this.txtNetAmount);
            this.grpTotals.Controls.Add(this.radLabel4);
            this.grpTotals.Controls.Add(this.txtRoundOff);
            this.grpTotals.Controls.Add(this.radLabel3);
            this.grpTotals.Controls.Add(this.txtIGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel2);
            this.grpTotals.Controls.Add(this.txtSGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel1);
            this.grpTotals.Controls.Add(this.txtCGSTAmount);
            this.grpTotals.Controls.Add(this.radLabel8);
            this.grpTotals.Controls.Add(this.txtGrossAmount);
            this.grpTotals.Enabled = false;
            this.grpTotals.HeaderText = "Totals";
            this.grpTotals.Location = new System.Drawing.Point(997, 46);
            this.grpTotals.Name = "grpTotals";
            this.grpTotals.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpTotals.Size = new System.Drawing.Size(200, 180);
            this.grpTotals.TabIndex = 4;
            this.grpTotals.TabStop = false;
            this.grpTotals.Text = "Totals";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(10, 133);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(85, 18);
            this.radLabel5.TabIndex = 10;
            this.radLabel5.Text = "Transport Chgs.";
            // 
            // txtTransportChgs
            // 
            this.txtTransportChgs.AutoSize = false;
            this.txtTransportChgs.BackColor = System.Drawing.Color.White;
            this.txtTransportChgs.DecimalPlaces = 2;
            this.txtTransportChgs.Location = new System.Drawing.Point(115, 132);
            this.txtTransportChgs.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtTransportChgs.Name = "txtTransportChgs";
            this.txtTransportChgs.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtTransportChgs.ShowUpDownButtons = false;
            this.txtTransportChgs.Size = new System.Drawing.Size(80, 20);
            this.txtTransportChgs.TabIndex = 11;
            this.txtTransportChgs.TabStop = false;
            this.txtTransportChgs.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTransportChgs.ThousandsSeparator = true;
            this.txtTransportChgs.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(10, 156);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(68, 18);
            this.radLabel7.TabIndex = 12;
            this.radLabel7.Text = "Net Amount";
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AutoSize = false;
            this.txtNetAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtNetAmount.DecimalPlaces = 2;
            this.txtNetAmount.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.Location = new System.Drawing.Point(115, 155);
            this.txtNetAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtNetAmount.Name = "txtNetAmount";
            this.txtNetAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtNetAmount.ShowUpDownButtons = false;
            this.txtNetAmount.Size = new System.Drawing.Size(80, 20);
            this.txtNetAmount.TabIndex = 13;
            this.txtNetAmount.TabStop = false;
            this.txtNetAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmount.ThousandsSeparator = true;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(10, 110);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(59, 18);
            this.radLabel4.TabIndex = 8;
            this.radLabel4.Text = "Round-Off";
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.AutoSize = false;
            this.txtRoundOff.BackColor = System.Drawing.Color.White;
            this.txtRoundOff.DecimalPlaces = 2;
            this.txtRoundOff.Location = new System.Drawing.Point(115, 109);
            this.txtRoundOff.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtRoundOff.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtRoundOff.ShowUpDownButtons = false;
            this.txtRoundOff.Size = new System.Drawing.Size(80, 20);
            this.txtRoundOff.TabIndex = 9;
            this.txtRoundOff.TabStop = false;
            this.txtRoundOff.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRoundOff.ThousandsSeparator = true;
            this.txtRoundOff.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(10, 87);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(29, 18);
            this.radLabel3.TabIndex = 6;
            this.radLabel3.Text = "IGST";
            // 
            // txtIGSTAmount
            // 
            this.txtIGSTAmount.AutoSize = false;
            this.txtIGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtIGSTAmount.DecimalPlaces = 2;
            this.txtIGSTAmount.Location = new System.Drawing.Point(115, 86);
            this.txtIGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtIGSTAmount.Name = "txtIGSTAmount";
            this.txtIGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtIGSTAmount.ShowUpDownButtons = false;
            this.txtIGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtIGSTAmount.TabIndex = 7;
            this.txtIGSTAmount.TabStop = false;
            this.txtIGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIGSTAmount.ThousandsSeparator = true;
            this.txtIGSTAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 64);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(32, 18);
            this.radLabel2.TabIndex = 4;
            this.radLabel2.Text = "SGST";
            // 
            // txtSGSTAmount
            // 
            this.txtSGSTAmount.AutoSize = false;
            this.txtSGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtSGSTAmount.DecimalPlaces = 2;
            this.txtSGSTAmount.Location = new System.Drawing.Point(115, 63);
            this.txtSGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtSGSTAmount.Name = "txtSGSTAmount";
            this.txtSGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtSGSTAmount.ShowUpDownButtons = false;
            this.txtSGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtSGSTAmount.TabIndex = 5;
            this.txtSGSTAmount.TabStop = false;
            this.txtSGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSGSTAmount.ThousandsSeparator = true;
            this.txtSGSTAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 41);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(33, 18);
            this.radLabel1.TabIndex = 2;
            this.radLabel1.Text = "CGST";
            // 
            // txtCGSTAmount
            // 
            this.txtCGSTAmount.AutoSize = false;
            this.txtCGSTAmount.BackColor = System.Drawing.Color.White;
            this.txtCGSTAmount.DecimalPlaces = 2;
            this.txtCGSTAmount.Location = new System.Drawing.Point(115, 40);
            this.txtCGSTAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtCGSTAmount.Name = "txtCGSTAmount";
            this.txtCGSTAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtCGSTAmount.ShowUpDownButtons = false;
            this.txtCGSTAmount.Size = new System.Drawing.Size(80, 20);
            this.txtCGSTAmount.TabIndex = 3;
            this.txtCGSTAmount.TabStop = false;
            this.txtCGSTAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCGSTAmount.ThousandsSeparator = true;
            this.txtCGSTAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(10, 18);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(78, 18);
            this.radLabel8.TabIndex = 0;
            this.radLabel8.Text = "Gross Amount";
            // 
            // txtGrossAmount
            // 
            this.txtGrossAmount.AutoSize = false;
            this.txtGrossAmount.BackColor = System.Drawing.Color.White;
            this.txtGrossAmount.DecimalPlaces = 2;
            this.txtGrossAmount.Location = new System.Drawing.Point(115, 17);
            this.txtGrossAmount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtGrossAmount.Name = "txtGrossAmount";
            this.txtGrossAmount.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtGrossAmount.ShowUpDownButtons = false;
            this.txtGrossAmount.Size = new System.Drawing.Size(80, 20);
            this.txtGrossAmount.TabIndex = 1;
            this.txtGrossAmount.TabStop = false;
            this.txtGrossAmount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossAmount.ThousandsSeparator = true;
            this.txtGrossAmount.ValueChanged += new System.EventHandler(this.txtGrandTotalTextBox_ValueChanged);
            // 
            // toolStripControl1
            // 
            this.toolStripControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripControl1.Location = new System.Drawing.Point(0, 0);
            this.toolStripControl1.Name = "toolStripControl1";
            this.toolStripControl1.ShowAddButton = true;
            this.toolStripControl1.ShowBarcodeButton = false;
            this.toolStripControl1.ShowCancelButton = true;
            this.toolStripControl1.ShowChallanButton = false;
            this.toolStripControl1.ShowClearButton = false;
            this.toolStripControl1.ShowDeleteButton = true;
            this.toolStripControl1.ShowDuplicateButton = false;
            this.toolStripControl1.ShowEditButton = true;
            this.toolStripControl1.ShowEmailButton = false;
            this.toolStripControl1.ShowExcelButton = false;
            this.toolStripControl1.ShowExportCSVButton = false;
            this.toolStripControl1.ShowExportXMLButton = false;
            this.toolStripControl1.ShowImportXMLButton = false;
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowJobWorkButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = true;
            this.toolStripControl1.ShowPurchaseOrderButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = false;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(1200, 40);
            this.toolStripControl1.TabIndex = 5;
            this.toolStripControl1.ToolStripBackColor = System.Drawing.Color.Empty;
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionPrintClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionPrintClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // ucRMPurchaseReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.grpTotals);
            this.Controls.Add(this.rgProduct);
            this.Controls.Add(this.grpDebitNoteDetails);
            this.Controls.Add(this.grpSupplier);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucRMPurchaseReturn";
            this.Size = new System.Drawing.Size(1200, 500);
            this.Load += new System.EventHandler(this.ucRMPurchaseReturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).EndInit();
            this.grpSupplier.ResumeLayout(false);
            this.grpSupplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRMPurchaseReturnID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseReturnDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDebitNoteDetails)).EndInit();
            this.grpDebitNoteDetails.ResumeLayout(false);
            this.grpDebitNoteDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditNoteNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCreditNoteDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLRNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbPurchaseList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotals)).EndInit();
            this.grpTotals.ResumeLayout(false);
            this.grpTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportChgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCGSTAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAmount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpSupplier;
        private Telerik.WinControls.UI.RadTextBox txtSupplierDetails;
        private Telerik.WinControls.UI.RadDropDownList cmbSupplier;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadGroupBox grpDebitNoteDetails;
        private Telerik.WinControls.UI.RadDateTimePicker dtpPurchaseReturnDate;
        private Telerik.WinControls.UI.RadLabel label3;
        private System.Windows.Forms.Label txtPurchaseReturnNo;
        private Telerik.WinControls.UI.RadLabel label2;
        private Telerik.WinControls.UI.RadLabel lblRMPurchaseReturnID;
        private Telerik.WinControls.UI.RadGridView rgProduct;
        private Telerik.WinControls.UI.RadGroupBox grpNotes;
        private Telerik.WinControls.UI.RadTextBox txtNotes;
        private Telerik.WinControls.UI.RadGroupBox grpTotals;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadSpinEditor txtNetAmount;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadSpinEditor txtRoundOff;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadSpinEditor txtIGSTAmount;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadSpinEditor txtSGSTAmount;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadSpinEditor txtCGSTAmount;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadSpinEditor txtGrossAmount;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadSpinEditor txtTransportChgs;
        private Telerik.WinControls.UI.RadDateTimePicker dtpLRDate;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadDropDownList cmbTransporter;
        private Telerik.WinControls.UI.RadLabel label15;
        private Telerik.WinControls.UI.RadDropDownList rcbPurchaseList;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.Label lblPurchaseBillDate;
        private Telerik.WinControls.UI.RadTextBox txtLRNo;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox txtCreditNoteNo;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadDateTimePicker dtpCreditNoteDate;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel13;
    }
}
