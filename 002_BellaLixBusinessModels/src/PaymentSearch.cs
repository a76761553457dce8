/*
 * Carries one row of payment search results: payment and customer IDs, number and date, gross
 * total, cash, cheque, discount, net amount, payment balance and company name. Unlike Payment it
 * has no goods return, cheque or bank fields, and it stores NetAmount as its own value. The
 * constructor zeroes numbers, empties strings and sets PaymentDate to DateTime.MinValue.
 */
using System;

namespace BellaLix.Business.Models
{
    public class PaymentSearch
    {
        public int PaymentID { get; set; }

        public int CustomerID { get; set; }

        public string PaymentNo { get; set; }

        public DateTime PaymentDate { get; set; }

        public double GrossTotal { get; set; }

        public double Cash { get; set; }

        public double Cheque { get; set; }

        public double Discount { get; set; }

        public double NetAmount { get; set; }

        public double PaymentBalance { get; set; }

        public string CompanyName { get; set; }

        public PaymentSearch()
        {
            PaymentID = 0;
            CustomerID = 0;
            PaymentNo = "";
            PaymentDate = DateTime.MinValue;
            GrossTotal = 0;
            Cash = 0;
            Cheque = 0;
            Discount = 0;
            NetAmount = 0;
            PaymentBalance = 0;
            CompanyName = "";
        }
    }
}
