/*
 * Joins a payment to one invoice through PaymentID and InvoiceID, with an amount, a discount and a
 * balance for that pairing. All six values start at zero.
 */
namespace BellaLix.Business.Models
{
    public class PaymentDetail
    {
        public int PaymentDetailID { get; set; }
        public int InvoiceID { get; set; }
        public int PaymentID { get; set; }
        public double PaymentAmount { get; set; }
        public double PaymentDiscount { get; set; }
        public double PaymentBalance { get; set; }

        public PaymentDetail()
        {
            PaymentDetailID = 0;
            InvoiceID = 0;
            PaymentID = 0;
            PaymentAmount = 0;
            PaymentDiscount = 0;
            PaymentBalance = 0;
        }
    }
}
