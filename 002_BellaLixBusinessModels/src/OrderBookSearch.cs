/*
 * Carries one row of order search results: order and customer IDs, order number and date, gross
 * amount, total quantity and contact company name. The constructor zeroes numbers, empties strings
 * and sets OrderDate to DateTime.MinValue.
 */
using System;

namespace BellaLix.Business.Models
{
    public class OrderBookSearch
    {
        public int OrderBookID { get; set; }

        public int CustomerID { get; set; }

        public string OrderNo { get; set; }

        public DateTime OrderDate { get; set; }

        public double GrossAmount { get; set; }

        public int TotalQuantity { get; set; }

        public string ContactCompanyName { get; set; }

        public OrderBookSearch()
        {
            OrderBookID = 0;
            CustomerID = 0;
            OrderNo = "";
            OrderDate = DateTime.MinValue;
            GrossAmount = 0;
            TotalQuantity = 0;
            ContactCompanyName = "";
        }
    }
}
