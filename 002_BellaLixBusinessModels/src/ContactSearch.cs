/*
 * A flat row that combines a contact's names with one address's city and state and one phone
 * record's mobiles, each carried with its own ID, plus the contact type's ID and description.
 */
namespace BellaLix.Business.Models
{
    public class ContactSearch
    {
        public int ContactID { get; set; } = 0;
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string CompanyName { get; set; } = "";
        public string ShortName { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public int AddressID { get; set; } = 0;
        public string AddressCity { get; set; } = "";
        public string AddressState { get; set; } = "";
        public int PhoneID { get; set; } = 0;
        public string Mobile1 { get; set; } = "";
        public string Mobile2 { get; set; } = "";
        public int ContactTypeID { get; set; } = 0;
        public string ContactTypeDescription { get; set; } = "";
        /// <summary>
        /// DisplayName and FullName are separate strings, and neither is built from the name fields
        /// here.
        /// </summary>
        public string FullName { get; set; } = "";
    }
}
