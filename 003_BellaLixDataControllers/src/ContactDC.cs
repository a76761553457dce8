/*
 * Reads and writes contact records, with their addresses and phone numbers, in a SQL Server
 * database, mostly through stored procedures and one inline DELETE. Reads map SqlHelper datasets
 * or readers into Contact, ContactAddress and ContactSearch objects, and turn empty columns into
 * 0, 0.00 or DateTime.MinValue. Each save method builds a list of TableField name/value pairs,
 * serializes it as a "module" XML element and passes it to the shared GeneralDC. GeneralDC updates
 * the record when its ID is positive; otherwise it inserts the record and the new ID is stored on
 * the object. Address and phone saves need the ContactID that SaveContact fills in, so the contact
 * is saved first, and each save has an overload that takes an optional SqlTransaction. Two helpers
 * turn a contact's address and phones into display text.
 */
using BellaLix.Business.Models;
using BellaLix.Data.DAL;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;

namespace BellaLix.Data.Controllers
{
    /// <summary>
    /// Holds no per-call state; the only field is the GeneralDC used by every save method, so one
    /// instance can serve many calls in a row.
    /// </summary>
    public class ContactDC
    {
        /// <summary>
        /// Every Save* method sends its XML through this object, with a module name of "Contact",
        /// "Address" or "Phone" to pick the target.
        /// </summary>
        private readonly GeneralDC generalDC = new GeneralDC();

        /// <summary>
        /// Runs usp_DeleteContact on its own connection, with no transaction overload. Whatever
        /// else the procedure removes along with the contact is decided inside the procedure.
        /// </summary>
        public void DeleteContact(int ContactID)
        {
            // The size 4 matches the four bytes of a SQL int. The same int parameter pattern is
            // used for every ID in this class.
            SqlParameter[] parameters = new SqlParameter[] { SQLModHelper.CreateParameter("@ContactID", SqlDbType.Int, 4, ParameterDirection.Input, ContactID) };
            SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_DeleteContact", parameters);
        }

