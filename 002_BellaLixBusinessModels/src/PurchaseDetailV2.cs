/*
 * Holds one purchase line: product, colour, HSN and length, quantity, and the cost, sale and MRP
 * prices. It also holds discount percent and amount, taxable value, gross amount, three tax
 * percent and amount pairs, net amount, a GUID string and the product number. PurchaseID links it
 * to its Purchase, whose PurchaseDetails list holds such lines. Each percentage and its amount are
 * stored side by side and do not update each other, and nothing here derives the taxable, gross or
 * net amounts.
 */
namespace BellaLix.Business.Models
{
    public class PurchaseDetailV2
    {
        public int PurchaseDetailID { get; set; }

        public int PurchaseID { get; set; }

        public int ProductID { get; set; }

        public int ProductColorID { get; set; }

        public string ProductHSN { get; set; }

        public string ProductLength { get; set; }

        public int PurchaseQuantity { get; set; }

        public double PurchaseCostPrice { get; set; }

        public double PurchaseSalePrice { get; set; }

        public double PurchaseMRP { get; set; }

        public double PurchaseDiscountPercent { get; set; }

        public double PurchaseDiscount { get; set; }

        public double PurchaseTaxableValue { get; set; }

        public double PurchaseGrossAmount { get; set; }

        public double CGSTPercent { get; set; }

        public double CGSTAmount { get; set; }

        public double SGSTPercent { get; set; }

        public double SGSTAmount { get; set; }

        public double IGSTPercent { get; set; }

        public double IGSTAmount { get; set; }

        public double PurchaseNetAmount { get; set; }

        /// <summary>
        /// Starts as an empty string; no identifier is generated here.
        /// </summary>
        public string GUID { get; set; }

        public string ProductNumber { get; set; }

        /// <summary>
        /// Every number starts at zero and every string empty.
        /// </summary>
        public PurchaseDetailV2()
        {
            PurchaseDetailID = 0;
            PurchaseID = 0;
            ProductID = 0;
            ProductColorID = 0;
            ProductHSN = "";
            ProductLength = "";
            PurchaseQuantity = 0;
            PurchaseCostPrice = 0;
            PurchaseSalePrice = 0;
            PurchaseMRP = 0;
            PurchaseDiscountPercent = 0;
            PurchaseDiscount = 0;
            PurchaseTaxableValue = 0;
            PurchaseGrossAmount = 0;
            CGSTPercent = 0;
            CGSTAmount = 0;
            SGSTPercent = 0;
            SGSTAmount = 0;
            IGSTPercent = 0;
            IGSTAmount = 0;
            PurchaseNetAmount = 0;
            GUID = "";
            ProductNumber = "";
        }
    }
}
