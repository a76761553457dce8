/*
 * Holds one purchase header: company and supplier IDs, purchase number and the supplier bill
 * number, and purchase and due dates. It also holds discount percent, total quantity, gross
 * amount, three tax amounts, net amount, a ValuedBy code and the supplier company name. Its lines
 * are PurchaseDetailV2 objects in PurchaseDetails, each with a PurchaseID. Totals are stored
 * values that nothing here recomputes from the lines.
 */
namespace BellaLix.Business.Models
{
    using System;
    using System.Collections.Generic;

    public class Purchase
    {
        public int PurchaseID { get; set; }

        public int CompanyID { get; set; }

        public int SupplierID { get; set; }

        public string PurchaseNumber { get; set; }

        public string PurchaseBillNo { get; set; }

        public DateTime PurchaseDate { get; set; }

        public double DiscountPercent { get; set; }

        public int TotalQuantity { get; set; }

        public double GrossAmount { get; set; }

        public double CGSTAmount { get; set; }

        public double SGSTAmount { get; set; }

        public double IGSTAmount { get; set; }

        public double NetAmount { get; set; }

        public DateTime DueDate { get; set; }

        public int ValuedBy { get; set; }

        public string SupplierCompanyName { get; set; }

        /// <summary>
        /// Starts as a new empty list, so lines can be added right after construction.
        /// </summary>
        public List<PurchaseDetailV2> PurchaseDetails { get; set; }

        /// <summary>
        /// Sets both dates to DateTime.MinValue, every number to zero and every string to empty.
        /// </summary>
        public Purchase()
        {
            PurchaseID = 0;
            CompanyID = 0;
            SupplierID = 0;
            PurchaseNumber = "";
            PurchaseBillNo = "";
            PurchaseDate = DateTime.MinValue;
            DiscountPercent = 0;
            TotalQuantity = 0;
            GrossAmount = 0;
            CGSTAmount = 0;
            SGSTAmount = 0;
            IGSTAmount = 0;
            NetAmount = 0;
            DueDate = DateTime.MinValue;
            ValuedBy = 0;
            SupplierCompanyName = "";
            PurchaseDetails = new List<PurchaseDetailV2>();
        }
    }
}
