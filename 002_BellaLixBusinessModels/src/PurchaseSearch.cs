/*
 * Carries one row of purchase search results: purchase ID, supplier bill number, date, supplier
 * ID, gross amount and company name, all set by the constructor to zero, empty or
 * DateTime.MinValue.
 */
using System;

namespace BellaLix.Business.Models
{
    public class PurchaseSearch
    {
        public int PurchaseID { get; set; }

        public string PurchaseBillNo { get; set; }

        public DateTime PurchaseDate { get; set; }

        public int SupplierID { get; set; }

        public double GrossAmount { get; set; }

        public string CompanyName { get; set; }

        public PurchaseSearch()
        {
            PurchaseID = 0;
            PurchaseBillNo = "";
            PurchaseDate = DateTime.MinValue;
            SupplierID = 0;
            GrossAmount = 0;
            CompanyName = "";
        }
    }
}
