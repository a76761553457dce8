/*
 * Holds one row of a payment set against a single raw material purchase. It carries the payment ID
 * and the purchase ID, plus that pairing's amount, discount and balance as doubles.
 */
namespace BellaLix.Business.Models
{
    // Table: RMPaymentDetail
    public class RMPaymentDetail
    {
        #region Public Variables

        public int RMPaymentDetailID { get; set; }
        public int RMPurchaseID { get; set; }
        public int PaymentID { get; set; }
        public double PaymentAmount { get; set; }
        public double PaymentDiscount { get; set; }
        public double PaymentBalance { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// Every field starts at 0, the key included, and nothing here derives the balance from the
        /// amount and discount.
        /// </summary>
        public RMPaymentDetail()
        {
            RMPaymentDetailID = 0;
            RMPurchaseID = 0;
            PaymentID = 0;
            PaymentAmount = 0;
            PaymentDiscount = 0;
            PaymentBalance = 0;
        }

        #endregion Constructors
    }
}
