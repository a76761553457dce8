/*
 * Models a contact as a flat record with two kinds of owned sub-object. Contact holds names,
 * username and password, tax identifiers, integer type, group and broker references, credit,
 * discount, commission and TDS settings, and an active flag. ContactAddress and ContactPhone hold
 * one address and one set of phone numbers. A contact has a single ContactAddress, a
 * ContactAddressList and a single ContactPhone, each created fresh for every instance, so none of
 * them is null on a new contact.
 */
using System;
using System.Collections.Generic;

namespace BellaLix.Business.Models
{
    public class Contact
    {
        public int ContactID { get; set; } = 0;
        public string ContactFirstName { get; set; } = "";
        public string ContactLastName { get; set; } = "";
        public string ContactCompanyName { get; set; } = "";
        public string ContactCompanyCode { get; set; } = "";
        public string ContactShortName { get; set; } = "";
        public string ContactBillingName { get; set; } = "";
        public string ContactEmail { get; set; } = "";
        public string ContactWebsite { get; set; } = "";
        public string ContactUsername { get; set; } = "";
        public string ContactPassword { get; set; } = "";
        /// <summary>
        /// Both dates remain DateTime.MinValue until assigned.
        /// </summary>
        public DateTime ContactDateOfBirth { get; set; } = DateTime.MinValue;
        public DateTime ContactDateOfAnniversary { get; set; } = DateTime.MinValue;
        public string ContactCode { get; set; } = "";
        public string ContactCST { get; set; } = "";
        public string ContactBST { get; set; } = "";
        public string ContactTIN { get; set; } = "";
        public string ContactPAN { get; set; } = "";
        public int ContactType { get; set; } = 0;
        public int ContactAgentType { get; set; } = 0;
        public int ContactTransportType { get; set; } = 0;
        public int ContactTransporter { get; set; } = 0;
        public int ContactBalanceType { get; set; } = 0;
        public int ContactCustomerType { get; set; } = 0;
        public int ContactGroup { get; set; } = 0;
        public int ContactCreditDays { get; set; } = 0;
        public double ContactCreditLimit { get; set; } = 0;
        public double ContactDiscountPercent { get; set; } = 0;
        public double ContactCommissionPercent { get; set; } = 0;
        public double ContactTDSPercent { get; set; } = 0;
        public string ContactImage { get; set; } = "";
        public string ContactNotes { get; set; } = "";
        public int ContactBroker { get; set; } = 0;
        /// <summary>
        /// New contacts start inactive.
        /// </summary>
        public bool ContactActive { get; set; } = false;
        /// <summary>
        /// The single ContactAddress is a separate object from the list, so adding to
        /// ContactAddressList does not change it, and changing it does not change the list.
        /// </summary>
        public ContactAddress ContactAddress { get; set; } = new ContactAddress();
        public List<ContactAddress> ContactAddressList { get; set; } = new List<ContactAddress>();
        public ContactPhone ContactPhone { get; set; } = new ContactPhone();
    }

    /// <summary>
    /// Stores city and state both as integer IDs and as text, and the class keeps no link between
    /// the two values in each pair.
    /// </summary>
    public class ContactAddress
    {
        public int AddressID { get; set; } = 0;
        public string AddressLine1 { get; set; } = "";
        public string AddressLine2 { get; set; } = "";
        public int AddressCityID { get; set; } = 0;
        public string AddressCity { get; set; } = "";
        public int AddressStateID { get; set; } = 0;
        public string AddressState { get; set; } = "";
        public string AddressZipCode { get; set; } = "";
        /// <summary>
        /// AddressType defaults to 0, and a GSTIN is held for each address alongside the
        /// contact-level tax fields.
        /// </summary>
        public int AddressType { get; set; } = 0;
        public string AddressGSTIN { get; set; } = "";
    }

    /// <summary>
    /// Holds five phone and fax strings, all empty by default.
    /// </summary>
    public class ContactPhone
    {
        public int PhoneID { get; set; } = 0;
        public string Office1 { get; set; } = "";
        public string Office2 { get; set; } = "";
        public string Mobile1 { get; set; } = "";
        public string Mobile2 { get; set; } = "";
        public string Fax { get; set; } = "";
    }
}
