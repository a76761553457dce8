/*
 * Carries one payment row: payment number and date, the PaymentDetailID it belongs to, and its
 * amount and discount. The constructor zeroes numbers, empties the number string and sets the date
 * to DateTime.MinValue.
 */
using System;

namespace BellaLix.Business.Models
{
    public class PaymentHistory
    {
        public string PaymentNo { get; set; }

        public DateTime PaymentDate { get; set; }

        public int PaymentDetailID { get; set; }

        public double PaymentAmount { get; set; }

        public double PaymentDiscount { get; set; }

        public PaymentHistory()
        {
            PaymentNo = "";
            PaymentDate = DateTime.MinValue;
            PaymentDetailID = 0;
            PaymentAmount = 0;
            PaymentDiscount = 0;
        }
    }
}