        public Contact GetContactByID(int ContactID)
        {
            // The object is created before the query, so an ID with no matching row returns this
            // blank Contact instead of null. Callers can't use a null check to tell that the
            // contact is missing.
            Contact contact = new Contact();
            try
            {
                // The procedure must return at least two result sets. Reading Tables[1] below
                // throws when the second table is missing.
                SqlParameter[] parameters = new SqlParameter[] { SQLModHelper.CreateParameter("@ContactID", SqlDbType.Int, 4, ParameterDirection.Input, ContactID) };
                // ExecuteDataset loads both result sets into memory at once, unlike the list
                // methods below, which stream rows through a reader.
                DataSet dataSet = SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetContactByID", parameters);

                // The first table carries the contact columns joined with one address and one
                // phone. If it returns several rows, each row overwrites the same object and the
                // last row wins.
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    contact.ContactID = Common.ToInt(row["ContactID"]);
                    contact.ContactFirstName = Common.ToString(row["ContactFirstName"]);
                    contact.ContactLastName = Common.ToString(row["ContactLastName"]);
                    contact.ContactCompanyName = Common.ToString(row["ContactCompanyName"]);
                    contact.ContactCompanyCode = Common.ToString(row["ContactCompanyCode"]);
                    contact.ContactShortName = Common.ToString(row["ContactShortName"]);
                    contact.ContactBillingName = Common.ToString(row["ContactBillingName"]);
                    contact.ContactEmail = Common.ToString(row["ContactEmail"]);
                    contact.ContactWebsite = Common.ToString(row["ContactWebsite"]);
                    contact.ContactUsername = Common.ToString(row["ContactUsername"]);
                    contact.ContactPassword = Common.ToString(row["ContactPassword"]);
                    // A null or empty date column becomes DateTime.MinValue. SaveContact turns
                    // MinValue back into a null value, so a contact with no birth date keeps no
                    // date when it is saved again.
                    contact.ContactDateOfBirth = (string.IsNullOrEmpty(Common.ToString(row["ContactDateOfBirth"]))) ? DateTime.MinValue : Convert.ToDateTime(row["ContactDateOfBirth"]);
                    contact.ContactDateOfAnniversary = (string.IsNullOrEmpty(Common.ToString(row["ContactDateOfAnniversary"]))) ? DateTime.MinValue : Convert.ToDateTime(row["ContactDateOfAnniversary"]);
                    contact.ContactCode = Common.ToString(row["ContactCode"]);
                    contact.ContactCST = Common.ToString(row["ContactCST"]);
                    contact.ContactBST = Common.ToString(row["ContactBST"]);
                    contact.ContactTIN = Common.ToString(row["ContactTIN"]);
                    contact.ContactPAN = Common.ToString(row["ContactPAN"]);
                    // This empty-check pattern gives 0 for a missing code. For example, an empty
                    // ContactType column yields 0 rather than whatever Common.ToInt would return
                    // for an empty value.
                    contact.ContactType = (string.IsNullOrEmpty(Common.ToString(row["ContactType"]))) ? 0 : Common.ToInt(row["ContactType"]);
                    contact.ContactAgentType = (string.IsNullOrEmpty(Common.ToString(row["ContactAgentType"]))) ? 0 : Common.ToInt(row["ContactAgentType"]);
                    contact.ContactTransportType = (string.IsNullOrEmpty(Common.ToString(row["ContactTransportType"]))) ? 0 : Common.ToInt(row["ContactTransportType"]);
                    contact.ContactTransporter = (string.IsNullOrEmpty(Common.ToString(row["ContactTransporter"]))) ? 0 : Common.ToInt(row["ContactTransporter"]);
                    contact.ContactBalanceType = (string.IsNullOrEmpty(Common.ToString(row["ContactBalanceType"]))) ? 0 : Common.ToInt(row["ContactBalanceType"]);
                    contact.ContactCustomerType = (string.IsNullOrEmpty(Common.ToString(row["ContactCustomerType"]))) ? 0 : Common.ToInt(row["ContactCustomerType"]);
                    contact.ContactGroup = (string.IsNullOrEmpty(Common.ToString(row["ContactGroup"]))) ? 0 : Common.ToInt(row["ContactGroup"]);
                    contact.ContactCreditDays = (string.IsNullOrEmpty(Common.ToString(row["ContactCreditDays"]))) ? 0 : Common.ToInt(row["ContactCreditDays"]);
                    contact.ContactCreditLimit = (string.IsNullOrEmpty(Common.ToString(row["ContactCreditLimit"]))) ? 0 : Common.ToInt(row["ContactCreditLimit"]);
                    // The percent columns use the same pattern with 0.00 as the default, so a
                    // missing discount reads as a plain zero percent.
                    contact.ContactDiscountPercent = (string.IsNullOrEmpty(Common.ToString(row["ContactDiscountPercent"]))) ? 0.00 : Common.ToDouble(row["ContactDiscountPercent"]);
                    contact.ContactCommissionPercent = (string.IsNullOrEmpty(Common.ToString(row["ContactCommissionPercent"]))) ? 0.00 : Common.ToDouble(row["ContactCommissionPercent"]);
                    contact.ContactTDSPercent = (string.IsNullOrEmpty(Common.ToString(row["ContactTDSPercent"]))) ? 0.00 : Common.ToDouble(row["ContactTDSPercent"]);
                    contact.ContactImage = Common.ToString(row["ContactImage"]);
                    contact.ContactNotes = Common.ToString(row["ContactNotes"]);
                    // ContactBroker and ContactActive skip the empty check. Whatever Common.ToInt
                    // and Common.ToBool return for a null column is used as is.
                    contact.ContactBroker = Common.ToInt(row["ContactBroker"]);
                    contact.ContactActive = Common.ToBool(row["ContactActive"]);

                    // Address
                    contact.ContactAddress.AddressID = (string.IsNullOrEmpty(Common.ToString(row["AddressID"]))) ? 0 : Common.ToInt(row["AddressID"]);
                    // These columns fill the single ContactAddress object from the joined first
                    // table. That object has no AddressType or AddressGSTIN; only the address list
                    // from the second table carries those two values.
                    contact.ContactAddress.AddressLine1 = Common.ToString(row["AddressLine1"]);
                    contact.ContactAddress.AddressLine2 = Common.ToString(row["AddressLine2"]);
                    contact.ContactAddress.AddressStateID = (string.IsNullOrEmpty(Common.ToString(row["AddressStateID"]))) ? 0 : Common.ToInt(row["AddressStateID"]);
                    contact.ContactAddress.AddressState = Common.ToString(row["AddressState"]);
                    contact.ContactAddress.AddressCityID = (string.IsNullOrEmpty(Common.ToString(row["AddressCityID"]))) ? 0 : Common.ToInt(row["AddressCityID"]);
                    contact.ContactAddress.AddressCity = Common.ToString(row["AddressCity"]);
                    contact.ContactAddress.AddressZipCode = Common.ToString(row["AddressZipCode"]);

                    // Phone
                    contact.ContactPhone.PhoneID = (string.IsNullOrEmpty(Common.ToString(row["PhoneID"]))) ? 0 : Common.ToInt(row["PhoneID"]);
                    // Phone columns are prefixed "Phone" in the result set but map to unprefixed
                    // properties. For example, the PhoneMobile1 column feeds Mobile1.
                    contact.ContactPhone.Office1 = Common.ToString(row["PhoneOffice1"]);
                    contact.ContactPhone.Office2 = Common.ToString(row["PhoneOffice2"]);
                    contact.ContactPhone.Mobile1 = Common.ToString(row["PhoneMobile1"]);
                    contact.ContactPhone.Mobile2 = Common.ToString(row["PhoneMobile2"]);
                    contact.ContactPhone.Fax = Common.ToString(row["PhoneFax"]);
                }

                // The second table holds every address row for the contact. Each row becomes a new
                // ContactAddress added to ContactAddressList, which is the list
                // GetContactAddressListForDisplay walks.
                foreach (DataRow row in dataSet.Tables[1].Rows)
                {
                    ContactAddress contactAddress = new ContactAddress();
                    contactAddress.AddressID = (string.IsNullOrEmpty(Common.ToString(row["AddressID"]))) ? 0 : Common.ToInt(row["AddressID"]);
                    contactAddress.AddressLine1 = Common.ToString(row["AddressLine1"]);
                    contactAddress.AddressLine2 = Common.ToString(row["AddressLine2"]);
                    contactAddress.AddressStateID = (string.IsNullOrEmpty(Common.ToString(row["AddressStateID"]))) ? 0 : Common.ToInt(row["AddressStateID"]);
                    contactAddress.AddressState = Common.ToString(row["AddressState"]);
                    contactAddress.AddressCityID = (string.IsNullOrEmpty(Common.ToString(row["AddressCityID"]))) ? 0 : Common.ToInt(row["AddressCityID"]);
                    contactAddress.AddressCity = Common.ToString(row["AddressCity"]);
                    contactAddress.AddressZipCode = Common.ToString(row["AddressZipCode"]);
                    // AddressType is converted without the empty check used for the ID columns
                    // above.
                    contactAddress.AddressType = Common.ToInt(row["AddressType"]);
                    contactAddress.AddressGSTIN = Common.ToString(row["AddressGSTIN"]);
                    contact.ContactAddressList.Add(contactAddress);
                }

                return contact;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Search filters go straight to usp_GetContactList. Here ContactType is a VarChar of up to
        /// 50 characters, while GetContactList4Export takes the same filter as an int.
        /// </summary>
        public List<ContactSearch> GetContactList(string FirstName, string LastName, string CompanyName, int State, int City, string Mobile, string ContactType, int ContactBroker, bool IncludeAll)
        {
            List<ContactSearch> contactList = new List<ContactSearch>();
            try
            {
                SqlParameter[] parameters = new SqlParameter[] { SQLModHelper.CreateParameter("@ContactFirstName", SqlDbType.VarChar, 300, ParameterDirection.Input, FirstName),
                                                                 SQLModHelper.CreateParameter("@ContactLastName", SqlDbType.VarChar, 300, ParameterDirection.Input, LastName),
                                                                 SQLModHelper.CreateParameter("@ContactCompany", SqlDbType.VarChar, 300, ParameterDirection.Input, CompanyName),
                                                                 SQLModHelper.CreateParameter("@ContactState", SqlDbType.Int, 300, ParameterDirection.Input, State),
                                                                 SQLModHelper.CreateParameter("@ContactCity", SqlDbType.Int, 300, ParameterDirection.Input, City),
                                                                 SQLModHelper.CreateParameter("@ContactMobile", SqlDbType.VarChar, 300, ParameterDirection.Input, Mobile),
                                                                 SQLModHelper.CreateParameter("@ContactType", SqlDbType.VarChar, 50, ParameterDirection.Input, ContactType),
                                                                 SQLModHelper.CreateParameter("@ContactBroker", SqlDbType.Int, 4, ParameterDirection.Input, ContactBroker),
                                                                 SQLModHelper.CreateParameter("@IncludeAll", SqlDbType.Bit, 10, ParameterDirection.Input, IncludeAll) };
                // Rows are read one at a time from an open reader. The using block disposes the
                // reader even when mapping a row throws.
                using (var reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetContactList", parameters))
                {
                    while (reader.Read())
                    {
                        ContactSearch contact = new ContactSearch();
                        contact.ContactID = Common.ToInt(reader["ContactID"]);
                        contact.FirstName = Common.ToString(reader["ContactFirstName"]);
                        contact.LastName = Common.ToString(reader["ContactLastName"]);
                        contact.CompanyName = Common.ToString(reader["ContactCompanyName"]);
                        contact.ShortName = Common.ToString(reader["ContactShortName"]);
                        // DisplayName is taken as the procedure returns it. It is not built from
                        // the first, last or company name here.
                        contact.DisplayName = Common.ToString(reader["DisplayName"]);

                        // A contact with no address row gives an empty AddressID, which this maps
                        // to 0. PhoneID below is handled the same way.
                        contact.AddressID = (string.IsNullOrEmpty(Common.ToString(reader["AddressID"]))) ? 0 : Common.ToInt(reader["AddressID"]);
                        contact.AddressCity = Common.ToString(reader["AddressCity"]);
                        contact.AddressState = Common.ToString(reader["AddressState"]);

                        contact.PhoneID = (string.IsNullOrEmpty(Common.ToString(reader["PhoneID"]))) ? 0 : Common.ToInt(reader["PhoneID"]);
                        contact.Mobile1 = Common.ToString(reader["PhoneMobile1"]);
                        contact.Mobile2 = Common.ToString(reader["PhoneMobile2"]);
                        // ContactTypeID and its description come from the procedure's own columns,
                        // not from the ContactType filter passed in.
                        contact.ContactTypeID = Common.ToInt(reader["ContactTypeID"]);
                        contact.ContactTypeDescription = Common.ToString(reader["ContactTypeDescription"]);
                        contactList.Add(contact);
                    }
                    // The close is explicit, and the using block also disposes the reader when the
                    // block ends.
                    reader.Close();
                }

                return contactList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves outside any transaction by passing a null transaction through to GeneralDC.
        /// </summary>
        public Contact SaveContact(Contact contact)
        {
            return this.SaveContact(contact, null);
        }

        /// <summary>
        /// Builds the full set of contact columns on every call, so an update rewrites all listed
        /// columns, not only the ones that changed. When dbTrans is given, it is passed through to
        /// GeneralDC.
        /// </summary>
        public Contact SaveContact(Contact contact, System.Data.SqlClient.SqlTransaction dbTrans)
        {
            List<TableField> fields = new List<TableField>();
            try
            {
                fields.Add(new TableField() { ColumnName = "ContactCompanyName", ColumnValue = contact.ContactCompanyName });
                fields.Add(new TableField() { ColumnName = "ContactCompanyCode", ColumnValue = contact.ContactCompanyCode });
                fields.Add(new TableField() { ColumnName = "ContactShortName", ColumnValue = contact.ContactShortName });
                fields.Add(new TableField() { ColumnName = "ContactBillingName", ColumnValue = contact.ContactBillingName });
                fields.Add(new TableField() { ColumnName = "ContactFirstName", ColumnValue = contact.ContactFirstName });
                fields.Add(new TableField() { ColumnName = "ContactLastName", ColumnValue = contact.ContactLastName });
                fields.Add(new TableField() { ColumnName = "ContactEmail", ColumnValue = contact.ContactEmail });
                fields.Add(new TableField() { ColumnName = "ContactWebsite", ColumnValue = contact.ContactWebsite });
                fields.Add(new TableField() { ColumnName = "ContactUsername", ColumnValue = contact.ContactUsername });
                // A non-blank password goes through Cryptography.Encrypt before it is written. A
                // null, empty or whitespace-only password, such as "   ", is written as "".
                fields.Add(new TableField() { ColumnName = "ContactPassword", ColumnValue = (!string.IsNullOrWhiteSpace(contact.ContactPassword)) ? Cryptography.Encrypt(contact.ContactPassword) : "" });
                // Dates are written as dd-MMM-yyyy text. For example, 5 March 2020 becomes
                // "05-Mar-2020" under an English culture, because MMM uses the current culture's
                // abbreviated month names. DateTime.MinValue becomes null, which LINQ to XML
                // writes as an empty value element.
                fields.Add(new TableField() { ColumnName = "ContactDateOfBirth", ColumnValue = (contact.ContactDateOfBirth == DateTime.MinValue) ? null : contact.ContactDateOfBirth.ToString("dd-MMM-yyyy") });
                fields.Add(new TableField() { ColumnName = "ContactDateOfAnniversary", ColumnValue = (contact.ContactDateOfAnniversary == DateTime.MinValue) ? null : contact.ContactDateOfAnniversary.ToString("dd-MMM-yyyy") });
                // ContactCode is always written as "", whatever the Contact's ContactCode holds.
                fields.Add(new TableField() { ColumnName = "ContactCode", ColumnValue = "" });
                fields.Add(new TableField() { ColumnName = "ContactCST", ColumnValue = contact.ContactCST });
                fields.Add(new TableField() { ColumnName = "ContactBST", ColumnValue = contact.ContactBST });
                fields.Add(new TableField() { ColumnName = "ContactTIN", ColumnValue = contact.ContactTIN });
                fields.Add(new TableField() { ColumnName = "ContactPAN", ColumnValue = contact.ContactPAN });
                // The int is turned into text here with ToString, while the neighbouring numeric
                // fields use Common.ToString.
                fields.Add(new TableField() { ColumnName = "ContactType", ColumnValue = contact.ContactType.ToString() });
                fields.Add(new TableField() { ColumnName = "ContactAgentType", ColumnValue = Common.ToString(contact.ContactAgentType) });
                fields.Add(new TableField() { ColumnName = "ContactTransportType", ColumnValue = Common.ToString(contact.ContactTransportType) });
                fields.Add(new TableField() { ColumnName = "ContactTransporter", ColumnValue = Common.ToString(contact.ContactTransporter) });
                fields.Add(new TableField() { ColumnName = "ContactCustomerType", ColumnValue = Common.ToString(contact.ContactCustomerType) });
                // ContactGroup is always written as "0", whatever the Contact's ContactGroup
                // holds.
                fields.Add(new TableField() { ColumnName = "ContactGroup", ColumnValue = "0" });
                fields.Add(new TableField() { ColumnName = "ContactCreditDays", ColumnValue = Common.ToString(contact.ContactCreditDays) });
                fields.Add(new TableField() { ColumnName = "ContactCreditLimit", ColumnValue = Common.ToString(contact.ContactCreditLimit) });
                // Double values become text through Common.ToString. The decimal separator that
                // results is whatever that helper produces.
                fields.Add(new TableField() { ColumnName = "ContactDiscountPercent", ColumnValue = Common.ToString(contact.ContactDiscountPercent) });
                fields.Add(new TableField() { ColumnName = "ContactCommissionPercent", ColumnValue = Common.ToString(contact.ContactCommissionPercent) });
                fields.Add(new TableField() { ColumnName = "ContactTDSPercent", ColumnValue = Common.ToString(contact.ContactTDSPercent) });
                fields.Add(new TableField() { ColumnName = "ContactNotes", ColumnValue = contact.ContactNotes });
                fields.Add(new TableField() { ColumnName = "ContactBroker", ColumnValue = Common.ToString(contact.ContactBroker) });
                // bool.ToString gives "True" or "False", which is the text this column receives.
                fields.Add(new TableField() { ColumnName = "ContactActive", ColumnValue = contact.ContactActive.ToString() });

                if (fields.Count > 0)
                {
                    XElement xmlFields = new XElement("module", from refrecord in fields
                                                           select
                                                           new XElement("field", new XAttribute("type", refrecord.ColumnType),
                                                               new XElement("name", refrecord.ColumnName),
                                                               new XElement("value", refrecord.ColumnValue)));

                    // A positive ContactID updates that row. Zero or a negative ID inserts a new
                    // row, and the ID returned by InsertModuleItem is written back onto the
                    // contact.
                    if (contact.ContactID > 0)
                        generalDC.UpdateModuleItem("Contact", xmlFields, contact.ContactID, dbTrans);
                    else
                        contact.ContactID = generalDC.InsertModuleItem("Contact", xmlFields, dbTrans);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the same instance it was given, now holding the new ContactID after an
            // insert. Callers pass that ID on to SaveContactAddress and SaveContactPhone.
            return contact;
        }

        /// <summary>
        /// Saves without a transaction. DeletedAddressIDs still has to be a list; pass an empty
        /// list when there is nothing to delete.
        /// </summary>
        public ContactAddress SaveContactAddress(int ContactID, ContactAddress contactAddress, List<int> DeletedAddressIDs)
        {
            return this.SaveContactAddress(ContactID, contactAddress, DeletedAddressIDs, null);
        }

        /// <summary>
        /// Runs the deletions first and then saves the one address, if there is one. A null
        /// DeletedAddressIDs makes the foreach throw before anything is saved.
        /// </summary>
        public ContactAddress SaveContactAddress(int ContactID, ContactAddress contactAddress, List<int> DeletedAddressIDs, System.Data.SqlClient.SqlTransaction dbTrans)
        {
            List<TableField> fields = new List<TableField>();
            try
            {
                foreach (int deletedAddressID in DeletedAddressIDs)
                {
                    // Each deleted ID makes its own parameterized DELETE round trip. For example,
                    // three IDs mean three separate commands.
                    SqlParameter[] sqlParameters = new SqlParameter[] { SQLModHelper.CreateParameter("@AddressID", SqlDbType.Int, 4, ParameterDirection.Input, deletedAddressID) };
                    // The delete is an inline text command on
                    // ConfigurationReader.ConnectionString, not a stored procedure and not a
                    // GeneralDC call.
                    SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, "DELETE FROM tblAddress WHERE AddressID = @AddressID", sqlParameters);
                }
                // A null address only sends the deletions.
                if (contactAddress == null) return null;

                // ContactID is what ties the address row to its contact, so it must be the
                // positive ID returned by SaveContact.
                fields.Add(new TableField() { ColumnName = "ContactID", ColumnValue = ContactID.ToString() });
                fields.Add(new TableField() { ColumnName = "AddressLine1", ColumnValue = contactAddress.AddressLine1 });
                fields.Add(new TableField() { ColumnName = "AddressLine2", ColumnValue = contactAddress.AddressLine2 });
                // The state and city are saved as their IDs into columns named AddressState and
                // AddressCity. On read, the text names come back in AddressState and AddressCity,
                // and the IDs in AddressStateID and AddressCityID.
                fields.Add(new TableField() { ColumnName = "AddressState", ColumnValue = contactAddress.AddressStateID.ToString() });
                fields.Add(new TableField() { ColumnName = "AddressCity", ColumnValue = contactAddress.AddressCityID.ToString() });
                fields.Add(new TableField() { ColumnName = "AddressZipCode", ColumnValue = contactAddress.AddressZipCode });
                // The AddressType int is written as text, for example 2 becomes "2".
                // GetContactByID reads it back from the second result set.
                fields.Add(new TableField() { ColumnName = "AddressType", ColumnValue = contactAddress.AddressType.ToString() });
                fields.Add(new TableField() { ColumnName = "AddressGSTIN", ColumnValue = contactAddress.AddressGSTIN });

                if (fields.Count > 0)
                {
                    XElement xmlFields = new XElement("module", from refrecord in fields
                                                           select
                                                           new XElement("field", new XAttribute("type", refrecord.ColumnType),
                                                               new XElement("name", refrecord.ColumnName),
                                                               new XElement("value", refrecord.ColumnValue)));

                    // Uses the same upsert rule as SaveContact: an AddressID above 0 updates that
                    // row, and anything else inserts and stores the returned ID on contactAddress.
                    if (contactAddress.AddressID > 0)
                        generalDC.UpdateModuleItem("Address", xmlFields, contactAddress.AddressID, dbTrans);
                    else
                        contactAddress.AddressID = generalDC.InsertModuleItem("Address", xmlFields, dbTrans);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the same instance. After an insert it holds the new AddressID, so saving it
            // again updates that row instead of inserting a duplicate.
            return contactAddress;
        }

        /// <summary>
        /// Saves the phone without a transaction, using the same upsert rule as the address save.
        /// </summary>
        public ContactPhone SaveContactPhone(int ContactID, ContactPhone contactPhone)
        {
            return this.SaveContactPhone(ContactID, contactPhone, null);
        }

        /// <summary>
        /// A contact has one phone object, not a list, so there is no deletion step here. A null
        /// contactPhone makes the first property read throw.
        /// </summary>
        public ContactPhone SaveContactPhone(int ContactID, ContactPhone contactPhone, System.Data.SqlClient.SqlTransaction dbTrans)
        {
            List<TableField> fields = new List<TableField>();
            try
            {
                // Links the phone row to its contact. The columns use the "Phone" prefix that
                // GetContactByID reads back.
                fields.Add(new TableField() { ColumnName = "ContactID", ColumnValue = ContactID.ToString() });
                fields.Add(new TableField() { ColumnName = "PhoneOffice1", ColumnValue = contactPhone.Office1 });
                fields.Add(new TableField() { ColumnName = "PhoneOffice2", ColumnValue = contactPhone.Office2 });
                fields.Add(new TableField() { ColumnName = "PhoneMobile1", ColumnValue = contactPhone.Mobile1 });
                fields.Add(new TableField() { ColumnName = "PhoneMobile2", ColumnValue = contactPhone.Mobile2 });
                fields.Add(new TableField() { ColumnName = "PhoneFax", ColumnValue = contactPhone.Fax });

                if (fields.Count > 0)
                {

                    XElement xmlFields = new XElement("module", from refrecord in fields
                                                           select
                                                           new XElement("field", new XAttribute("type", refrecord.ColumnType),
                                                               new XElement("name", refrecord.ColumnName),
                                                               new XElement("value", refrecord.ColumnValue)));

                    // A PhoneID above 0 updates that row. Otherwise a new phone row is inserted
                    // and its ID is stored on contactPhone.
                    if (contactPhone.PhoneID > 0)
                        generalDC.UpdateModuleItem("Phone", xmlFields, contactPhone.PhoneID, dbTrans);
                    else
                        contactPhone.PhoneID = generalDC.InsertModuleItem("Phone", xmlFields, dbTrans);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return contactPhone;
        }

        /// <summary>
        /// Takes the same filters as GetContactList and returns the procedure's raw DataSet
        /// unmapped, leaving the columns to the caller. Here ContactType is an int, and State and
        /// City use size 4.
        /// </summary>
        public DataSet GetContactList4Export(string FirstName, string LastName, string CompanyName, int State, int City, string Mobile, int ContactType, int ContactBroker, bool IncludeAll)
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[] { SQLModHelper.CreateParameter("@ContactFirstName", SqlDbType.VarChar, 300, ParameterDirection.Input, FirstName),
                                                                 SQLModHelper.CreateParameter("@ContactLastName", SqlDbType.VarChar, 300, ParameterDirection.Input, LastName),
                                                                 SQLModHelper.CreateParameter("@ContactCompany", SqlDbType.VarChar, 300, ParameterDirection.Input, CompanyName),
                                                                 SQLModHelper.CreateParameter("@ContactState", SqlDbType.Int, 4, ParameterDirection.Input, State),
                                                                 SQLModHelper.CreateParameter("@ContactCity", SqlDbType.Int, 4, ParameterDirection.Input, City),
                                                                 SQLModHelper.CreateParameter("@ContactMobile", SqlDbType.VarChar, 300, ParameterDirection.Input, Mobile),
                                                                 SQLModHelper.CreateParameter("@ContactType", SqlDbType.Int, 4, ParameterDirection.Input, ContactType),
                                                                 SQLModHelper.CreateParameter("@ContactBroker", SqlDbType.Int, 4, ParameterDirection.Input, ContactBroker),
                                                                 SQLModHelper.CreateParameter("@IncludeAll", SqlDbType.Bit, 10, ParameterDirection.Input, IncludeAll) };
                return SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetContactList4Export", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one multi-line text block from the contact's single address and phone.
        /// ContactPhone and ContactAddress must not be null, because their members are read without
        /// checks.
        /// </summary>
        public string GetContactDetailsForDisplay(Contact contact)
        {
            string ContactDetails = "";
            string _phone = "";
            try
            {
                // Non-blank numbers are joined in the order Office1, Office2, Mobile1, Mobile2,
                // with ", " only between numbers that are present. For example, Office1 "111", a
                // blank Office2 and Mobile1 "222" give "111, 222".
                if (!string.IsNullOrWhiteSpace(contact.ContactPhone.Office1))
                    _phone = contact.ContactPhone.Office1;
                if (!string.IsNullOrWhiteSpace(contact.ContactPhone.Office2))
                {
                    if (_phone == "")
                        _phone = contact.ContactPhone.Office2;
                    else
                        _phone = _phone + ", " + contact.ContactPhone.Office2;
                }
                if (!string.IsNullOrWhiteSpace(contact.ContactPhone.Mobile1))
                {
                    if (_phone == "")
                        _phone = contact.ContactPhone.Mobile1;
                    else
                        _phone = _phone + ", " + contact.ContactPhone.Mobile1;
                }
                if (!string.IsNullOrWhiteSpace(contact.ContactPhone.Mobile2))
                {
                    if (_phone == "")
                        _phone = contact.ContactPhone.Mobile2;
                    else
                        _phone = _phone + ", " + contact.ContactPhone.Mobile2;
                }

                // The prefix is added even when no number was found, so a contact with no phones
                // shows "Phone: " with nothing after it.
                _phone = "Phone: " + _phone;

                // Produces lines like "Line1", "Line2", "City - 560001", "State", "Phone: 111".
                // Blank address parts still keep their line breaks, so the number of lines stays
                // the same.
                ContactDetails = contact.ContactAddress.AddressLine1 + Environment.NewLine +
                                 contact.ContactAddress.AddressLine2 + Environment.NewLine +
                                 contact.ContactAddress.AddressCity + " - " + contact.ContactAddress.AddressZipCode + Environment.NewLine +
                                 contact.ContactAddress.AddressState + Environment.NewLine + _phone;

                return ContactDetails;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// All contacts of the type, with no broker filter, as the other callers ask with (type, 0, false).
        /// </summary>
        public List<ContactSearch> GetContactListByContactType(int ContactType)
        {
            // Uses 0 for the broker filter and false for IncludeAll, the same values the other
            // callers pass.
            return this.GetContactListByContactType(ContactType, 0, false);
        }

        /// <summary>
        /// Streams usp_GetContactListByContactType rows into ContactSearch objects. Only the name
        /// fields and FullName are filled; address, phone and type fields keep their defaults.
        /// </summary>
        public List<ContactSearch> GetContactListByContactType(int ContactType, int ContactBroker, bool IncludeAll)
        {
            List<ContactSearch> contactList = new List<ContactSearch>();
            try
            {
                SqlParameter[] parameters = new SqlParameter[] { SQLModHelper.CreateParameter("@ContactType", SqlDbType.Int, 4, ParameterDirection.Input, ContactType),
                                                                 SQLModHelper.CreateParameter("@ContactBroker", SqlDbType.Int, 4, ParameterDirection.Input, ContactBroker),
                                                                 SQLModHelper.CreateParameter("@IncludeAll", SqlDbType.Bit, 10, ParameterDirection.Input, IncludeAll) };
                // The using block disposes the reader even if a row fails to map.
                using (var reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetContactListByContactType", parameters))
                {
                    while (reader.Read())
                    {
                        ContactSearch contact = new ContactSearch();
                        contact.ContactID = Common.ToInt(reader["ContactID"]);
                        contact.FirstName = Common.ToString(reader["ContactFirstName"]);
                        contact.LastName = Common.ToString(reader["ContactLastName"]);
                        contact.CompanyName = Common.ToString(reader["ContactCompanyName"]);
                        contact.ShortName = Common.ToString(reader["ContactShortName"]);
                        contact.DisplayName = Common.ToString(reader["DisplayName"]);
                        // FullName is read here but not in GetContactList, so search results from
                        // that method leave it unset.
                        contact.FullName = Common.ToString(reader["FullName"]);
                        contactList.Add(contact);
                    }
                    reader.Close();
                }

                return contactList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same mapping as GetContactListByContactType, but the types arrive as one VarChar of up
        /// to 100 characters for usp_GetContactListByContactTypes to interpret.
        /// </summary>
        public List<ContactSearch> GetContactListByContactTypes(string ContactType, int ContactBroker, bool IncludeAll)
        {
            List<ContactSearch> contactList = new List<ContactSearch>();
            try
            {
                SqlParameter[] parameters = new SqlParameter[] { SQLModHelper.CreateParameter("@ContactType", SqlDbType.VarChar, 100, ParameterDirection.Input, ContactType),
                                                                 SQLModHelper.CreateParameter("@ContactBroker", SqlDbType.Int, 4, ParameterDirection.Input, ContactBroker),
                                                                 SQLModHelper.CreateParameter("@IncludeAll", SqlDbType.Bit, 10, ParameterDirection.Input, IncludeAll) };
                // Each row becomes a ContactSearch holding only the ID, name fields, DisplayName
                // and FullName.
                using (var reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetContactListByContactTypes", parameters))
                {
                    while (reader.Read())
                    {
                        ContactSearch contact = new ContactSearch();
                        contact.ContactID = Common.ToInt(reader["ContactID"]);
                        contact.FirstName = Common.ToString(reader["ContactFirstName"]);
                        contact.LastName = Common.ToString(reader["ContactLastName"]);
                        contact.CompanyName = Common.ToString(reader["ContactCompanyName"]);
                        contact.ShortName = Common.ToString(reader["ContactShortName"]);
                        contact.DisplayName = Common.ToString(reader["DisplayName"]);
                        contact.FullName = Common.ToString(reader["FullName"]);
                        contactList.Add(contact);
                    }
                    reader.Close();
                }

                return contactList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one display entry per address in ContactAddressList, each ending with the same
        /// phone text. An empty address list gives an empty result, and ContactPhone must not be
        /// null.
        /// </summary>
        public List<ContactAddress> GetContactAddressListForDisplay(Contact contact)
        {
            string _phone = "";
            List<ContactAddress> contactAddressList = new List<ContactAddress>();
            try
            {
                // The phone string is built the same way as in GetContactDetailsForDisplay, once,
                // before the address loop.
                if (!string.IsNullOrWhiteSpace(contact.ContactPhone.Office1))
                    _phone = contact.ContactPhone.Office1;
                if (!string.IsNullOrWhiteSpace(contact.ContactPhone.Office2))
                {
                    if (_phone == "")
                        _phone = contact.ContactPhone.Office2;
                    else
                        _phone = _phone + ", " + contact.ContactPhone.Office2;
                }
                if (!string.IsNullOrWhiteSpace(contact.ContactPhone.Mobile1))
                {
                    if (_phone == "")
                        _phone = contact.ContactPhone.Mobile1;
                    else
                        _phone = _phone + ", " + contact.ContactPhone.Mobile1;
                }
                if (!string.IsNullOrWhiteSpace(contact.ContactPhone.Mobile2))
                {
                    if (_phone == "")
                        _phone = contact.ContactPhone.Mobile2;
                    else
                        _phone = _phone + ", " + contact.ContactPhone.Mobile2;
                }

                _phone = "Phone: " + _phone;

                // Each result keeps only the AddressID and puts the whole multi-line text into
                // AddressLine1; the other fields are left at their defaults. The contact's own
                // address objects are not changed.
                foreach (ContactAddress contactAddress in contact.ContactAddressList)
                {
                    ContactAddress _contactAddress = new ContactAddress();
                    _contactAddress.AddressID = contactAddress.AddressID;
                    // For example, an address in "City" with zip "560001" and one phone "111"
                    // gives AddressLine1 as "Line1", "Line2", "City - 560001", "State", "Phone:
                    // 111" on separate lines.
                    _contactAddress.AddressLine1 = contactAddress.AddressLine1 + Environment.NewLine +
                                     contactAddress.AddressLine2 + Environment.NewLine +
                                     contactAddress.AddressCity + " - " + contactAddress.AddressZipCode + Environment.NewLine +
                                     contactAddress.AddressState + Environment.NewLine + _phone;
                    contactAddressList.Add(_contactAddress);
                }

                return contactAddressList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Streams usp_GetAgentsByAgentType rows into the same slim ContactSearch shape used by the
        /// contact-type lookups.
        /// </summary>
        public List<ContactSearch> GetAgentsByAgentType(int AgentType)
        {
            List<ContactSearch> contactList = new List<ContactSearch>();
            try
            {
                SqlParameter[] parameters = new SqlParameter[] { SQLModHelper.CreateParameter("@AgentType", SqlDbType.Int, 4, ParameterDirection.Input, AgentType) };
                using (var reader = SqlHelper.ExecuteReader(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetAgentsByAgentType", parameters))
                {
                    while (reader.Read())
                    {
                        ContactSearch contact = new ContactSearch();
                        contact.ContactID = Common.ToInt(reader["ContactID"]);
                        contact.FirstName = Common.ToString(reader["ContactFirstName"]);
                        contact.LastName = Common.ToString(reader["ContactLastName"]);
                        contact.CompanyName = Common.ToString(reader["ContactCompanyName"]);
                        contact.ShortName = Common.ToString(reader["ContactShortName"]);
                        contact.DisplayName = Common.ToString(reader["DisplayName"]);
                        contact.FullName = Common.ToString(reader["FullName"]);
                        contactList.Add(contact);
                    }
                    reader.Close();
                }

                return contactList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads a generated value back through an output parameter. It has no transaction
        /// overload; the value is read on its own connection.
        /// </summary>
        public string GenerateProductNumber(int SupplierID)
        {
            try
            {
                // The output parameter is created with DBNull.Value and a size of 50. That size
                // limits how much of the returned text comes back.
                SqlParameter[] parameters = new SqlParameter[] { SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID),
                                                                 SQLModHelper.CreateParameter("@returnValue", SqlDbType.VarChar, 50, ParameterDirection.Output, DBNull.Value) };

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_BSF_GenerateProductNumber", parameters);

                // parameters[1] is the output parameter. Its value is filled only after
                // ExecuteNonQuery returns, so it has to be read here and not before the call.
                return Common.ToString(parameters[1].Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs usp_BSF_UpdateProductNumber for the supplier, inside dbTrans when one is given and
        /// on its own connection otherwise.
        /// </summary>
        public void UpdateProductNumber(int SupplierID, System.Data.SqlClient.SqlTransaction dbTrans)
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[] { SQLModHelper.CreateParameter("@SupplierID", SqlDbType.Int, 4, ParameterDirection.Input, SupplierID) };

                // A null dbTrans selects the connection-string overload of ExecuteNonQuery.
                // Otherwise the command joins the caller's transaction and commits or rolls back
                // with it.
                if (dbTrans == null)
                    SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_BSF_UpdateProductNumber", parameters);
                else
                    SqlHelper.ExecuteNonQuery(dbTrans, CommandType.StoredProcedure, "usp_BSF_UpdateProductNumber", parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the ContactID that usp_GetContactByCompanyName puts in its output parameter,
        /// matched on company name and short name of up to 50 characters each.
        /// </summary>
        public int GetContactByCompanyName(string ContactCompanyName, string ContactShortName)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            try
            {
                parameters[0] = SQLModHelper.CreateParameter("@ContactCompanyName", SqlDbType.VarChar, 50, ParameterDirection.Input, ContactCompanyName);
                parameters[1] = SQLModHelper.CreateParameter("@ContactShortName", SqlDbType.VarChar, 50, ParameterDirection.Input, ContactShortName);
                // The output parameter starts as null and is filled by the procedure.
                parameters[2] = SQLModHelper.CreateParameter("@ContactID", SqlDbType.Int, 4, ParameterDirection.Output, null);
                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.StoredProcedure, "usp_GetContactByCompanyName", parameters);

                // parameters[2] is read only after execution. The int returned is whatever
                // Common.ToInt makes of the output value, including when the procedure leaves it
                // unset.
                return Common.ToInt(parameters[2].Value);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
