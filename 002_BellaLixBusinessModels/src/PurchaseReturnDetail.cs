/*
 * Holds one returned line: product, colour, length and number, the returned quantity, the cost,
 * sale and MRP prices and a GUID string. It carries two parent IDs: PurchaseReturnID for its
 * return, and PurchaseID, so the line can also name a purchase.
 */
namespace BellaLix.Business.Models
{
    public class PurchaseReturnDetail
    {
        public int PurchaseReturnDetailID { get; set; }

        public int PurchaseReturnID { get; set; }

        public int ProductID { get; set; }

        public string ProductLength { get; set; }

        public int PurchaseReturnQuantity { get; set; }

        public double PurchaseReturnCostPrice { get; set; }

        public double PurchaseReturnSalePrice { get; set; }

        public double PurchaseReturnMRP { get; set; }

        public string GUID { get; set; }

        public string ProductNumber { get; set; }
        
        public int PurchaseID { get; set; }

        public int ProductColorID { get; set; }

        /// <summary>
        /// Sets every number to zero and every string, GUID included, to empty.
        /// </summary>
        public PurchaseReturnDetail()
        {
            PurchaseReturnDetailID = 0;
            PurchaseReturnID = 0;
            ProductID = 0;
            ProductLength = "";
            PurchaseReturnQuantity = 0;
            PurchaseReturnCostPrice = 0;
            PurchaseReturnSalePrice = 0;
            PurchaseReturnMRP = 0;
            GUID = "";
            ProductNumber = "";
            PurchaseID = 0;
            ProductColorID = 0;
        }
    }
}
