/*
 * Pairs a party name with an amount; both start empty or zero.
 */
namespace BellaLix.Business.Models
{
    public class PaymentReceived
    {
        public string Party { get; set; }

        public double Amount { get; set; }

        public PaymentReceived()
        {
            Party = "";
            Amount = 0;
        }
    }
}
