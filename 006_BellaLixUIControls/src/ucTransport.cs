/*
 * A WinForms control for entering a transport record against a customer: document number and date,
 * parcel count, transporter, LR number and date, and courier number and date. Toolbar events drive
 * the add, edit, save, delete and search cycle, and enable the two group boxes only for Add and
 * Edit. The hidden lblTransportID label holds the ID of the record on screen, and Save and Delete
 * act on that ID. Search opens the "ucTransportList" form and loads whatever ID that form leaves
 * in GlobalClass.SearchedTransportID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using BellaLix.Data.Controllers;
using BellaLix.Business.Models;
using BellaLix.Framework.Controllers;
using BellaLix.Reports;
using BellaLix.Framework.Enums;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using BellaLix.Framework.DTO;

namespace BellaLix.UI.Controls
{
    public class ucTransport : CustomUserControl
    {
        private ToolStripControl toolStripControl1;
        private Telerik.WinControls.UI.RadGroupBox grpCustomer;
        private Telerik.WinControls.UI.RadLabel lblBillingName;
        private Telerik.WinControls.UI.RadTextBox txtCustomerDetails;
        private Telerik.WinControls.UI.RadDropDownList rcbCustomer;
        private Telerik.WinControls.UI.RadLabel label1;
        private Telerik.WinControls.UI.RadTextBox txtDocNo;
        private Telerik.WinControls.UI.RadLabel label5;
        private Telerik.WinControls.UI.RadDateTimePicker dtpDocDate;
        private Telerik.WinControls.UI.RadLabel label3;
        private Telerik.WinControls.UI.RadLabel label7;
        private Telerik.WinControls.UI.RadSpinEditor txtParcelCount;
        private Telerik.WinControls.UI.RadDropDownList rcbTransporter;
        private Telerik.WinControls.UI.RadLabel label14;
        private Telerik.WinControls.UI.RadDateTimePicker dtpLRDate;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox txtLRNo;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDateTimePicker dtpCourierDate;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox txtCourierNo;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadGroupBox grpOther;
        /// <summary>
        /// Hidden label that holds the current record's ID as text. ClearAllFields resets it to
        /// "0", GetTransportByID fills it from the loaded record, and Save sends it as TransportID
        /// and then overwrites it with the ID that SaveTransport returns.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel lblTransportID;

        /// <summary>
        /// Data controllers are created once per control instance and shared by every handler
        /// below.
        /// </summary>
        private ContactDC contactDC = new ContactDC();
        private GeneralDC generalDC = new GeneralDC();
        private TransportDC transportDC = new TransportDC();
        private System.ComponentModel.IContainer components = null;

        public ucTransport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds the permission entry whose MenuNavigationForm equals this control's Name, set to
        /// "ucTransport" in InitializeComponent. The toolbar starts in Default mode and both
        /// drop-downs are filled, so their placeholder entries exist before any Add or Search.
        /// </summary>
        private void ucTransportEntry_Load(object sender, EventArgs e)
        {
            // read permissions and set for user
            GroupPermission permission = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            toolStripControl1.SetUserPermissions(permission);
            toolStripControl1.EnableDisableButtons(DataEditMode.Default);
            PopulateCustomerList();
            PopulateTransporterList();
        }

        private void rcbCustomer_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Both display fields are blanked first, so picking the placeholder leaves them empty
            // rather than showing the previous customer.
            txtCustomerDetails.Text = "";
            lblBillingName.Text = "";
            // Index 0 is the "Please Select" entry inserted by PopulateCustomerList, so only a
            // real customer is looked up.
            if (rcbCustomer.SelectedIndex > 0)
            {
                Contact contact = contactDC.GetContactByID(Common.ToInt(rcbCustomer.SelectedValue));
                txtCustomerDetails.Text = contact.ContactAddress.AddressLine1 + Environment.NewLine + contact.ContactAddress.AddressLine2
                    + Environment.NewLine + contact.ContactAddress.AddressCity + " - " + contact.ContactAddress.AddressZipCode
                    + Environment.NewLine + contact.ContactAddress.AddressState;
                lblBillingName.Text = contact.ContactBillingName;
            }
        }

        /// <summary>
        /// Setting SelectedValue to 0 selects the placeholder entry in each drop-down, because both
        /// lists use ContactID 0 for it. Date pickers are set to their null value rather than to a
        /// date.
        /// </summary>
        private void ClearAllFields()
        {
            lblTransportID.Text = "0";
            rcbCustomer.SelectedValue = 0;
            txtCustomerDetails.Text = "";
            lblBillingName.Text = "";
            txtDocNo.Text = "";
            dtpDocDate.SetToNullValue();
            txtParcelCount.Value = 0;
            rcbTransporter.SelectedValue = 0;
            txtLRNo.Text = "";
            dtpLRDate.SetToNullValue();
            txtCourierNo.Text = "";
            dtpCourierDate.SetToNullValue();
        }

        /// <summary>
        /// Looks up the reference ID for the customer contact type, fetches those contacts and
        /// binds them with ContactID as the value. A placeholder with ContactID 0 is put at index
        /// 0, which the SelectedIndexChanged handler and ClearAllFields both rely on.
        /// </summary>
        private void PopulateCustomerList()
        {
            int contactTypeID = generalDC.GetReferenceIdByName("ContactTypeCustomer");
            List<ContactSearch> customerList = contactDC.GetContactListByContactType(contactTypeID, 0, false);
            customerList.Insert(0, new ContactSearch { DisplayName = "Please Select", ContactID = 0 });
            rcbCustomer.DataSource = customerList;
            rcbCustomer.DisplayMember = "DisplayName";
            rcbCustomer.ValueMember = "ContactID";
        }

        private void PopulateTransporterList()
        {
            int contactTypeID = generalDC.GetReferenceIdByName("ContactTypeTransporter");
            List<ContactSearch> transportList = contactDC.GetContactListByContactType(contactTypeID, 0, false);
            // The placeholder sets CompanyName, not DisplayName, because this list shows
            // CompanyName.
            transportList.Insert(0, new ContactSearch { ContactID = 0, CompanyName = "Please Select" });
            rcbTransporter.DataSource = transportList;
            rcbTransporter.ValueMember = "ContactID";
            rcbTransporter.DisplayMember = "CompanyName";
            rcbTransporter.SelectedIndex = 0;
        }

        /// <summary>
        /// Both lists are rebound before ClearAllFields, so the clear selects the placeholder in
        /// the fresh lists and the lists include contacts added since Load.
        /// </summary>
        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            PopulateCustomerList();
            PopulateTransporterList();
            ClearAllFields();
            grpCustomer.Enabled = true;
            grpOther.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Add);
            rcbCustomer.Focus();
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            ClearAllFields();
            grpCustomer.Enabled = false;
            grpOther.Enabled = false;
            toolStripControl1.EnableDisableButtons(DataEditMode.Cancel);
        }

        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            DialogResult dRes = RadMessageBox.Show("Are you sure you wish to delete this 'Transport Entry' permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
            if (dRes == DialogResult.Yes)
            {
                // Deletes the record whose ID is in the hidden label, within the company in
                // GlobalClass.SelectedCompanyID.
                transportDC.DeleteTransportByID(GlobalClass.SelectedCompanyID, Common.ToInt(lblTransportID.Text));
                ClearAllFields();
                ClearAllFields();
                grpCustomer.Enabled = false;
                grpOther.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Delete);
            }
        }

        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpCustomer.Enabled = true;
            grpOther.Enabled = true;
            toolStripControl1.EnableDisableButtons(DataEditMode.Edit);
        }

        /// <summary>
        /// Copies every field into a new Transport. Drop-down selections become their ContactID
        /// values, and text fields are trimmed. If any step throws, the cursor is restored and the
        /// message is shown, while the groups stay enabled and the toolbar mode is unchanged, so
        /// the user can correct the entry and retry.
        /// </summary>
        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Transport transport = new Transport();
                transport.TransportID = Common.ToInt(lblTransportID.Text);
                transport.TransportCustomerID = Common.ToInt(rcbCustomer.SelectedValue);
                transport.TransportDocNo = txtDocNo.Text.Trim();
                transport.TransportDocDate = dtpDocDate.Value;
                transport.TransportParcelCount = Common.ToInt(txtParcelCount.Value);
                transport.TransportTransporterID = Common.ToInt(rcbTransporter.SelectedValue);
                transport.TransportLRNo = txtLRNo.Text.Trim();
                transport.TransportLRDate = dtpLRDate.Value;                
                transport.TransportCourierNo = txtCourierNo.Text.Trim();
                transport.TransportCourierDate = dtpCourierDate.Value;
                // The returned ID is written back to the label, so a following Save or Delete acts
                // on this record.
                transport.TransportID = transportDC.SaveTransport(transport);
                lblTransportID.Text = transport.TransportID.ToString();

                grpCustomer.Enabled = false;
                grpOther.Enabled = false;
                toolStripControl1.EnableDisableButtons(DataEditMode.Save);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// SearchedTransportID is reset to 0 before the list form opens, so a stale ID from an
        /// earlier search is not reloaded. The check after ShowForm relies on the list form having
        /// set a positive ID by the time ShowForm returns.
        /// </summary>
        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            try
            {
                List<object> parameters = new List<object>();
                GlobalClass.SearchedTransportID = 0;
                ApplicationController.FormController.ShowForm("ucTransportList", "Transport Entry List", true, "", parameters);
                if (GlobalClass.SearchedTransportID > 0)
                {
                    ClearAllFields();
                    GetTransportByID(GlobalClass.SearchedTransportID);
                    grpCustomer.Enabled = false;
                    grpOther.Enabled = false;
                    toolStripControl1.EnableDisableButtons(DataEditMode.Search);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Loads a record for the selected company into the fields. Setting
        /// rcbCustomer.SelectedValue raises SelectedIndexChanged, which fills the address and
        /// billing name. Any exception is rethrown to the Search handler, which shows it.
        /// </summary>
        private void GetTransportByID(int TransportID)
        {
            try
            {
                Transport transport = transportDC.GetTransportByID(GlobalClass.SelectedCompanyID, TransportID);
                lblTransportID.Text = transport.TransportID.ToString();
                rcbCustomer.SelectedValue = transport.TransportCustomerID;
                txtDocNo.Text = transport.TransportDocNo;

                // DateTime.MinValue is read as no date, so the picker is set to its null value
                // instead of holding that date. The LR and courier dates follow the same rule.
                if (transport.TransportDocDate == DateTime.MinValue)
                    dtpDocDate.SetToNullValue();
                else
                    dtpDocDate.Value = transport.TransportDocDate;

                txtParcelCount.Value = transport.TransportParcelCount;
                rcbTransporter.SelectedValue = transport.TransportTransporterID;
                txtLRNo.Text = transport.TransportLRNo;

                if (transport.TransportLRDate == DateTime.MinValue)
                    dtpLRDate.SetToNullValue();
                else
                    dtpLRDate.Value = transport.TransportLRDate;

                txtCourierNo.Text = transport.TransportCourierNo;

                if (transport.TransportCourierDate == DateTime.MinValue)
                    dtpCourierDate.SetToNullValue();
                else
                    dtpCourierDate.Value = transport.TransportCourierDate;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, that is, on an
            // explicit Dispose call rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both group boxes start disabled, lblTransportID starts hidden with
        /// "0", and the toolbar shows only the Add, Edit, Save, Delete, Search and Cancel buttons,
        /// each wired to the handler above. The customer drop-down's SelectedIndexChanged and the
        /// control's Load event are wired here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCustomer = new Telerik.WinControls.UI.RadGroupBox();
            this.lblBillingName = new Telerik.WinControls.UI.RadLabel();
            this.txtCustomerDetails = new Telerik.WinControls.UI.RadTextBox();
            this.rcbCustomer = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new Telerik.WinControls.UI.RadLabel();
            this.txtDocNo = new Telerik.WinControls.UI.RadTextBox();
            this.label5 = new Telerik.WinControls.UI.RadLabel();
            this.dtpDocDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.label3 = new Telerik.WinControls.UI.RadLabel();
            this.label7 = new Telerik.WinControls.UI.RadLabel();
            this.txtParcelCount = new Telerik.WinControls.UI.RadSpinEditor();
            this.rcbTransporter = new Telerik.WinControls.UI.RadDropDownList();
            this.label14 = new Telerik.WinControls.UI.RadLabel();
            this.dtpLRDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtLRNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.dtpCourierDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtCourierNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.grpOther = new Telerik.WinControls.UI.RadGroupBox();
            this.lblTransportID = new Telerik.WinControls.UI.RadLabel();
            this.toolStripControl1 = new BellaLix.UI.Controls.ToolStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).BeginInit();
            this.grpCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbTransporter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLRNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCourierDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourierNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOther)).BeginInit();
            this.grpOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransportID)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCustomer
            // 
            this.grpCustomer.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpCustomer.Controls.Add(this.lblBillingName);
            this.grpCustomer.Controls.Add(this.txtCustomerDetails);
            this.grpCustomer.Controls.Add(this.rcbCustomer);
            this.grpCustomer.Controls.Add(this.label1);
            this.grpCustomer.Enabled = false;
            this.grpCustomer.HeaderText = "Customer Details";
            this.grpCustomer.Location = new System.Drawing.Point(3, 46);
            this.grpCustomer.Name = "grpCustomer";
            this.grpCustomer.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpCustomer.Size = new System.Drawing.Size(450, 160);
            this.grpCustomer.TabIndex = 0;
            this.grpCustomer.TabStop = false;
            this.grpCustomer.Text = "Customer Details";
            // 
            // lblBillingName
            // 
            this.lblBillingName.AutoSize = false;
            this.lblBillingName.BackColor = System.Drawing.Color.White;
            this.lblBillingName.Location = new System.Drawing.Point(58, 128);
            this.lblBillingName.Name = "lblBillingName";
            this.lblBillingName.Size = new System.Drawing.Size(379, 23);
            this.lblBillingName.TabIndex = 3;
            this.lblBillingName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCustomerDetails
            // 
            this.txtCustomerDetails.AutoSize = false;
            this.txtCustomerDetails.BackColor = System.Drawing.Color.White;
            this.txtCustomerDetails.Location = new System.Drawing.Point(58, 49);
            this.txtCustomerDetails.Multiline = true;
            this.txtCustomerDetails.Name = "txtCustomerDetails";
            this.txtCustomerDetails.ReadOnly = true;
            this.txtCustomerDetails.Size = new System.Drawing.Size(379, 75);
            this.txtCustomerDetails.TabIndex = 2;
            this.txtCustomerDetails.TabStop = false;
            // 
            // rcbCustomer
            // 
            this.rcbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rcbCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.rcbCustomer.DropDownHeight = 200;
            this.rcbCustomer.Location = new System.Drawing.Point(58, 25);
            this.rcbCustomer.Name = "rcbCustomer";
            this.rcbCustomer.Size = new System.Drawing.Size(379, 20);
            this.rcbCustomer.TabIndex = 1;
            this.rcbCustomer.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rcbCustomer_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // txtDocNo
            // 
            this.txtDocNo.BackColor = System.Drawing.Color.White;
            this.txtDocNo.Location = new System.Drawing.Point(110, 23);
            this.txtDocNo.MaxLength = 50;
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(174, 20);
            this.txtDocNo.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 18);
            this.label5.TabIndex = 0;
            this.label5.Text = "Doc. No.";
            // 
            // dtpDocDate
            // 
            this.dtpDocDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDocDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDocDate.Location = new System.Drawing.Point(332, 23);
            this.dtpDocDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpDocDate.Name = "dtpDocDate";
            this.dtpDocDate.Size = new System.Drawing.Size(105, 20);
            this.dtpDocDate.TabIndex = 3;
            this.dtpDocDate.TabStop = false;
            this.dtpDocDate.Value = new System.DateTime(0);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(290, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(7, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 18);
            this.label7.TabIndex = 4;
            this.label7.Text = "No. of Parcel(s)";
            // 
            // txtParcelCount
            // 
            this.txtParcelCount.Location = new System.Drawing.Point(110, 47);
            this.txtParcelCount.Name = "txtParcelCount";
            this.txtParcelCount.Size = new System.Drawing.Size(93, 20);
            this.txtParcelCount.TabIndex = 5;
            this.txtParcelCount.TabStop = false;
            this.txtParcelCount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rcbTransporter
            // 
            this.rcbTransporter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.rcbTransporter.DropDownHeight = 200;
            this.rcbTransporter.Location = new System.Drawing.Point(110, 71);
            this.rcbTransporter.Name = "rcbTransporter";
            this.rcbTransporter.Size = new System.Drawing.Size(328, 20);
            this.rcbTransporter.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(7, 73);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 18);
            this.label14.TabIndex = 6;
            this.label14.Text = "Transporter";
            // 
            // dtpLRDate
            // 
            this.dtpLRDate.CustomFormat = "dd/MM/yyyy";
            this.dtpLRDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLRDate.Location = new System.Drawing.Point(332, 95);
            this.dtpLRDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpLRDate.Name = "dtpLRDate";
            this.dtpLRDate.Size = new System.Drawing.Size(105, 20);
            this.dtpLRDate.TabIndex = 11;
            this.dtpLRDate.TabStop = false;
            this.dtpLRDate.Value = new System.DateTime(0);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(290, 96);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(30, 18);
            this.radLabel2.TabIndex = 10;
            this.radLabel2.Text = "Date";
            // 
            // txtLRNo
            // 
            this.txtLRNo.BackColor = System.Drawing.Color.White;
            this.txtLRNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLRNo.Location = new System.Drawing.Point(110, 95);
            this.txtLRNo.MaxLength = 15;
            this.txtLRNo.Name = "txtLRNo";
            this.txtLRNo.Size = new System.Drawing.Size(174, 21);
            this.txtLRNo.TabIndex = 9;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(7, 96);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(47, 18);
            this.radLabel1.TabIndex = 8;
            this.radLabel1.Text = "L. R. No.";
            // 
            // dtpCourierDate
            // 
            this.dtpCourierDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCourierDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCourierDate.Location = new System.Drawing.Point(332, 120);
            this.dtpCourierDate.MinDate = new System.DateTime(2017, 7, 1, 0, 0, 0, 0);
            this.dtpCourierDate.Name = "dtpCourierDate";
            this.dtpCourierDate.Size = new System.Drawing.Size(105, 20);
            this.dtpCourierDate.TabIndex = 15;
            this.dtpCourierDate.TabStop = false;
            this.dtpCourierDate.Value = new System.DateTime(0);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(290, 121);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(30, 18);
            this.radLabel3.TabIndex = 14;
            this.radLabel3.Text = "Date";
            // 
            // txtCourierNo
            // 
            this.txtCourierNo.BackColor = System.Drawing.Color.White;
            this.txtCourierNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCourierNo.Location = new System.Drawing.Point(110, 120);
            this.txtCourierNo.MaxLength = 15;
            this.txtCourierNo.Name = "txtCourierNo";
            this.txtCourierNo.Size = new System.Drawing.Size(174, 21);
            this.txtCourierNo.TabIndex = 13;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(7, 121);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(43, 18);
            this.radLabel4.TabIndex = 12;
            this.radLabel4.Text = "Courier";
            // 
            // grpOther
            // 
            this.grpOther.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpOther.Controls.Add(this.lblTransportID);
            this.grpOther.Controls.Add(this.label5);
            this.grpOther.Controls.Add(this.dtpCourierDate);
            this.grpOther.Controls.Add(this.txtDocNo);
            this.grpOther.Controls.Add(this.radLabel3);
            this.grpOther.Controls.Add(this.label3);
            this.grpOther.Controls.Add(this.txtCourierNo);
            this.grpOther.Controls.Add(this.dtpDocDate);
            this.grpOther.Controls.Add(this.radLabel4);
            this.grpOther.Controls.Add(this.txtParcelCount);
            this.grpOther.Controls.Add(this.dtpLRDate);
            this.grpOther.Controls.Add(this.label7);
            this.grpOther.Controls.Add(this.radLabel2);
            this.grpOther.Controls.Add(this.label14);
            this.grpOther.Controls.Add(this.txtLRNo);
            this.grpOther.Controls.Add(this.rcbTransporter);
            this.grpOther.Controls.Add(this.radLabel1);
            this.grpOther.Enabled = false;
            this.grpOther.HeaderText = "Other Details";
            this.grpOther.Location = new System.Drawing.Point(3, 212);
            this.grpOther.Name = "grpOther";
            this.grpOther.Padding = new System.Windows.Forms.Padding(2, 21, 2, 2);
            this.grpOther.Size = new System.Drawing.Size(450, 150);
            this.grpOther.TabIndex = 1;
            this.grpOther.TabStop = false;
            this.grpOther.Text = "Other Details";
            // 
            // lblTransportID
            // 
            this.lblTransportID.AutoSize = false;
            this.lblTransportID.BackColor = System.Drawing.Color.White;
            this.lblTransportID.Location = new System.Drawing.Point(332, 47);
            this.lblTransportID.Name = "lblTransportID";
            this.lblTransportID.Size = new System.Drawing.Size(105, 20);
            this.lblTransportID.TabIndex = 16;
            this.lblTransportID.Text = "0";
            this.lblTransportID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTransportID.Visible = false;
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
            this.toolStripControl1.Size = new System.Drawing.Size(525, 40);
            this.toolStripControl1.TabIndex = 2;
            this.toolStripControl1.ActionAddClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionAddClick);
            this.toolStripControl1.ActionEditClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionEditClick);
            this.toolStripControl1.ActionSaveClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSaveClick);
            this.toolStripControl1.ActionDeleteClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionDeleteClick);
            this.toolStripControl1.ActionSearchClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionSearchClick);
            this.toolStripControl1.ActionCancelClick += new BellaLix.UI.Controls.ToolStripControl.ButtonClick(this.toolStripControl1_ActionCancelClick);
            // 
            // ucTransport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpOther);
            this.Controls.Add(this.grpCustomer);
            this.Controls.Add(this.toolStripControl1);
            this.Name = "ucTransport";
            this.Size = new System.Drawing.Size(525, 370);
            this.Load += new System.EventHandler(this.ucTransportEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomer)).EndInit();
            this.grpCustomer.ResumeLayout(false);
            this.grpCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBillingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcelCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbTransporter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLRNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCourierDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourierNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOther)).EndInit();
            this.grpOther.ResumeLayout(false);
            this.grpOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransportID)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
