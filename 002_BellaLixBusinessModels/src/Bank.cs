/*
 * Holds a bank's integer ID and name, defaulting to 0 and empty.
 */
namespace BellaLix.Business.Models
{
    public class Bank
    {
        public int BankID { get; set; } = 0;
        public string BankName { get; set; } = "";
    }
}
