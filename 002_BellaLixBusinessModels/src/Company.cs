/*
 * Holds a company's profile in flat string fields: names, email, address, phones, tax registration
 * numbers, notes, terms and disclaimer, and two bank accounts.
 */
namespace BellaLix.Business.Models
{
    public class Company
    {
        /// <summary>
        /// This is the only numeric field, and every other property is a string defaulting to
        /// empty, including the zip and phone values.
        /// </summary>
        public int CompanyID { get; set; } = 0;
        public string CompanyFirstName { get; set; } = "";
        public string CompanyLastName { get; set; } = "";
        public string CompanyName { get; set; } = "";
        public string CompanyShortName { get; set; } = "";
        public string CompanyEmail { get; set; } = "";
        public string CompanyAddress1 { get; set; } = "";
        public string CompanyAddress2 { get; set; } = "";
        public string CompanyCity { get; set; } = "";
        public string CompanyState { get; set; } = "";
        /// <summary>
        /// The zip is kept as text, so leading zeros survive.
        /// </summary>
        public string CompanyZip { get; set; } = "";
        public string CompanyOfficePhone1 { get; set; } = "";
        public string CompanyOfficePhone2 { get; set; } = "";
        public string CompanyFax { get; set; } = "";
        public string CompanyCST { get; set; } = "";
        public string CompanyBST { get; set; } = "";
        public string CompanyTIN { get; set; } = "";
        public string CompanyType { get; set; } = "";
        public string CompanyNotes { get; set; } = "";
        public string CompanyTerms { get; set; } = "";
        public string CompanyDisclaimer { get; set; } = "";
        public string CompanyBankName { get; set; } = "";
        public string CompanyBankBranch { get; set; } = "";
        public string CompanyBankAccountNo { get; set; } = "";
        public string CompanyBankIFSCCode { get; set; } = "";
        /// <summary>
        /// The second bank account repeats the first field by field with a 2 suffix, and nothing
        /// links the two sets.
        /// </summary>
        public string CompanyBankName2 { get; set; } = "";
        public string CompanyBankBranch2 { get; set; } = "";
        public string CompanyBankAccountNo2 { get; set; } = "";
        public string CompanyBankIFSCCode2 { get; set; } = "";
        /// <summary>
        /// GSTIN sits beside the CST, BST and TIN fields as another independent string.
        /// </summary>
        public string CompanyGSTIN { get; set; } = "";
    }
}
