/*
 * Drives a contact maintenance screen through its toolbar modes: Add, Edit, Save, Delete, Search
 * and Cancel. Load fills every lookup list and resolves the reference IDs for the customer, agent
 * and supplier contact types, which the contact-type rules compare against. Each toolbar handler
 * enables or disables the four group boxes and tells the toolbar which mode it is now in. Save
 * writes the contact first and then uses the ContactID it gets back to save each address grid row
 * and the phone record. ClearAllFields resets every field and starts a new DeletedAddressID list,
 * which the grid's delete handler fills and Save passes on with each address.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using BellaLix.Framework.Controllers;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BellaLix.UI.Controls.Components;

namespace BellaLix.UI.Controls
{
    public partial class ucContact : BellaLix.UI.CustomControls.CustomUserControl
    {
        /// <summary>
        /// Data controllers used for the whole life of the control; each Populate method and each
        /// handler calls into them directly.
        /// </summary>
        GeoLocationDC geoLocationDC = new GeoLocationDC();
        GeneralDC generalDC = new GeneralDC();
        ContactDC contactDC = new ContactDC();
        Contact contact = new Contact();

        /// <summary>
        /// Set from the search result, zeroed by Add and read by Delete. It is not reset by Save or
        /// Cancel.
        /// </summary>
        public int SaveContactID { get; set; }
        /// <summary>
        /// IDs of saved addresses whose grid rows the user deleted. Save sends them with every
        /// address, and ClearAllFields replaces the list with an empty one.
        /// </summary>
        public List<int> DeletedAddressID { get; set; }

        string oldValue = "";
        /// <summary>
        /// These stay 0 until ucContact_Load looks them up by name. While they are 0, a comparison
        /// against the "Please Select" value of 0 counts as a match.
        /// </summary>
        int ContactTypeCustomer = 0, ContactTypeAgent = 0, ContactTypeSupplier = 0;

        public ucContact()
        {
            InitializeComponent();
        }

        private void ucContact_Load(object sender, EventArgs e)
        {
            // Finds the permission entry whose MenuNavigationForm matches this control's Name, so
            // the toolbar only offers the actions this user's group allows.
            GroupPermission UserPermission = GlobalClass.UserPermission.Find(x => x.MenuNavigationForm == this.Name);
            toolStripControl1.SetUserPermissions(UserPermission);
            toolStripControl1.EnableDisableButtons(BellaLix.Framework.Enums.DataEditMode.Default);

            PopulateStateList();
            // Fills the City column with the cities for state 0 plus a placeholder.
            // rgAddress_CellEditorInitialized replaces that list for each row once a state is
            // chosen.
            PopulateCityList(0);
            PopulateAddressType();
            PopulateContactTypeList();
            PopulateAgentTypeList();
            PopulateBrokerList();
            // The transport type list is filled before the transporter list. Its
            // SelectedIndexChanged handler therefore checks Items.Count before it resets
            // cmbTransporter.
            PopulateTransportTypeList();
            PopulateTransporterList();
            PopulateCustomerTypeList();

            // These IDs are resolved after PopulateContactTypeList. Any change event that fired
            // during population compared against zeros: the "Please Select" item (value 0) matched
            // ContactTypeCustomer and enabled cmbBroker.
            ContactTypeCustomer = generalDC.GetReferenceIdByName("ContactTypeCustomer");
            ContactTypeAgent = generalDC.GetReferenceIdByName("ContactTypeAgent");
            ContactTypeSupplier = generalDC.GetReferenceIdByName("ContactTypeSupplier");

            // Reruns the contact-type rule now that the three IDs are known. With "Please Select"
            // selected, this disables both cmbBroker and cmbAgentType.
            cmbContactType_SelectedIndexChanged(this, null);

            // Marks the fields that are configured as required for the Contact module.
            // ValidateForm later checks the same module's list.
            FormValidator.SetRequiredFields(this, BellaLix.Framework.Enums.ModuleName.Contact);
        }

        private void PopulateAddressType()
        {
            // The placeholder with ID 0 is inserted first, so a row whose type is never chosen
            // saves AddressType 0.
            List<Reference> Lists = generalDC.GetReferenceChildByParentName("AddressType");
            Lists.Insert(0, new Reference { ReferenceID = 0, ReferenceLabel = "Please Select" });

            GridViewComboBoxColumn cmbColumn = (GridViewComboBoxColumn)rgAddress.Columns["AddressType"];
            cmbColumn.DataSource = Lists;
            cmbColumn.DisplayMember = "ReferenceLabel";
            cmbColumn.ValueMember = "ReferenceID";
        }

        private void PopulateCityList(int StateID)
        {
            // Lists children of StateID that have the city location type. The placeholder with ID
            // 0 goes first, so an unset city saves as 0.
            List<GeoLocationV2> Lists = geoLocationDC.GetGeoLocationV2(StateID, generalDC.GetReferenceIdByName("LocationTypeCity"));
            Lists.Insert(0, new GeoLocationV2 { GeoLocationID = 0, GeoLocationDescription = "Please Select" });

            GridViewComboBoxColumn cmbColumn = (GridViewComboBoxColumn)rgAddress.Columns["AddressCity"];
            cmbColumn.DataSource = Lists;
            cmbColumn.DisplayMember = "GeoLocationDescription";
            cmbColumn.ValueMember = "GeoLocationID";
        }

        private void PopulateStateList()
        {
            // Loads the locations of the state type under parent 1. No "Please Select" entry is
            // added here, unlike the other lists, so the State column offers only real states.
            List<GeoLocationV2> Lists = geoLocationDC.GetGeoLocationV2(1, generalDC.GetReferenceIdByName("LocationTypeState"));

            GridViewComboBoxColumn cmbColumn = (GridViewComboBoxColumn)rgAddress.Columns["AddressState"];
            cmbColumn.DataSource = Lists;
            cmbColumn.DisplayMember = "GeoLocationDescription";
            cmbColumn.ValueMember = "GeoLocationID";
        }

        private void PopulateContactTypeList()
        {
            List<Reference> Lists = generalDC.GetReferenceChildByParentName("ContactType");
            Lists.Insert(0, new Reference { ReferenceID = 0, ReferenceLabel = "Please Select" });
            
            // ValueMember and DisplayMember are set before DataSource here. The other Populate
            // methods set DataSource first.
            cmbContactType.ValueMember = "ReferenceID";
            cmbContactType.DisplayMember = "ReferenceLabel";
            cmbContactType.DataSource = Lists;
            // Index 0 is always the inserted placeholder, so after this call SelectedValue is 0.
            cmbContactType.SelectedIndex = 0;

        }

        private void PopulateAgentTypeList()
        {
            List<Reference> Lists = generalDC.GetReferenceChildByParentName("AgentType");
            Lists.Insert(0, new Reference { ReferenceID = 0, ReferenceLabel = "Please Select" });

            cmbAgentType.DataSource = Lists;
            cmbAgentType.ValueMember = "ReferenceID";
            cmbAgentType.DisplayMember = "ReferenceLabel";
            cmbAgentType.SelectedIndex = 0;
        }

        private void PopulateTransportTypeList()
        {
            List<Reference> Lists = generalDC.GetReferenceChildByParentName("TransportType");
            Lists.Insert(0, new Reference { ReferenceID = 0, ReferenceLabel = "Please Select" });

            cmbTransportType.DataSource = Lists;
            cmbTransportType.ValueMember = "ReferenceID";
            cmbTransportType.DisplayMember = "ReferenceLabel";
            cmbTransportType.SelectedIndex = 0;
        }

        private void PopulateCustomerTypeList()
        {
            List<Reference> Lists = generalDC.GetReferenceChildByParentName("CustomerType");
            Lists.Insert(0, new Reference { ReferenceID = 0, ReferenceLabel = "Please Select" });

            cmbCustomerType.DataSource = Lists;
            cmbCustomerType.ValueMember = "ReferenceID";
            cmbCustomerType.DisplayMember = "ReferenceLabel";
            cmbCustomerType.SelectedIndex = 0;
        }

        private void PopulateTransporterList()
        {
            // Transporters are themselves contacts of the transporter type. The list shows each
            // one's CompanyName and stores its ContactID.
            List<ContactSearch> Lists = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeTransporter"), 0, false);
            Lists.Insert(0, new ContactSearch { ContactID = 0, CompanyName = "Please Select" });

            cmbTransporter.DataSource = Lists;
            cmbTransporter.ValueMember = "ContactID";
            cmbTransporter.DisplayMember = "CompanyName";
            cmbTransporter.SelectedIndex = 0;
        }

        private void toolStripControl1_ActionAddClick(object sender, EventArgs e)
        {
            // Reloads the agent and transporter lists so contacts saved since Load appear as
            // choices.
            PopulateBrokerList();
            PopulateTransporterList();

            contact = new Contact();
            // ClearAllFields sets chkActive to false and the credit fields to 0. The lines below
            // then apply the new-contact defaults: Active is checked, and credit days and credit
            // limit come from AppConfig.
            ClearAllFields();
            SaveContactID = 0;
            grpContactInfo.Enabled = true; grpOtherInfo.Enabled = true;
            grpAddress.Enabled = true; grpPhone.Enabled = true;
            // The contact type has just been reset to "Please Select", so no broker applies yet.
            // Choosing a customer or supplier type enables cmbBroker through the
            // SelectedIndexChanged handler.
            cmbBroker.Enabled = false;
            chkActive.Checked = true;

            txtCreditDays.Value = AppConfig.CreditDays;
            txtCreditLimit.Value = Common.ToDecimal(AppConfig.CreditLimit);

            toolStripControl1.EnableDisableButtons(BellaLix.Framework.Enums.DataEditMode.Add);
            txtCompanyName.Focus();
        }

        private void toolStripControl1_ActionRequiredClick(object sender, EventArgs e)
        {
            List<object> objList = new List<object>();
            // The required-fields form reads GlobalClass.CurrentModule, so it must be set before
            // ShowForm opens the modal dialog.
            BellaLix.Framework.DTO.GlobalClass.CurrentModule = BellaLix.Framework.Enums.ModuleName.Contact;
            ApplicationController.FormController.ShowForm("ucRequiredFields", "Set Required Fields", showDialog: true, Tag: "", arguments: objList);
        }

        private void toolStripControl1_ActionCancelClick(object sender, EventArgs e)
        {
            // Discards the loaded record and leaves every group disabled until Add, or Search
            // followed by Edit.
            contact = new Contact();
            ClearAllFields();
            grpContactInfo.Enabled = false; grpOtherInfo.Enabled = false;
            grpAddress.Enabled = false; grpPhone.Enabled = false;
            toolStripControl1.EnableDisableButtons(BellaLix.Framework.Enums.DataEditMode.Cancel);
        }

        private void toolStripControl1_ActionDeleteClick(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            DialogResult dResult = RadMessageBox.Show("Are you sure you wish to " + "delete this record permanently ?", "Confirm Delete", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
            if (dResult == System.Windows.Forms.DialogResult.Yes)
            {
                // Deletes the contact loaded by the last search on this screen; after Add it is 0.
                contactDC.DeleteContact(SaveContactID);
                ClearAllFields();
                toolStripControl1.EnableDisableButtons(BellaLix.Framework.Enums.DataEditMode.Delete);
            }
        }

        private void toolStripControl1_ActionEditClick(object sender, EventArgs e)
        {
            grpContactInfo.Enabled = true; grpOtherInfo.Enabled = true;
            grpAddress.Enabled = true; grpPhone.Enabled = true;
            
            // Applies the same broker rule as cmbContactType_SelectedIndexChanged, but without
            // resetting the current broker selection. cmbAgentType keeps whatever enabled state it
            // already had.
            if (Common.ToInt(cmbContactType.SelectedValue) == ContactTypeCustomer || Common.ToInt(cmbContactType.SelectedValue) == ContactTypeSupplier)
                cmbBroker.Enabled = true;
            else
                cmbBroker.Enabled = false;

            toolStripControl1.EnableDisableButtons(BellaLix.Framework.Enums.DataEditMode.Edit);
        }

        private void toolStripControl1_ActionSaveClick(object sender, EventArgs e)
        {
            // Stops before any write if a field marked as required is empty.
            if (!ValidateForm()) return;

            List<TableField> FieldList = new List<TableField>();
            TableField tField = new TableField();

            // Commits a cell that is still being edited, so the address loop below reads the value
            // the user just typed.
            rgAddress.EndEdit();
            rgAddress.EndUpdate();

            // This local Contact is separate from the class field of the same name. It is built
            // fresh from the controls on every save.
            Contact contact = new Contact();
            // A value of 0 comes from ClearAllFields on Add. Otherwise it is the ID loaded by
            // search. SaveContact returns the stored contact, whose ContactID the address and
            // phone saves need.
            contact.ContactID = Common.ToInt(lblContactID.Text);
            contact.ContactCompanyName = txtCompanyName.Text.Trim();
            contact.ContactCompanyCode = txtCompanyCode.Text.Trim();
            contact.ContactShortName = txtShortName.Text.Trim();
            contact.ContactBillingName = txtBillingName.Text.Trim();
            contact.ContactFirstName = txtFirstName.Text.Trim();
            contact.ContactLastName = txtLastName.Text.Trim();
            contact.ContactEmail = txtEmail.Text.Trim();
            contact.ContactWebsite = txtWebsite.Text.Trim();
            contact.ContactUsername = txtUsername.Text.Trim();
            contact.ContactPassword = txtPassword.Text.Trim();
            // An unchecked date picker is stored as DateTime.MinValue. GetContactDetailsByID tests
            // for that same value to leave the picker unchecked.
            contact.ContactDateOfBirth = dtpDateOfBirth.Checked == true ? dtpDateOfBirth.Value : DateTime.MinValue;
            contact.ContactDateOfAnniversary = dtpDateOfAnniversary.Checked == true ? dtpDateOfAnniversary.Value : DateTime.MinValue;
            contact.ContactCode = "";
            contact.ContactCST = txtCST.Text.Trim();
            contact.ContactBST = txtBST.Text.Trim();
            contact.ContactTIN = txtTIN.Text.Trim();
            contact.ContactPAN = txtPAN.Text.Trim();
            // Each dropdown's "Please Select" placeholder has the value 0, so an unselected list
            // saves as 0 through Common.ToInt.
            contact.ContactType = Common.ToInt(cmbContactType.SelectedValue);
            contact.ContactAgentType = Common.ToInt(cmbAgentType.SelectedValue);
            contact.ContactTransportType = Common.ToInt(cmbTransportType.SelectedValue);
            contact.ContactTransporter = Common.ToInt(cmbTransporter.SelectedValue);
            contact.ContactCustomerType = Common.ToInt(cmbCustomerType.SelectedValue);
            contact.ContactGroup = 0;
            contact.ContactCreditDays = Common.ToInt(txtCreditDays.Value);
            contact.ContactCreditLimit = Common.ToDouble(txtCreditLimit.Value);
            contact.ContactDiscountPercent = Common.ToDouble(txtDiscountPercent.Value);
            contact.ContactCommissionPercent = Common.ToDouble(txtCommissionPercent.Value);
            contact.ContactTDSPercent = Common.ToDouble(txtTDSPercent.Value);
            contact.ContactNotes = txtNotes.Text.Trim();
            contact.ContactBroker = Common.ToInt(cmbBroker.SelectedValue);
            contact.ContactActive = chkActive.Checked;
            contact = contactDC.SaveContact(contact);

            ContactAddress address;
            // Cells are read by column Name, not FieldName. For example, AddressState reads the
            // value bound to AddressStateID, and AddressZip reads AddressZipCode. A row added in
            // the grid carries AddressID 0 from rgAddress_DefaultValuesNeeded.
            foreach (GridViewRowInfo dr in rgAddress.Rows)
            {
                address = new ContactAddress();
                address.AddressID = Common.ToInt(dr.Cells["AddressID"].Value);
                address.AddressLine1 = Common.ToString(dr.Cells["AddressLine1"].Value);
                address.AddressLine2 = Common.ToString(dr.Cells["AddressLine2"].Value);
                address.AddressStateID = Common.ToInt(dr.Cells["AddressState"].Value);
                address.AddressCityID = Common.ToInt(dr.Cells["AddressCity"].Value);
                address.AddressZipCode = Common.ToString(dr.Cells["AddressZip"].Value);
                address.AddressType = Common.ToInt(dr.Cells["AddressType"].Value);
                address.AddressGSTIN = Common.ToString(dr.Cells["AddressGSTIN"].Value);
                // The same DeletedAddressID list goes with every row. It is not cleared until
                // ClearAllFields runs after the phone is saved.
                address = contactDC.SaveContactAddress(contact.ContactID, address, DeletedAddressID);
            }
            // With no rows left the pending deletions go on their own.
            if (rgAddress.Rows.Count == 0) contactDC.SaveContactAddress(contact.ContactID, null, DeletedAddressID);

            ContactPhone phone = new ContactPhone();
            // lblPhoneID is 0 for a new contact, or the loaded phone's ID after a search.
            phone.PhoneID = Common.ToInt(lblPhoneID.Text);
            phone.Office1 = txtPhoneOffice1.Text.Trim();
            phone.Office2 = txtPhoneOffice2.Text.Trim();
            phone.Mobile1 = txtPhoneMobile1.Text.Trim();
            phone.Mobile2 = txtPhoneMobile2.Text.Trim();
            phone.Fax = txtPhoneFax.Text.Trim();
            phone = contactDC.SaveContactPhone(contact.ContactID, phone);

            lblContactID.Text = contact.ContactID.ToString();
            lblPhoneID.Text = phone.PhoneID.ToString();

            // After a successful save the screen returns to the empty, disabled state. The IDs
            // just written to the labels are reset to "0" here.
            ClearAllFields();
            grpContactInfo.Enabled = false; grpOtherInfo.Enabled = false;
            grpAddress.Enabled = false; grpPhone.Enabled = false;
            toolStripControl1.EnableDisableButtons(BellaLix.Framework.Enums.DataEditMode.Save);
        }

        private void toolStripControl1_ActionSearchClick(object sender, EventArgs e)
        {
            List<object> objList = new List<object>();
            // Zeroed first so a closed or cancelled search dialog leaves a value of 0. The
            // selector sets the chosen ID, and only a positive ID loads a contact.
            GlobalClass.SearchedContactID = 0;
            ApplicationController.FormController.ShowForm("ucContactSelect", "Contact Search", showDialog: true, Tag: "", arguments: objList);
            if (GlobalClass.SearchedContactID > 0)
            {
                SaveContactID = GlobalClass.SearchedContactID;
                GetContactDetailsByID(SaveContactID);
                toolStripControl1.EnableDisableButtons(BellaLix.Framework.Enums.DataEditMode.Search);
            }
        }

        private void ClearAllFields()
        {
            // Starts an empty deletion list, so deletions from an earlier record are never sent
            // with the next one.
            DeletedAddressID = new List<int>();

            lblContactID.Text = "0";
            txtCompanyName.Text = ""; 
            txtCompanyCode.Text = "";
            txtFirstName.Text = ""; 
            txtLastName.Text = ""; 
            txtShortName.Text = ""; 
            txtBillingName.Text = ""; 
            txtEmail.Text = "";
            txtWebsite.Text = ""; 
            txtUsername.Text = ""; 
            txtPassword.Text = "";
            // Both pickers are set to today and then unchecked. An unchecked picker saves as
            // DateTime.MinValue, so these values never reach the database.
            dtpDateOfBirth.Value = DateTime.Today; dtpDateOfAnniversary.Value = DateTime.Today;
            dtpDateOfBirth.Checked = false; dtpDateOfAnniversary.Checked = false;
            txtNotes.Text = "";

            // Setting cmbContactType and cmbTransportType to index 0 fires their change handlers.
            // Those handlers disable cmbBroker, cmbAgentType and cmbTransporter.
            cmbContactType.SelectedIndex = 0; cmbAgentType.SelectedIndex = 0; 
            cmbTransportType.SelectedIndex = 0; cmbTransporter.SelectedIndex = 0; cmbBroker.SelectedIndex = 0;
            cmbCustomerType.SelectedIndex = 0;

            txtCreditDays.Value = 0; txtCreditLimit.Value = 0;
            txtCST.Text = ""; txtBST.Text = ""; txtTIN.Text = ""; txtPAN.Text = "";
            txtDiscountPercent.Value = 0; txtCommissionPercent.Value = 0; txtTDSPercent.Value = 0;
            chkActive.Checked = false;

            lblPhoneID.Text = "0";
            txtPhoneOffice1.Text = "";
            txtPhoneOffice2.Text = "";
            txtPhoneMobile1.Text = "";
            txtPhoneMobile2.Text = "";
            txtPhoneFax.Text = "";

            // Unbinds the grid before clearing it, so the rows are removed whether they came from
            // a loaded contact's list or were typed in.
            rgAddress.DataSource = null;
            rgAddress.Rows.Clear();
            rgAddress.Refresh();
        }

        private void GetContactDetailsByID(int ContactID)
        {
            // Clearing first leaves both date pickers unchecked when the stored date is
            // DateTime.MinValue, because the blocks below only check a picker for real dates.
            ClearAllFields();

            Contact contact = contactDC.GetContactByID(ContactID);

            lblContactID.Text = Common.ToString(contact.ContactID);
            txtFirstName.Text = contact.ContactFirstName;
            txtLastName.Text = contact.ContactLastName;
            txtCompanyName.Text = contact.ContactCompanyName;
            txtCompanyCode.Text = contact.ContactCompanyCode;
            txtShortName.Text = contact.ContactShortName;
            txtBillingName.Text = contact.ContactBillingName;
            txtEmail.Text = contact.ContactEmail;
            txtWebsite.Text = contact.ContactWebsite;
            txtUsername.Text = contact.ContactUsername;
            // The stored password goes through Cryptography.Decrypt before it is shown in the
            // masked box.
            txtPassword.Text = Cryptography.Decrypt(contact.ContactPassword);
            if (contact.ContactDateOfBirth != DateTime.MinValue)
            {
                dtpDateOfBirth.Value = contact.ContactDateOfBirth;
                dtpDateOfBirth.Checked = true;
            }
            if (contact.ContactDateOfAnniversary != DateTime.MinValue)
            {
                dtpDateOfAnniversary.Value = contact.ContactDateOfAnniversary;
                dtpDateOfAnniversary.Checked = true;
            }
            txtCST.Text = contact.ContactCST;
            txtBST.Text = contact.ContactBST;
            txtTIN.Text = contact.ContactTIN;
            txtPAN.Text = contact.ContactPAN;

            // Order matters. Setting the contact type fires its handler, which resets cmbAgentType
            // and cmbBroker to 0. Both are therefore assigned after this line.
            cmbContactType.SelectedValue = contact.ContactType;
            cmbAgentType.SelectedValue = contact.ContactAgentType;
            // Setting the transport type fires its handler, which resets and may disable
            // cmbTransporter. The transporter value is assigned on the next line for that reason.
            cmbTransportType.SelectedValue = contact.ContactTransportType;
            cmbTransporter.SelectedValue = contact.ContactTransporter;
            cmbCustomerType.SelectedValue = contact.ContactCustomerType;
            txtCreditDays.Value = contact.ContactCreditDays;
            txtCreditLimit.Value = Common.ToDecimal(contact.ContactCreditLimit);
            txtDiscountPercent.Value = Convert.ToDecimal(contact.ContactDiscountPercent);
            txtCommissionPercent.Value = Convert.ToDecimal(contact.ContactCommissionPercent);
            txtTDSPercent.Value = Convert.ToDecimal(contact.ContactTDSPercent);
            txtNotes.Text = contact.ContactNotes;
            cmbBroker.SelectedValue = contact.ContactBroker;
            chkActive.Checked = contact.ContactActive;

            // The grid binds straight to the loaded address list. Its columns' FieldNames, such as
            // AddressStateID and AddressCityID, match that list's properties.
            rgAddress.DataSource = contact.ContactAddressList;

            lblPhoneID.Text = Common.ToString(contact.ContactPhone.PhoneID);
            txtPhoneOffice1.Text = contact.ContactPhone.Office1;
            txtPhoneOffice2.Text = contact.ContactPhone.Office2;
            txtPhoneMobile1.Text = contact.ContactPhone.Mobile1;
            txtPhoneMobile2.Text = contact.ContactPhone.Mobile2;
            txtPhoneFax.Text = contact.ContactPhone.Fax;

            // These three controls are unlocked by default and locked again unless the logged-in
            // user's contact type is the admin reference ID.
            txtUsername.Enabled = true;
            txtPassword.Enabled = true;
            cmbContactType.Enabled = true;
            if (GlobalClass.User.ContactType != generalDC.GetReferenceIdByName("ContactTypeAdmin"))
            {
                txtUsername.Enabled = false;
                txtPassword.Enabled = false;
                cmbContactType.Enabled = false;
            }
        }

        private bool ValidateForm()
        {
            // The result comes entirely from FormValidator's check of the Contact module's
            // required fields.
            bool isValid = FormValidator.ValidateRequiredFields(this, BellaLix.Framework.Enums.ModuleName.Contact);
            return isValid;
        }

        private void PopulateBrokerList()
        {
            // Brokers are contacts of the agent type. The list shows each one's CompanyName and
            // stores its ContactID.
            List<ContactSearch> Lists = contactDC.GetContactListByContactType(generalDC.GetReferenceIdByName("ContactTypeAgent"), 0, false);
            Lists.Insert(0, new ContactSearch { ContactID = 0, CompanyName = "Please Select" });

            cmbBroker.DataSource = Lists;
            cmbBroker.ValueMember = "ContactID";
            cmbBroker.DisplayMember = "CompanyName";
            cmbBroker.SelectedIndex = 0;
        }

        private void cmbContactType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Skips the case where nothing is selected (index -1), which can happen while the list
            // is being rebound.
            if (cmbContactType.SelectedIndex >= 0)
            {
                // Any change of contact type clears both dependent choices. Only the one that
                // matches the new type is then enabled: a customer or supplier enables the broker,
                // an agent enables the agent type, and any other type enables neither.
                cmbBroker.SelectedIndex = 0;
                cmbBroker.Enabled = false;

                cmbAgentType.SelectedIndex = 0;
                cmbAgentType.Enabled = false;

                if (Common.ToInt(cmbContactType.SelectedValue) == ContactTypeCustomer || Common.ToInt(cmbContactType.SelectedValue) == ContactTypeSupplier)
                    cmbBroker.Enabled = true;
                else if (Common.ToInt(cmbContactType.SelectedValue) == ContactTypeAgent)
                    cmbAgentType.Enabled = true;
            }   
        }

        private void cmbTransportType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The transporter is cleared and disabled on every change. It is enabled again only
            // when the selected type's ID equals the TransportTypeTransport reference.
            cmbTransporter.Enabled = false;
            if (cmbTransporter.Items.Count > 0)
                cmbTransporter.SelectedIndex = 0;
            // Index 0 is the "Please Select" placeholder, which never enables a transporter.
            if (cmbTransportType.SelectedIndex > 0)
            {
                if (Common.ToInt(cmbTransportType.SelectedValue) == generalDC.GetReferenceIdByName("TransportTypeTransport"))
                    cmbTransporter.Enabled = true;
            }
        }

        private void rgAddress_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            oldValue = Common.ToString(e.Row.Cells[e.ColumnIndex].Value);
        }

        private void rgAddress_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Commits each edited cell as soon as editing ends, so its value is in the row before
            // another cell or the toolbar is used.
            rgAddress.EndEdit();
            rgAddress.EndUpdate();
        }

        private void rgAddress_DefaultValuesNeeded(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            // AddressID 0 marks the row as new when Save sends it. The type defaults to the
            // Billing address type, looked up by name.
            e.Row.Cells["AddressID"].Value = 0;
            e.Row.Cells["AddressType"].Value = generalDC.GetReferenceIdByName("AddressTypeBilling");
        }

        private void rgAddress_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            // Only the first of the rows being deleted is checked. An ID of 0 means a row typed in
            // and never saved, so it is not recorded.
            int AddressID = Common.ToInt(e.Rows[0].Cells["AddressID"].Value);
            if (AddressID > 0) 
                DeletedAddressID.Add(AddressID);
        }

        private void rgAddress_CellEditorInitialized(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // The City column shares one list for all rows. This rebinds the editor alone to the
            // cities of that row's state each time it opens.
            if (e.Column.Name == "AddressCity")
            {
                List<GeoLocationV2> Lists = geoLocationDC.GetGeoLocationV2(
                        Convert.ToInt32(e.Row.Cells["AddressState"].Value), generalDC.GetReferenceIdByName("LocationTypeCity"));

                RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                RadDropDownListEditorElement editorElement = editor.EditorElement as RadDropDownListEditorElement;
                editorElement.DataSource = Lists;
                editorElement.DisplayMember = "GeoLocationDescription";
                editorElement.ValueMember = "GeoLocationID";
                // Restores the row's current city in the freshly bound list. No "Please Select"
                // entry is added to this editor's list.
                editorElement.SelectedValue = Common.ToInt(e.Value);
            }
        }
    }
}
