namespace BellaLix.UI.Controls
{
    partial class ucContact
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.grpContactInfo = new Telerik.WinControls.UI.RadGroupBox();
            this.txtCompanyCode = new Telerik.WinControls.UI.RadTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBillingName = new Telerik.WinControls.UI.RadTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.dtpDateOfAnniversary = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpDateOfBirth = new Telerik.WinControls.UI.RadDateTimePicker();
            this.txtPassword = new Telerik.WinControls.UI.RadTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtUsername = new Telerik.WinControls.UI.RadTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtWebsite = new Telerik.WinControls.UI.RadTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblContactID = new System.Windows.Forms.Label();
            this.txtNotes = new Telerik.WinControls.UI.RadTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtEmail = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtShortName = new Telerik.WinControls.UI.RadTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLastName = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFirstName = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCompanyName = new Telerik.WinControls.UI.RadTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabOtherInfo = new System.Windows.Forms.TabControl();
            this.tabNewAddress = new System.Windows.Forms.TabPage();
            this.grpAddress = new Telerik.WinControls.UI.RadGroupBox();
            this.rgAddress = new Telerik.WinControls.UI.RadGridView();
            this.tabPhone = new System.Windows.Forms.TabPage();
            this.grpPhone = new Telerik.WinControls.UI.RadGroupBox();
            this.lblPhoneID = new System.Windows.Forms.Label();
            this.txtPhoneFax = new Telerik.WinControls.UI.RadTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPhoneMobile2 = new Telerik.WinControls.UI.RadTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPhoneMobile1 = new Telerik.WinControls.UI.RadTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPhoneOffice2 = new Telerik.WinControls.UI.RadTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPhoneOffice1 = new Telerik.WinControls.UI.RadTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.grpOtherInfo = new Telerik.WinControls.UI.RadGroupBox();
            this.chkActive = new Telerik.WinControls.UI.RadCheckBox();
            this.cmbCustomerType = new Telerik.WinControls.UI.RadDropDownList();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbTransporter = new Telerik.WinControls.UI.RadDropDownList();
            this.label36 = new System.Windows.Forms.Label();
            this.txtCreditLimit = new Telerik.WinControls.UI.RadSpinEditor();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbBroker = new Telerik.WinControls.UI.RadDropDownList();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtCommissionPercent = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtDiscountPercent = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtCreditDays = new Telerik.WinControls.UI.RadSpinEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbAgentType = new Telerik.WinControls.UI.RadDropDownList();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbContactType = new Telerik.WinControls.UI.RadDropDownList();
            this.label28 = new System.Windows.Forms.Label();
            this.txtPAN = new Telerik.WinControls.UI.RadTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbTransportType = new Telerik.WinControls.UI.RadDropDownList();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTIN = new Telerik.WinControls.UI.RadTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBST = new Telerik.WinControls.UI.RadTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCST = new Telerik.WinControls.UI.RadTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStripControl1 = new ToolStripControl();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTDSPercent = new Telerik.WinControls.UI.RadSpinEditor();
            ((System.ComponentModel.ISupportInitialize)(this.grpContactInfo)).BeginInit();
            this.grpContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateOfAnniversary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateOfBirth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
            this.tabOtherInfo.SuspendLayout();
            this.tabNewAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAddress)).BeginInit();
            this.grpAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAddress.MasterTemplate)).BeginInit();
            this.tabPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPhone)).BeginInit();
            this.grpPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMobile2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMobile1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneOffice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneOffice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherInfo)).BeginInit();
            this.grpOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContactType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDSPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // grpContactInfo
            // 
            this.grpContactInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpContactInfo.Controls.Add(this.txtCompanyCode);
            this.grpContactInfo.Controls.Add(this.label11);
            this.grpContactInfo.Controls.Add(this.txtBillingName);
            this.grpContactInfo.Controls.Add(this.label34);
            this.grpContactInfo.Controls.Add(this.label26);
            this.grpContactInfo.Controls.Add(this.dtpDateOfAnniversary);
            this.grpContactInfo.Controls.Add(this.label25);
            this.grpContactInfo.Controls.Add(this.dtpDateOfBirth);
            this.grpContactInfo.Controls.Add(this.txtPassword);
            this.grpContactInfo.Controls.Add(this.label23);
            this.grpContactInfo.Controls.Add(this.txtUsername);
            this.grpContactInfo.Controls.Add(this.label24);
            this.grpContactInfo.Controls.Add(this.txtWebsite);
            this.grpContactInfo.Controls.Add(this.label22);
            this.grpContactInfo.Controls.Add(this.lblContactID);
            this.grpContactInfo.Controls.Add(this.txtNotes);
            this.grpContactInfo.Controls.Add(this.label9);
            this.grpContactInfo.Controls.Add(this.txtEmail);
            this.grpContactInfo.Controls.Add(this.label5);
            this.grpContactInfo.Controls.Add(this.txtShortName);
            this.grpContactInfo.Controls.Add(this.label4);
            this.grpContactInfo.Controls.Add(this.txtLastName);
            this.grpContactInfo.Controls.Add(this.label3);
            this.grpContactInfo.Controls.Add(this.txtFirstName);
            this.grpContactInfo.Controls.Add(this.label2);
            this.grpContactInfo.Controls.Add(this.txtCompanyName);
            this.grpContactInfo.Controls.Add(this.label1);
            this.grpContactInfo.Enabled = false;
            this.grpContactInfo.HeaderText = "";
            this.grpContactInfo.Location = new System.Drawing.Point(6, 46);
            this.grpContactInfo.Name = "grpContactInfo";
            this.grpContactInfo.Size = new System.Drawing.Size(540, 265);
            this.grpContactInfo.TabIndex = 0;
            this.grpContactInfo.TabStop = false;
            // 
            // txtCompanyCode
            // 
            this.txtCompanyCode.Location = new System.Drawing.Point(105, 41);
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Size = new System.Drawing.Size(150, 20);
            this.txtCompanyCode.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Company Code";
            // 
            // txtBillingName
            // 
            this.txtBillingName.Location = new System.Drawing.Point(382, 89);
            this.txtBillingName.Name = "txtBillingName";
            this.txtBillingName.Size = new System.Drawing.Size(150, 20);
            this.txtBillingName.TabIndex = 12;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(304, 93);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(72, 13);
            this.label34.TabIndex = 11;
            this.label34.Text = "Billing Name";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(269, 239);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(107, 13);
            this.label26.TabIndex = 25;
            this.label26.Text = "Date of Anniversary";
            this.label26.Visible = false;
            // 
            // dtpDateOfAnniversary
            // 
            this.dtpDateOfAnniversary.CustomFormat = "dd / MM / yyyy";
            this.dtpDateOfAnniversary.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateOfAnniversary.Location = new System.Drawing.Point(382, 235);
            this.dtpDateOfAnniversary.Name = "dtpDateOfAnniversary";
            this.dtpDateOfAnniversary.ShowCheckBox = true;
            this.dtpDateOfAnniversary.Size = new System.Drawing.Size(150, 20);
            this.dtpDateOfAnniversary.TabIndex = 26;
            this.dtpDateOfAnniversary.TabStop = false;
            this.dtpDateOfAnniversary.Text = "11 / 11 / 2016";
            this.dtpDateOfAnniversary.Value = new System.DateTime(2016, 11, 11, 17, 34, 27, 358);
            this.dtpDateOfAnniversary.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 239);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(73, 13);
            this.label25.TabIndex = 23;
            this.label25.Text = "Date of Birth";
            this.label25.Visible = false;
            // 
            // dtpDateOfBirth
            // 
            this.dtpDateOfBirth.CustomFormat = "dd / MM / yyyy";
            this.dtpDateOfBirth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateOfBirth.Location = new System.Drawing.Point(105, 235);
            this.dtpDateOfBirth.Name = "dtpDateOfBirth";
            this.dtpDateOfBirth.ShowCheckBox = true;
            this.dtpDateOfBirth.Size = new System.Drawing.Size(150, 20);
            this.dtpDateOfBirth.TabIndex = 24;
            this.dtpDateOfBirth.TabStop = false;
            this.dtpDateOfBirth.Text = "11 / 11 / 2016";
            this.dtpDateOfBirth.Value = new System.DateTime(2016, 11, 11, 17, 34, 27, 389);
            this.dtpDateOfBirth.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(382, 161);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(150, 20);
            this.txtPassword.TabIndex = 20;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(320, 165);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 13);
            this.label23.TabIndex = 19;
            this.label23.Text = "Password";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(105, 161);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(150, 20);
            this.txtUsername.TabIndex = 18;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 165);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 17;
            this.label24.Text = "Username";
            // 
            // txtWebsite
            // 
            this.txtWebsite.Location = new System.Drawing.Point(105, 137);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(427, 20);
            this.txtWebsite.TabIndex = 16;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 141);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 13);
            this.label22.TabIndex = 15;
            this.label22.Text = "Website";
            // 
            // lblContactID
            // 
            this.lblContactID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactID.Location = new System.Drawing.Point(482, 17);
            this.lblContactID.Name = "lblContactID";
            this.lblContactID.Size = new System.Drawing.Size(50, 20);
            this.lblContactID.TabIndex = 2;
            this.lblContactID.Text = "0";
            this.lblContactID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblContactID.Visible = false;
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.AutoSize = false;
            this.txtNotes.Location = new System.Drawing.Point(105, 185);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(427, 70);
            this.txtNotes.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 189);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Notes";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(105, 113);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(427, 20);
            this.txtEmail.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Email";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(105, 89);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(150, 20);
            this.txtShortName.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Short Name";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(382, 65);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(150, 20);
            this.txtLastName.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(317, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Last Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(105, 65);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(150, 20);
            this.txtFirstName.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "First Name";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(105, 17);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(427, 20);
            this.txtCompanyName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Company Name";
            // 
            // tabOtherInfo
            // 
            this.tabOtherInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabOtherInfo.Controls.Add(this.tabNewAddress);
            this.tabOtherInfo.Controls.Add(this.tabPhone);
            this.tabOtherInfo.Location = new System.Drawing.Point(6, 317);
            this.tabOtherInfo.Name = "tabOtherInfo";
            this.tabOtherInfo.SelectedIndex = 0;
            this.tabOtherInfo.Size = new System.Drawing.Size(1051, 204);
            this.tabOtherInfo.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabOtherInfo.TabIndex = 2;
            // 
            // tabNewAddress
            // 
            this.tabNewAddress.Controls.Add(this.grpAddress);
            this.tabNewAddress.Location = new System.Drawing.Point(4, 24);
            this.tabNewAddress.Name = "tabNewAddress";
            this.tabNewAddress.Padding = new System.Windows.Forms.Padding(3);
            this.tabNewAddress.Size = new System.Drawing.Size(1043, 176);
            this.tabNewAddress.TabIndex = 2;
            this.tabNewAddress.Text = "Address";
            this.tabNewAddress.UseVisualStyleBackColor = true;
            // 
            // grpAddress
            // 
            this.grpAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpAddress.Controls.Add(this.rgAddress);
            this.grpAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAddress.Enabled = false;
            this.grpAddress.HeaderText = "";
            this.grpAddress.Location = new System.Drawing.Point(3, 3);
            this.grpAddress.Name = "grpAddress";
            this.grpAddress.Size = new System.Drawing.Size(1037, 170);
            this.grpAddress.TabIndex = 8;
            // 
            // rgAddress
            // 
            this.rgAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgAddress.Location = new System.Drawing.Point(5, 3);
            this.rgAddress.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "AddressID";
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "AddressID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewComboBoxColumn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn1.FieldName = "AddressType";
            gridViewComboBoxColumn1.HeaderText = "Address Type";
            gridViewComboBoxColumn1.Name = "AddressType";
            gridViewComboBoxColumn1.Width = 125;
            gridViewTextBoxColumn2.FieldName = "AddressLine1";
            gridViewTextBoxColumn2.HeaderText = "Address1";
            gridViewTextBoxColumn2.Name = "AddressLine1";
            gridViewTextBoxColumn2.Width = 200;
            gridViewTextBoxColumn3.FieldName = "AddressLine2";
            gridViewTextBoxColumn3.HeaderText = "Address2";
            gridViewTextBoxColumn3.Name = "AddressLine2";
            gridViewTextBoxColumn3.Width = 200;
            gridViewComboBoxColumn2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn2.FieldName = "AddressStateID";
            gridViewComboBoxColumn2.HeaderText = "State";
            gridViewComboBoxColumn2.Name = "AddressState";
            gridViewComboBoxColumn2.Width = 125;
            gridViewComboBoxColumn3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            gridViewComboBoxColumn3.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            gridViewComboBoxColumn3.FieldName = "AddressCityID";
            gridViewComboBoxColumn3.HeaderText = "City";
            gridViewComboBoxColumn3.Name = "AddressCity";
            gridViewComboBoxColumn3.Width = 125;
            gridViewTextBoxColumn4.FieldName = "AddressZipCode";
            gridViewTextBoxColumn4.HeaderText = "Pin Code";
            gridViewTextBoxColumn4.Name = "AddressZip";
            gridViewTextBoxColumn4.Width = 75;
            gridViewTextBoxColumn5.FieldName = "AddressGSTIN";
            gridViewTextBoxColumn5.HeaderText = "GSTIN";
            gridViewTextBoxColumn5.Name = "AddressGSTIN";
            gridViewTextBoxColumn5.Width = 150;
            this.rgAddress.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.rgAddress.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.rgAddress.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.rgAddress.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.rgAddress.MasterTemplate.Columns.Add(gridViewComboBoxColumn2);
            this.rgAddress.MasterTemplate.Columns.Add(gridViewComboBoxColumn3);
            this.rgAddress.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.rgAddress.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.rgAddress.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgAddress.Name = "rgAddress";
            this.rgAddress.ShowGroupPanel = false;
            this.rgAddress.Size = new System.Drawing.Size(1027, 162);
            this.rgAddress.TabIndex = 8;
            this.rgAddress.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.rgAddress_CellBeginEdit);
            this.rgAddress.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgAddress_CellEditorInitialized);
            this.rgAddress.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgAddress_CellEndEdit);
            this.rgAddress.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.rgAddress_UserDeletingRow);
            this.rgAddress.DefaultValuesNeeded += new Telerik.WinControls.UI.GridViewRowEventHandler(this.rgAddress_DefaultValuesNeeded);
            // 
            // tabPhone
            // 
            this.tabPhone.BackColor = System.Drawing.SystemColors.Control;
            this.tabPhone.Controls.Add(this.grpPhone);
            this.tabPhone.Location = new System.Drawing.Point(4, 24);
            this.tabPhone.Name = "tabPhone";
            this.tabPhone.Padding = new System.Windows.Forms.Padding(3);
            this.tabPhone.Size = new System.Drawing.Size(1043, 176);
            this.tabPhone.TabIndex = 1;
            this.tabPhone.Text = "Phone";
            // 
            // grpPhone
            // 
            this.grpPhone.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpPhone.Controls.Add(this.lblPhoneID);
            this.grpPhone.Controls.Add(this.txtPhoneFax);
            this.grpPhone.Controls.Add(this.label19);
            this.grpPhone.Controls.Add(this.txtPhoneMobile2);
            this.grpPhone.Controls.Add(this.label18);
            this.grpPhone.Controls.Add(this.txtPhoneMobile1);
            this.grpPhone.Controls.Add(this.label17);
            this.grpPhone.Controls.Add(this.txtPhoneOffice2);
            this.grpPhone.Controls.Add(this.label16);
            this.grpPhone.Controls.Add(this.txtPhoneOffice1);
            this.grpPhone.Controls.Add(this.label15);
            this.grpPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPhone.Enabled = false;
            this.grpPhone.HeaderText = "";
            this.grpPhone.Location = new System.Drawing.Point(3, 3);
            this.grpPhone.Name = "grpPhone";
            this.grpPhone.Size = new System.Drawing.Size(1037, 170);
            this.grpPhone.TabIndex = 20;
            this.grpPhone.TabStop = false;
            // 
            // lblPhoneID
            // 
            this.lblPhoneID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPhoneID.Location = new System.Drawing.Point(372, 79);
            this.lblPhoneID.Name = "lblPhoneID";
            this.lblPhoneID.Size = new System.Drawing.Size(50, 21);
            this.lblPhoneID.TabIndex = 30;
            this.lblPhoneID.Text = "0";
            this.lblPhoneID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPhoneID.Visible = false;
            // 
            // txtPhoneFax
            // 
            this.txtPhoneFax.Location = new System.Drawing.Point(101, 78);
            this.txtPhoneFax.Name = "txtPhoneFax";
            this.txtPhoneFax.Size = new System.Drawing.Size(150, 20);
            this.txtPhoneFax.TabIndex = 29;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 82);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 13);
            this.label19.TabIndex = 28;
            this.label19.Text = "Fax";
            // 
            // txtPhoneMobile2
            // 
            this.txtPhoneMobile2.Location = new System.Drawing.Point(372, 49);
            this.txtPhoneMobile2.Name = "txtPhoneMobile2";
            this.txtPhoneMobile2.Size = new System.Drawing.Size(150, 20);
            this.txtPhoneMobile2.TabIndex = 27;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(310, 53);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "Mobile 2";
            // 
            // txtPhoneMobile1
            // 
            this.txtPhoneMobile1.Location = new System.Drawing.Point(101, 49);
            this.txtPhoneMobile1.Name = "txtPhoneMobile1";
            this.txtPhoneMobile1.Size = new System.Drawing.Size(150, 20);
            this.txtPhoneMobile1.TabIndex = 25;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 53);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 24;
            this.label17.Text = "Mobile 1";
            // 
            // txtPhoneOffice2
            // 
            this.txtPhoneOffice2.Location = new System.Drawing.Point(372, 22);
            this.txtPhoneOffice2.Name = "txtPhoneOffice2";
            this.txtPhoneOffice2.Size = new System.Drawing.Size(150, 20);
            this.txtPhoneOffice2.TabIndex = 23;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(317, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 13);
            this.label16.TabIndex = 22;
            this.label16.Text = "Office 2";
            // 
            // txtPhoneOffice1
            // 
            this.txtPhoneOffice1.Location = new System.Drawing.Point(101, 22);
            this.txtPhoneOffice1.Name = "txtPhoneOffice1";
            this.txtPhoneOffice1.Size = new System.Drawing.Size(150, 20);
            this.txtPhoneOffice1.TabIndex = 21;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Office 1";
            // 
            // grpOtherInfo
            // 
            this.grpOtherInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpOtherInfo.Controls.Add(this.label12);
            this.grpOtherInfo.Controls.Add(this.txtTDSPercent);
            this.grpOtherInfo.Controls.Add(this.chkActive);
            this.grpOtherInfo.Controls.Add(this.cmbCustomerType);
            this.grpOtherInfo.Controls.Add(this.label10);
            this.grpOtherInfo.Controls.Add(this.cmbTransporter);
            this.grpOtherInfo.Controls.Add(this.label36);
            this.grpOtherInfo.Controls.Add(this.txtCreditLimit);
            this.grpOtherInfo.Controls.Add(this.label35);
            this.grpOtherInfo.Controls.Add(this.cmbBroker);
            this.grpOtherInfo.Controls.Add(this.label33);
            this.grpOtherInfo.Controls.Add(this.label31);
            this.grpOtherInfo.Controls.Add(this.label30);
            this.grpOtherInfo.Controls.Add(this.txtCommissionPercent);
            this.grpOtherInfo.Controls.Add(this.txtDiscountPercent);
            this.grpOtherInfo.Controls.Add(this.txtCreditDays);
            this.grpOtherInfo.Controls.Add(this.label21);
            this.grpOtherInfo.Controls.Add(this.cmbAgentType);
            this.grpOtherInfo.Controls.Add(this.label29);
            this.grpOtherInfo.Controls.Add(this.cmbContactType);
            this.grpOtherInfo.Controls.Add(this.label28);
            this.grpOtherInfo.Controls.Add(this.txtPAN);
            this.grpOtherInfo.Controls.Add(this.label27);
            this.grpOtherInfo.Controls.Add(this.cmbTransportType);
            this.grpOtherInfo.Controls.Add(this.label20);
            this.grpOtherInfo.Controls.Add(this.txtTIN);
            this.grpOtherInfo.Controls.Add(this.label8);
            this.grpOtherInfo.Controls.Add(this.txtBST);
            this.grpOtherInfo.Controls.Add(this.label7);
            this.grpOtherInfo.Controls.Add(this.txtCST);
            this.grpOtherInfo.Controls.Add(this.label6);
            this.grpOtherInfo.Enabled = false;
            this.grpOtherInfo.HeaderText = "";
            this.grpOtherInfo.Location = new System.Drawing.Point(552, 46);
            this.grpOtherInfo.Name = "grpOtherInfo";
            this.grpOtherInfo.Size = new System.Drawing.Size(500, 230);
            this.grpOtherInfo.TabIndex = 1;
            this.grpOtherInfo.TabStop = false;
            // 
            // chkActive
            // 
            this.chkActive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkActive.Location = new System.Drawing.Point(94, 208);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(57, 19);
            this.chkActive.TabIndex = 30;
            this.chkActive.Text = " Active";
            // 
            // cmbCustomerType
            // 
            this.cmbCustomerType.DropDownHeight = 200;
            this.cmbCustomerType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbCustomerType.Location = new System.Drawing.Point(337, 41);
            this.cmbCustomerType.Name = "cmbCustomerType";
            this.cmbCustomerType.Size = new System.Drawing.Size(150, 20);
            this.cmbCustomerType.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(249, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Customer Type";
            // 
            // cmbTransporter
            // 
            this.cmbTransporter.DropDownHeight = 200;
            this.cmbTransporter.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbTransporter.Enabled = false;
            this.cmbTransporter.Location = new System.Drawing.Point(337, 65);
            this.cmbTransporter.Name = "cmbTransporter";
            this.cmbTransporter.Size = new System.Drawing.Size(150, 20);
            this.cmbTransporter.TabIndex = 11;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(265, 69);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 13);
            this.label36.TabIndex = 10;
            this.label36.Text = "Transporter";
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Location = new System.Drawing.Point(337, 89);
            this.txtCreditLimit.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Size = new System.Drawing.Size(150, 20);
            this.txtCreditLimit.TabIndex = 15;
            this.txtCreditLimit.TabStop = false;
            this.txtCreditLimit.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCreditLimit.ThousandsSeparator = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(266, 93);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 13);
            this.label35.TabIndex = 14;
            this.label35.Text = "Credit Limit";
            // 
            // cmbBroker
            // 
            this.cmbBroker.BackColor = System.Drawing.Color.White;
            this.cmbBroker.DropDownHeight = 200;
            this.cmbBroker.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbBroker.Enabled = false;
            this.cmbBroker.Location = new System.Drawing.Point(94, 41);
            this.cmbBroker.Name = "cmbBroker";
            this.cmbBroker.Size = new System.Drawing.Size(150, 20);
            this.cmbBroker.TabIndex = 5;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 45);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 13);
            this.label33.TabIndex = 4;
            this.label33.Text = "Agent";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(244, 117);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(87, 13);
            this.label31.TabIndex = 18;
            this.label31.Text = "Commission (%)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 117);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 13);
            this.label30.TabIndex = 16;
            this.label30.Text = "Discount (%)";
            // 
            // txtCommissionPercent
            // 
            this.txtCommissionPercent.DecimalPlaces = 2;
            this.txtCommissionPercent.Location = new System.Drawing.Point(337, 113);
            this.txtCommissionPercent.Name = "txtCommissionPercent";
            this.txtCommissionPercent.Size = new System.Drawing.Size(100, 20);
            this.txtCommissionPercent.TabIndex = 19;
            this.txtCommissionPercent.TabStop = false;
            this.txtCommissionPercent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountPercent
            // 
            this.txtDiscountPercent.DecimalPlaces = 2;
            this.txtDiscountPercent.Location = new System.Drawing.Point(94, 113);
            this.txtDiscountPercent.Name = "txtDiscountPercent";
            this.txtDiscountPercent.Size = new System.Drawing.Size(100, 20);
            this.txtDiscountPercent.TabIndex = 17;
            this.txtDiscountPercent.TabStop = false;
            this.txtDiscountPercent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.Location = new System.Drawing.Point(94, 89);
            this.txtCreditDays.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.Size = new System.Drawing.Size(50, 20);
            this.txtCreditDays.TabIndex = 13;
            this.txtCreditDays.TabStop = false;
            this.txtCreditDays.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 93);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "Credit Days";
            // 
            // cmbAgentType
            // 
            this.cmbAgentType.DropDownHeight = 200;
            this.cmbAgentType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbAgentType.Enabled = false;
            this.cmbAgentType.Location = new System.Drawing.Point(337, 17);
            this.cmbAgentType.Name = "cmbAgentType";
            this.cmbAgentType.Size = new System.Drawing.Size(150, 20);
            this.cmbAgentType.TabIndex = 3;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(267, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(63, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Agent Type";
            // 
            // cmbContactType
            // 
            this.cmbContactType.DropDownHeight = 200;
            this.cmbContactType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbContactType.Location = new System.Drawing.Point(94, 17);
            this.cmbContactType.Name = "cmbContactType";
            this.cmbContactType.Size = new System.Drawing.Size(150, 20);
            this.cmbContactType.TabIndex = 1;
            this.cmbContactType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbContactType_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(72, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Contact Type";
            // 
            // txtPAN
            // 
            this.txtPAN.Location = new System.Drawing.Point(337, 185);
            this.txtPAN.Name = "txtPAN";
            this.txtPAN.Size = new System.Drawing.Size(150, 20);
            this.txtPAN.TabIndex = 29;
            this.txtPAN.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(303, 189);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 13);
            this.label27.TabIndex = 28;
            this.label27.Text = "PAN";
            this.label27.Visible = false;
            // 
            // cmbTransportType
            // 
            this.cmbTransportType.DropDownHeight = 200;
            this.cmbTransportType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbTransportType.Location = new System.Drawing.Point(94, 65);
            this.cmbTransportType.Name = "cmbTransportType";
            this.cmbTransportType.Size = new System.Drawing.Size(150, 20);
            this.cmbTransportType.TabIndex = 9;
            this.cmbTransportType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbTransportType_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 69);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 13);
            this.label20.TabIndex = 8;
            this.label20.Text = "Transport Type";
            // 
            // txtTIN
            // 
            this.txtTIN.BackColor = System.Drawing.Color.White;
            this.txtTIN.Location = new System.Drawing.Point(94, 161);
            this.txtTIN.Name = "txtTIN";
            this.txtTIN.Size = new System.Drawing.Size(150, 20);
            this.txtTIN.TabIndex = 23;
            this.txtTIN.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "TIN";
            this.label8.Visible = false;
            // 
            // txtBST
            // 
            this.txtBST.Location = new System.Drawing.Point(337, 161);
            this.txtBST.Name = "txtBST";
            this.txtBST.Size = new System.Drawing.Size(150, 20);
            this.txtBST.TabIndex = 25;
            this.txtBST.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(306, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "BST";
            this.label7.Visible = false;
            // 
            // txtCST
            // 
            this.txtCST.Location = new System.Drawing.Point(94, 185);
            this.txtCST.Name = "txtCST";
            this.txtCST.Size = new System.Drawing.Size(150, 20);
            this.txtCST.TabIndex = 27;
            this.txtCST.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "CST";
            this.label6.Visible = false;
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
            this.toolStripControl1.ShowInvoiceButton = false;
            this.toolStripControl1.ShowPreviewButton = false;
            this.toolStripControl1.ShowPrintButton = false;
            this.toolStripControl1.ShowRefreshButton = false;
            this.toolStripControl1.ShowRequiredButton = true;
            this.toolStripControl1.ShowSaveButton = true;
            this.toolStripControl1.ShowSearchButton = true;
            this.toolStripControl1.ShowSelectButton = false;
            this.toolStripControl1.Size = new System.Drawing.Size(1060, 40);
            this.toolStripControl1.TabIndex = 3;
            this.toolStripControl1.ActionAddClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            this.toolStripControl1.ActionRequiredClick += new ToolStripControl.ButtonClick(this.toolStripControl1_ActionRequiredClick);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 141);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "TDS (%)";
            // 
            // txtTDSPercent
            // 
            this.txtTDSPercent.DecimalPlaces = 2;
            this.txtTDSPercent.Location = new System.Drawing.Point(94, 137);
            this.txtTDSPercent.Name = "txtTDSPercent";
            this.txtTDSPercent.Size = new System.Drawing.Size(100, 20);
            this.txtTDSPercent.TabIndex = 21;
            this.txtTDSPercent.TabStop = false;
            this.txtTDSPercent.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ucContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabOtherInfo);
            this.Controls.Add(this.grpOtherInfo);
            this.Controls.Add(this.grpContactInfo);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucContact";
            this.Size = new System.Drawing.Size(1060, 524);
            this.Load += new System.EventHandler(this.ucContact_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpContactInfo)).EndInit();
            this.grpContactInfo.ResumeLayout(false);
            this.grpContactInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateOfAnniversary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateOfBirth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
            this.tabOtherInfo.ResumeLayout(false);
            this.tabNewAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAddress)).EndInit();
            this.grpAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgAddress.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAddress)).EndInit();
            this.tabPhone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPhone)).EndInit();
            this.grpPhone.ResumeLayout(false);
            this.grpPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMobile2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneMobile1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneOffice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneOffice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOtherInfo)).EndInit();
            this.grpOtherInfo.ResumeLayout(false);
            this.grpOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransporter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContactType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTDSPercent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpContactInfo;
        private Telerik.WinControls.UI.RadTextBox txtNotes;
        private System.Windows.Forms.Label label9;
        private Telerik.WinControls.UI.RadTextBox txtEmail;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadTextBox txtShortName;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadTextBox txtLastName;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadTextBox txtFirstName;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadTextBox txtCompanyName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabOtherInfo;
        private System.Windows.Forms.TabPage tabPhone;
        private System.Windows.Forms.Label lblContactID;
        private Telerik.WinControls.UI.RadTextBox txtWebsite;
        private System.Windows.Forms.Label label22;
        private Telerik.WinControls.UI.RadTextBox txtPassword;
        private System.Windows.Forms.Label label23;
        private Telerik.WinControls.UI.RadTextBox txtUsername;
        private System.Windows.Forms.Label label24;
        private Telerik.WinControls.UI.RadGroupBox grpOtherInfo;
        private Telerik.WinControls.UI.RadDropDownList cmbContactType;
        private System.Windows.Forms.Label label28;
        private Telerik.WinControls.UI.RadTextBox txtPAN;
        private System.Windows.Forms.Label label27;
        private Telerik.WinControls.UI.RadDropDownList cmbTransportType;
        private System.Windows.Forms.Label label20;
        private Telerik.WinControls.UI.RadTextBox txtTIN;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadTextBox txtBST;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadTextBox txtCST;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadDropDownList cmbAgentType;
        private System.Windows.Forms.Label label29;
        private Telerik.WinControls.UI.RadSpinEditor txtCreditDays;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private Telerik.WinControls.UI.RadSpinEditor txtCommissionPercent;
        private Telerik.WinControls.UI.RadSpinEditor txtDiscountPercent;
        private Telerik.WinControls.UI.RadGroupBox grpPhone;
        private System.Windows.Forms.Label lblPhoneID;
        private Telerik.WinControls.UI.RadTextBox txtPhoneFax;
        private System.Windows.Forms.Label label19;
        private Telerik.WinControls.UI.RadTextBox txtPhoneMobile2;
        private System.Windows.Forms.Label label18;
        private Telerik.WinControls.UI.RadTextBox txtPhoneMobile1;
        private System.Windows.Forms.Label label17;
        private Telerik.WinControls.UI.RadTextBox txtPhoneOffice2;
        private System.Windows.Forms.Label label16;
        private Telerik.WinControls.UI.RadTextBox txtPhoneOffice1;
        private System.Windows.Forms.Label label15;
        private Telerik.WinControls.UI.RadDropDownList cmbBroker;
        private System.Windows.Forms.Label label33;
        private Telerik.WinControls.UI.RadTextBox txtBillingName;
        private System.Windows.Forms.Label label34;
        private Telerik.WinControls.UI.RadSpinEditor txtCreditLimit;
        private System.Windows.Forms.Label label35;
        private Telerik.WinControls.UI.RadDropDownList cmbTransporter;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TabPage tabNewAddress;
        private Telerik.WinControls.UI.RadDropDownList cmbCustomerType;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadGroupBox grpAddress;
        private Telerik.WinControls.UI.RadGridView rgAddress;
        private System.Windows.Forms.Label label26;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDateOfAnniversary;
        private System.Windows.Forms.Label label25;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDateOfBirth;
        private Telerik.WinControls.UI.RadTextBox txtCompanyCode;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadCheckBox chkActive;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.RadSpinEditor txtTDSPercent;
    }
}
