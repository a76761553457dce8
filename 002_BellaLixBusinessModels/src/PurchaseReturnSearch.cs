/*
 * Carries one row of purchase return search results: return ID and date, supplier ID, total
 * quantity, gross amount and company name, with no return number field. The constructor zeroes
 * numbers, empties CompanyName and sets the date to DateTime.MinValue.
 */
using System;

namespace BellaLix.Business.Models
{
    public class PurchaseReturnSearch
    {
        public int PurchaseReturnID { get; set; }

        public DateTime PurchaseReturnDate { get; set; }

        public int SupplierID { get; set; }

        public int TotalQuantity { get; set; }

        public double GrossAmount { get; set; }

        public string CompanyName { get; set; }

        public PurchaseReturnSearch()
        {
            PurchaseReturnID = 0;
            PurchaseReturnDate = DateTime.MinValue;
            SupplierID = 0;
            TotalQuantity = 0;
            GrossAmount = 0;
            CompanyName = "";
        }
    }
}
