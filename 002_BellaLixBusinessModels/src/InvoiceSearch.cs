/*
 * Carries one row of invoice search results: invoice and customer IDs, number and date, quantity,
 * gross, discount, tax, net, additional discount and total amounts, company name, the InvoiceCheck
 * flag and InvoiceBalance. Unlike Invoice it has no lines and keeps a single TaxAmount instead of
 * three, and nothing here sums or checks the amounts.
 */
using System;

namespace BellaLix.Business.Models
{
    public class InvoiceSearch
    {
        public int InvoiceID { get; set; }

        public int CustomerID { get; set; }

        public string InvoiceNo { get; set; }

        public DateTime InvoiceDate { get; set; }

        public int TotalQuantity { get; set; }

        public double GrossAmount { get; set; }

        public double DiscountAmount { get; set; }

        public double TaxAmount { get; set; }

        public double NetAmount { get; set; }

        public double AddDiscountAmount { get; set; }

        public double TotalAmount { get; set; }

        public string CompanyName { get; set; }

        public bool InvoiceCheck { get; set; }

        public double InvoiceBalance { get; set; }

        /// <summary>
        /// Zeroes numbers, empties strings, sets InvoiceDate to DateTime.MinValue and InvoiceCheck
        /// to false.
        /// </summary>
        public InvoiceSearch()
        {
            InvoiceID = 0;
            CustomerID = 0;
            InvoiceNo = "";
            InvoiceDate = DateTime.MinValue;
            TotalQuantity = 0;
            GrossAmount = 0;
            DiscountAmount = 0;
            TaxAmount = 0;
            NetAmount = 0;
            AddDiscountAmount = 0;
            TotalAmount = 0;
            CompanyName = "";
            InvoiceCheck = false;
            InvoiceBalance = 0;
        }
    }
}
