using BellaLix.Framework.Enums;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using BellaLix.Business.Models;
using BellaLix.UI.CustomControls;
using BellaLix.Framework.Controllers;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using System;
using System.Windows.Forms;
namespace BellaLix.UI.Controls
{
    partial class ucPaymentDetails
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpMainDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.txtPreviousBalance = new Telerik.WinControls.UI.RadSpinEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPaymentID = new System.Windows.Forms.Label();
            this.txtGrossTotal = new Telerik.WinControls.UI.RadSpinEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpPaymentDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSlipNo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpPaymentDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.txtGoodsReturn = new Telerik.WinControls.UI.RadSpinEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBalance = new Telerik.WinControls.UI.RadSpinEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDiscount = new Telerik.WinControls.UI.RadSpinEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCheque = new Telerik.WinControls.UI.RadSpinEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCash = new Telerik.WinControls.UI.RadSpinEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.grpChequeDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.dtpChequeDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBankBranch = new Telerik.WinControls.UI.RadTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbBankName = new Telerik.WinControls.UI.RadDropDownList();
            this.label11 = new System.Windows.Forms.Label();
            this.txtChequeNo = new Telerik.WinControls.UI.RadTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.grpInvoiceDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.rgInvoiceList = new Telerik.WinControls.UI.RadGridView();
            this.grpSaleReturnDetails = new Telerik.WinControls.UI.RadGroupBox();
            this.rgSaleReturnList = new Telerik.WinControls.UI.RadGridView();
            this.grpNotes = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNotes = new Telerik.WinControls.UI.RadTextBox();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpMainDetails)).BeginInit();
            this.grpMainDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPaymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaymentDetails)).BeginInit();
            this.grpPaymentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChequeDetails)).BeginInit();
            this.grpChequeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChequeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChequeNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).BeginInit();
            this.grpInvoiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSaleReturnDetails)).BeginInit();
            this.grpSaleReturnDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleReturnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleReturnList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMainDetails
            // 
            this.grpMainDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpMainDetails.Controls.Add(this.txtPreviousBalance);
            this.grpMainDetails.Controls.Add(this.label5);
            this.grpMainDetails.Controls.Add(this.lblPaymentID);
            this.grpMainDetails.Controls.Add(this.txtGrossTotal);
            this.grpMainDetails.Controls.Add(this.label2);
            this.grpMainDetails.Controls.Add(this.cmbCustomer);
            this.grpMainDetails.Controls.Add(this.label4);
            this.grpMainDetails.Controls.Add(this.dtpPaymentDate);
            this.grpMainDetails.Controls.Add(this.label3);
            this.grpMainDetails.Controls.Add(this.txtSlipNo);
            this.grpMainDetails.Controls.Add(this.label1);
            this.grpMainDetails.Enabled = false;
            this.grpMainDetails.HeaderText = "";
            this.grpMainDetails.Location = new System.Drawing.Point(3, 41);
            this.grpMainDetails.Name = "grpMainDetails";
            this.grpMainDetails.Size = new System.Drawing.Size(360, 131);
            this.grpMainDetails.TabIndex = 2;
            this.grpMainDetails.TabStop = false;
            // 
            // txtPreviousBalance
            // 
            this.txtPreviousBalance.DecimalPlaces = 2;
            this.txtPreviousBalance.Enabled = false;
            this.txtPreviousBalance.InterceptArrowKeys = false;
            this.txtPreviousBalance.Location = new System.Drawing.Point(76, 97);
            this.txtPreviousBalance.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtPreviousBalance.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPreviousBalance.Name = "txtPreviousBalance";
            this.txtPreviousBalance.Size = new System.Drawing.Size(100, 20);
            this.txtPreviousBalance.TabIndex = 18;
            this.txtPreviousBalance.TabStop = false;
            this.txtPreviousBalance.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreviousBalance.ThousandsSeparator = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Prev. Bal.";
            // 
            // lblPaymentID
            // 
            this.lblPaymentID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPaymentID.Location = new System.Drawing.Point(321, 72);
            this.lblPaymentID.Name = "lblPaymentID";
            this.lblPaymentID.Size = new System.Drawing.Size(30, 20);
            this.lblPaymentID.TabIndex = 16;
            this.lblPaymentID.Visible = false;
            // 
            // txtGrossTotal
            // 
            this.txtGrossTotal.DecimalPlaces = 2;
            this.txtGrossTotal.Enabled = false;
            this.txtGrossTotal.InterceptArrowKeys = false;
            this.txtGrossTotal.Location = new System.Drawing.Point(251, 97);
            this.txtGrossTotal.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtGrossTotal.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtGrossTotal.Name = "txtGrossTotal";
            this.txtGrossTotal.Size = new System.Drawing.Size(100, 20);
            this.txtGrossTotal.TabIndex = 15;
            this.txtGrossTotal.TabStop = false;
            this.txtGrossTotal.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossTotal.ThousandsSeparator = true;
            this.txtGrossTotal.ValueChanged += new System.EventHandler(this.txtGrossTotal_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Gross Total";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmbCustomer.DropDownAnimationEnabled = true;
            this.cmbCustomer.DropDownHeight = 200;
            this.cmbCustomer.Location = new System.Drawing.Point(76, 47);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(275, 20);
            this.cmbCustomer.TabIndex = 5;
            this.cmbCustomer.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Name";
            // 
            // dtpPaymentDate
            // 
            this.dtpPaymentDate.CustomFormat = "dd / MM / yyyy";
            this.dtpPaymentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPaymentDate.Location = new System.Drawing.Point(251, 21);
            this.dtpPaymentDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpPaymentDate.Name = "dtpPaymentDate";
            this.dtpPaymentDate.Size = new System.Drawing.Size(100, 20);
            this.dtpPaymentDate.TabIndex = 3;
            this.dtpPaymentDate.TabStop = false;
            this.dtpPaymentDate.Text = "15 / 05 / 2023";
            this.dtpPaymentDate.Value = new System.DateTime(2016, 10, 18, 21, 29, 37, 232);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(214, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // txtSlipNo
            // 
            this.txtSlipNo.BackColor = System.Drawing.Color.White;
            this.txtSlipNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSlipNo.Location = new System.Drawing.Point(76, 20);
            this.txtSlipNo.Name = "txtSlipNo";
            this.txtSlipNo.Size = new System.Drawing.Size(100, 22);
            this.txtSlipNo.TabIndex = 1;
            this.txtSlipNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Slip No.";
            // 
            // grpPaymentDetails
            // 
            this.grpPaymentDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPaymentDetails.Controls.Add(this.txtGoodsReturn);
            this.grpPaymentDetails.Controls.Add(this.label14);
            this.grpPaymentDetails.Controls.Add(this.txtBalance);
            this.grpPaymentDetails.Controls.Add(this.label9);
            this.grpPaymentDetails.Controls.Add(this.txtDiscount);
            this.grpPaymentDetails.Controls.Add(this.label8);
            this.grpPaymentDetails.Controls.Add(this.txtCheque);
            this.grpPaymentDetails.Controls.Add(this.label7);
            this.grpPaymentDetails.Controls.Add(this.txtCash);
            this.grpPaymentDetails.Controls.Add(this.label6);
            this.grpPaymentDetails.Enabled = false;
            this.grpPaymentDetails.HeaderText = "Payment Details";
            this.grpPaymentDetails.Location = new System.Drawing.Point(369, 41);
            this.grpPaymentDetails.Name = "grpPaymentDetails";
            this.grpPaymentDetails.Size = new System.Drawing.Size(226, 130);
            this.grpPaymentDetails.TabIndex = 3;
            this.grpPaymentDetails.TabStop = false;
            this.grpPaymentDetails.Text = "Payment Details";
            // 
            // txtGoodsReturn
            // 
            this.txtGoodsReturn.DecimalPlaces = 2;
            this.txtGoodsReturn.InterceptArrowKeys = false;
            this.txtGoodsReturn.Location = new System.Drawing.Point(98, 63);
            this.txtGoodsReturn.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtGoodsReturn.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtGoodsReturn.Name = "txtGoodsReturn";
            this.txtGoodsReturn.Size = new System.Drawing.Size(120, 20);
            this.txtGoodsReturn.TabIndex = 11;
            this.txtGoodsReturn.TabStop = false;
            this.txtGoodsReturn.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGoodsReturn.ThousandsSeparator = true;
            this.txtGoodsReturn.ValueChanged += new System.EventHandler(this.txtGoodsReturn_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(79, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Goods Return";
            // 
            // txtBalance
            // 
            this.txtBalance.DecimalPlaces = 2;
            this.txtBalance.Enabled = false;
            this.txtBalance.InterceptArrowKeys = false;
            this.txtBalance.Location = new System.Drawing.Point(98, 105);
            this.txtBalance.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtBalance.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(120, 20);
            this.txtBalance.TabIndex = 15;
            this.txtBalance.TabStop = false;
            this.txtBalance.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalance.ThousandsSeparator = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Balance";
            // 
            // txtDiscount
            // 
            this.txtDiscount.DecimalPlaces = 2;
            this.txtDiscount.InterceptArrowKeys = false;
            this.txtDiscount.Location = new System.Drawing.Point(98, 84);
            this.txtDiscount.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtDiscount.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(120, 20);
            this.txtDiscount.TabIndex = 13;
            this.txtDiscount.TabStop = false;
            this.txtDiscount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.ThousandsSeparator = true;
            this.txtDiscount.Visible = false;
            this.txtDiscount.ValueChanged += new System.EventHandler(this.txtDiscount_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Discount";
            this.label8.Visible = false;
            // 
            // txtCheque
            // 
            this.txtCheque.DecimalPlaces = 2;
            this.txtCheque.InterceptArrowKeys = false;
            this.txtCheque.Location = new System.Drawing.Point(98, 42);
            this.txtCheque.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtCheque.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.Size = new System.Drawing.Size(120, 20);
            this.txtCheque.TabIndex = 9;
            this.txtCheque.TabStop = false;
            this.txtCheque.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCheque.ThousandsSeparator = true;
            this.txtCheque.ValueChanged += new System.EventHandler(this.txtCheque_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Cheque";
            // 
            // txtCash
            // 
            this.txtCash.DecimalPlaces = 2;
            this.txtCash.InterceptArrowKeys = false;
            this.txtCash.Location = new System.Drawing.Point(98, 21);
            this.txtCash.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtCash.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(120, 20);
            this.txtCash.TabIndex = 7;
            this.txtCash.TabStop = false;
            this.txtCash.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCash.ThousandsSeparator = true;
            this.txtCash.ValueChanged += new System.EventHandler(this.txtCash_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Cash";
            // 
            // grpChequeDetails
            // 
            this.grpChequeDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpChequeDetails.Controls.Add(this.dtpChequeDate);
            this.grpChequeDetails.Controls.Add(this.label13);
            this.grpChequeDetails.Controls.Add(this.txtBankBranch);
            this.grpChequeDetails.Controls.Add(this.label12);
            this.grpChequeDetails.Controls.Add(this.cmbBankName);
            this.grpChequeDetails.Controls.Add(this.label11);
            this.grpChequeDetails.Controls.Add(this.txtChequeNo);
            this.grpChequeDetails.Controls.Add(this.label10);
            this.grpChequeDetails.Enabled = false;
            this.grpChequeDetails.HeaderText = "Cheque Details";
            this.grpChequeDetails.Location = new System.Drawing.Point(601, 42);
            this.grpChequeDetails.Name = "grpChequeDetails";
            this.grpChequeDetails.Size = new System.Drawing.Size(346, 130);
            this.grpChequeDetails.TabIndex = 4;
            this.grpChequeDetails.TabStop = false;
            this.grpChequeDetails.Text = "Cheque Details";
            // 
            // dtpChequeDate
            // 
            this.dtpChequeDate.CustomFormat = "dd / MM / yyyy";
            this.dtpChequeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpChequeDate.Location = new System.Drawing.Point(101, 97);
            this.dtpChequeDate.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtpChequeDate.Name = "dtpChequeDate";
            this.dtpChequeDate.Size = new System.Drawing.Size(100, 20);
            this.dtpChequeDate.TabIndex = 12;
            this.dtpChequeDate.TabStop = false;
            this.dtpChequeDate.Text = "15 / 05 / 2023";
            this.dtpChequeDate.Value = new System.DateTime(2016, 10, 18, 21, 29, 37, 365);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Date";
            // 
            // txtBankBranch
            // 
            this.txtBankBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankBranch.Location = new System.Drawing.Point(101, 72);
            this.txtBankBranch.MaxLength = 100;
            this.txtBankBranch.Name = "txtBankBranch";
            this.txtBankBranch.Size = new System.Drawing.Size(239, 20);
            this.txtBankBranch.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Branch";
            // 
            // cmbBankName
            // 
            this.cmbBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBankName.BackColor = System.Drawing.Color.White;
            this.cmbBankName.DropDownAnimationEnabled = true;
            this.cmbBankName.DropDownHeight = 200;
            this.cmbBankName.Location = new System.Drawing.Point(101, 47);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Size = new System.Drawing.Size(239, 20);
            this.cmbBankName.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Bank";
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Location = new System.Drawing.Point(101, 22);
            this.txtChequeNo.MaxLength = 30;
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(239, 20);
            this.txtChequeNo.TabIndex = 6;
            this.txtChequeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChequeNo_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Cheque/Ref No.";
            // 
            // grpInvoiceDetails
            // 
            this.grpInvoiceDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpInvoiceDetails.Controls.Add(this.rgInvoiceList);
            this.grpInvoiceDetails.Enabled = false;
            this.grpInvoiceDetails.HeaderText = "Sale Details";
            this.grpInvoiceDetails.Location = new System.Drawing.Point(3, 179);
            this.grpInvoiceDetails.Name = "grpInvoiceDetails";
            this.grpInvoiceDetails.Size = new System.Drawing.Size(944, 150);
            this.grpInvoiceDetails.TabIndex = 5;
            this.grpInvoiceDetails.TabStop = false;
            this.grpInvoiceDetails.Text = "Sale Details";
            // 
            // rgInvoiceList
            // 
            this.rgInvoiceList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgInvoiceList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgInvoiceList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgInvoiceList.Location = new System.Drawing.Point(6, 21);
            this.rgInvoiceList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgInvoiceList.MasterTemplate.AllowAddNewRow = false;
            this.rgInvoiceList.MasterTemplate.AllowCellContextMenu = false;
            this.rgInvoiceList.MasterTemplate.AllowColumnChooser = false;
            this.rgInvoiceList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgInvoiceList.MasterTemplate.AllowColumnReorder = false;
            this.rgInvoiceList.MasterTemplate.AllowColumnResize = false;
            this.rgInvoiceList.MasterTemplate.AllowDeleteRow = false;
            this.rgInvoiceList.MasterTemplate.AllowDragToGroup = false;
            this.rgInvoiceList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgInvoiceList.MasterTemplate.AllowRowResize = false;
            this.rgInvoiceList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.FieldName = "InvoiceID";
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "InvoiceID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.FieldName = "InvoiceNo";
            gridViewTextBoxColumn2.HeaderText = "Invoice No";
            gridViewTextBoxColumn2.Name = "InvoiceNo";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 150;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.FieldName = "InvoiceDate";
            gridViewTextBoxColumn3.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn3.HeaderText = "Invoice Date";
            gridViewTextBoxColumn3.Name = "InvoiceDate";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.FieldName = "NetAmount";
            gridViewTextBoxColumn4.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn4.HeaderText = "Net Amount";
            gridViewTextBoxColumn4.Name = "NetAmount";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn4.Width = 130;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.FieldName = "AddDiscountAmount";
            gridViewTextBoxColumn5.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn5.HeaderText = "Addl. Disc.";
            gridViewTextBoxColumn5.Name = "AddDiscountAmount";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 130;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.FieldName = "TotalAmount";
            gridViewTextBoxColumn6.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn6.HeaderText = "Total Amt.";
            gridViewTextBoxColumn6.Name = "TotalAmount";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn6.Width = 130;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.FieldName = "InvoiceCheck";
            gridViewCheckBoxColumn1.HeaderText = "";
            gridViewCheckBoxColumn1.Name = "InvoiceCheck";
            gridViewCheckBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.DataType = typeof(double);
            gridViewTextBoxColumn7.FieldName = "InvoiceBalance";
            gridViewTextBoxColumn7.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn7.HeaderText = "Balance";
            gridViewTextBoxColumn7.Name = "InvoiceBalance";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn7.Width = 130;
            this.rgInvoiceList.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgInvoiceList.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgInvoiceList.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgInvoiceList.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.rgInvoiceList.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.rgInvoiceList.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.rgInvoiceList.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.rgInvoiceList.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.rgInvoiceList.MasterTemplate.EnableGrouping = false;
            this.rgInvoiceList.MasterTemplate.MultiSelect = true;
            this.rgInvoiceList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgInvoiceList.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.rgInvoiceList.Name = "rgInvoiceList";
            // 
            // 
            // 
            this.rgInvoiceList.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 21, 932, 123);
            this.rgInvoiceList.ShowGroupPanel = false;
            this.rgInvoiceList.ShowGroupPanelScrollbars = false;
            this.rgInvoiceList.Size = new System.Drawing.Size(932, 123);
            this.rgInvoiceList.TabIndex = 3;
            this.rgInvoiceList.ValueChanged += new System.EventHandler(this.rgvInvoiceList_ValueChanged);
            // 
            // grpSaleReturnDetails
            // 
            this.grpSaleReturnDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSaleReturnDetails.Controls.Add(this.rgSaleReturnList);
            this.grpSaleReturnDetails.Enabled = false;
            this.grpSaleReturnDetails.HeaderText = "Sale-Return Details";
            this.grpSaleReturnDetails.Location = new System.Drawing.Point(3, 335);
            this.grpSaleReturnDetails.Name = "grpSaleReturnDetails";
            this.grpSaleReturnDetails.Size = new System.Drawing.Size(944, 150);
            this.grpSaleReturnDetails.TabIndex = 6;
            this.grpSaleReturnDetails.TabStop = false;
            this.grpSaleReturnDetails.Text = "Sale-Return Details";
            // 
            // rgSaleReturnList
            // 
            this.rgSaleReturnList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgSaleReturnList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rgSaleReturnList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSaleReturnList.Location = new System.Drawing.Point(6, 21);
            this.rgSaleReturnList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgSaleReturnList.MasterTemplate.AllowAddNewRow = false;
            this.rgSaleReturnList.MasterTemplate.AllowCellContextMenu = false;
            this.rgSaleReturnList.MasterTemplate.AllowColumnChooser = false;
            this.rgSaleReturnList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rgSaleReturnList.MasterTemplate.AllowColumnReorder = false;
            this.rgSaleReturnList.MasterTemplate.AllowColumnResize = false;
            this.rgSaleReturnList.MasterTemplate.AllowDeleteRow = false;
            this.rgSaleReturnList.MasterTemplate.AllowDragToGroup = false;
            this.rgSaleReturnList.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rgSaleReturnList.MasterTemplate.AllowRowResize = false;
            this.rgSaleReturnList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn8.AllowSort = false;
            gridViewTextBoxColumn8.FieldName = "SaleReturnID";
            gridViewTextBoxColumn8.HeaderText = "ID";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "SaleReturnID";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.FieldName = "SaleReturnNo";
            gridViewTextBoxColumn9.HeaderText = "SaleReturn No";
            gridViewTextBoxColumn9.Name = "SaleReturnNo";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 150;
            gridViewTextBoxColumn10.AllowSort = false;
            gridViewTextBoxColumn10.FieldName = "SaleReturnDate";
            gridViewTextBoxColumn10.FormatString = "{0:dd-MM-yyyy}";
            gridViewTextBoxColumn10.HeaderText = "SaleReturn Date";
            gridViewTextBoxColumn10.Name = "SaleReturnDate";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.Width = 150;
            gridViewTextBoxColumn11.AllowSort = false;
            gridViewTextBoxColumn11.FieldName = "NetAmount";
            gridViewTextBoxColumn11.FormatString = "{0:###,###,###.00}";
            gridViewTextBoxColumn11.HeaderText = "Net Amount";
            gridViewTextBoxColumn11.Name = "NetAmount";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn11.Width = 130;
            gridViewCheckBoxColumn2.AllowSort = false;
            gridViewCheckBoxColumn2.FieldName = "SaleReturnCheck";
            gridViewCheckBoxColumn2.HeaderText = "";
            gridViewCheckBoxColumn2.Name = "SaleReturnCheck";
            gridViewCheckBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rgSaleReturnList.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.rgSaleReturnList.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.rgSaleReturnList.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.rgSaleReturnList.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.rgSaleReturnList.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.rgSaleReturnList.MasterTemplate.EnableGrouping = false;
            this.rgSaleReturnList.MasterTemplate.MultiSelect = true;
            this.rgSaleReturnList.MasterTemplate.ShowRowHeaderColumn = false;
            this.rgSaleReturnList.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.rgSaleReturnList.Name = "rgSaleReturnList";
            // 
            // 
            // 
            this.rgSaleReturnList.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 21, 932, 123);
            this.rgSaleReturnList.ShowGroupPanel = false;
            this.rgSaleReturnList.ShowGroupPanelScrollbars = false;
            this.rgSaleReturnList.Size = new System.Drawing.Size(932, 123);
            this.rgSaleReturnList.TabIndex = 3;
            this.rgSaleReturnList.ValueChanged += new System.EventHandler(this.rgSaleReturnList_ValueChanged);
            // 
            // grpNotes
            // 
            this.grpNotes.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Enabled = false;
            this.grpNotes.HeaderText = "Notes";
            this.grpNotes.Location = new System.Drawing.Point(953, 42);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(244, 130);
            this.grpNotes.TabIndex = 7;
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
            this.txtNotes.Size = new System.Drawing.Size(234, 105);
            this.txtNotes.TabIndex = 3;
            this.txtNotes.TabStop = false;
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
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.ShowTallyExportButton = false;
            this.toolStripControl1.ShowTallyImportButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(1200, 35);
            this.toolStripControl1.TabIndex = 1;
            this.toolStripControl1.ToolStripBackColor = System.Drawing.Color.Empty;
            this.toolStripControl1.ActionAddClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // ucPaymentDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpNotes);
            this.Controls.Add(this.grpSaleReturnDetails);
            this.Controls.Add(this.grpInvoiceDetails);
            this.Controls.Add(this.grpChequeDetails);
            this.Controls.Add(this.grpPaymentDetails);
            this.Controls.Add(this.grpMainDetails);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucPaymentDetails";
            this.Size = new System.Drawing.Size(1200, 490);
            this.Load += new System.EventHandler(this.ucPaymentDetails_Load);
            this.Resize += new System.EventHandler(this.ucPaymentDetails_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grpMainDetails)).EndInit();
            this.grpMainDetails.ResumeLayout(false);
            this.grpMainDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPaymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPaymentDetails)).EndInit();
            this.grpPaymentDetails.ResumeLayout(false);
            this.grpPaymentDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpChequeDetails)).EndInit();
            this.grpChequeDetails.ResumeLayout(false);
            this.grpChequeDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpChequeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChequeNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceDetails)).EndInit();
            this.grpInvoiceDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInvoiceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSaleReturnDetails)).EndInit();
            this.grpSaleReturnDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleReturnList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleReturnList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private RadGroupBox grpMainDetails;
        private ToolStripControl toolStripControl1;
        private RadDateTimePicker dtpPaymentDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label txtSlipNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private RadDropDownList cmbCustomer;
        private RadGroupBox grpPaymentDetails;
        private RadSpinEditor txtCash;
        private System.Windows.Forms.Label label6;
        private RadSpinEditor txtBalance;
        private System.Windows.Forms.Label label9;
        private RadSpinEditor txtDiscount;
        private System.Windows.Forms.Label label8;
        private RadSpinEditor txtCheque;
        private System.Windows.Forms.Label label7;
        private RadGroupBox grpChequeDetails;
        private RadDropDownList cmbBankName;
        private System.Windows.Forms.Label label11;
        private RadTextBox txtChequeNo;
        private System.Windows.Forms.Label label10;
        private RadGroupBox grpInvoiceDetails;
        private RadSpinEditor txtGrossTotal;
        private System.Windows.Forms.Label label2;
        private RadGridView rgInvoiceList;
        private RadSpinEditor txtGoodsReturn;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblPaymentID;
        private RadGroupBox grpSaleReturnDetails;
        private RadGridView rgSaleReturnList;
        private RadSpinEditor txtPreviousBalance;
        private System.Windows.Forms.Label label5;
        private RadDateTimePicker dtpChequeDate;
        private System.Windows.Forms.Label label13;
        private RadTextBox txtBankBranch;
        private System.Windows.Forms.Label label12;
        private RadGroupBox grpNotes;
        private RadTextBox txtNotes;
    }
}
