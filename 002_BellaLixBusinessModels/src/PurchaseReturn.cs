/*
 * Holds one purchase return header: company and supplier IDs, return number and date, total
 * quantity, gross amount, and its lines as PurchaseReturnDetail objects. The constructor gives the
 * date DateTime.MinValue and the lines a new empty list, so PurchaseReturnDetails is not null on a
 * new object.
 */
using System.Collections.Generic;
using System;

namespace BellaLix.Business.Models
{
    public class PurchaseReturn
    {
        public int PurchaseReturnID { get; set; }

        public int CompanyID { get; set; }

        public int SupplierID { get; set; }

        public string PurchaseReturnNumber { get; set; }

        public DateTime PurchaseReturnDate { get; set; }

        public int TotalQuantity { get; set; }

        public double GrossAmount { get; set; }

        public List<PurchaseReturnDetail> PurchaseReturnDetails { get; set; }

        public PurchaseReturn() 
        {
            PurchaseReturnID = 0;
            CompanyID = 0;
            SupplierID = 0;
            PurchaseReturnNumber = "";
            PurchaseReturnDate = DateTime.MinValue;
            TotalQuantity = 0;
            GrossAmount = 0;
            PurchaseReturnDetails = new List<PurchaseReturnDetail>();
        }
    }
}
