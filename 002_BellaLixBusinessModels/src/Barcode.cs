/*
 * Carries one barcode record that ties a product and color to a quantity, four price figures and a
 * purchase reference. Every field has an initializer, so a new instance has no null strings.
 */
using System;

namespace BellaLix.Business.Models
{
    public class Barcode
    {
        public int BarcodeID { get; set; } = 0;
        public int ProductID { get; set; } = 0;
        public int ColorID { get; set; } = 0;
        public string ProductLength { get; set; } = "";
        public int ProductQuantity { get; set; } = 0;
        public double ProductCostPrice { get; set; } = 0;
        public double ProductSalePrice { get; set; } = 0;
        public double ProductMRP { get; set; } = 0;
        public double ProductWholesalePrice { get; set; } = 0;
        public int ProductValuedBy { get; set; } = 0;
        public string BarCode { get; set; } = "";
        public int PurchaseID { get; set; } = 0;
        /// <summary>
        /// Remains DateTime.MinValue until assigned.
        /// </summary>
        public DateTime PurchaseDate { get; set; } = DateTime.MinValue;
        public string PurchaseBillNo { get; set; } = "";
    }
}
