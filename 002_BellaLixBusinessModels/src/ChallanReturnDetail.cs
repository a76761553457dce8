/*
 * Holds one returned line: product, color, size, quantity, cost, sale and MRP prices, discount,
 * taxable value, the three tax percents with their amounts, a total, a barcode and an invoice
 * date.
 */
using System;

namespace BellaLix.Business.Models
{
    public class ChallanReturnDetail
    {
        public int ChallanReturnDetailID { get; set; } = 0;
        public int ChallanReturnID { get; set; } = 0;
        public int ProductID { get; set; } = 0;
        public int ProductColorID { get; set; } = 0;
        /// <summary>
        /// The size is free text, like ProductLength on the challan line.
        /// </summary>
        public string ProductSize { get; set; } = "";
        /// <summary>
        /// This is an int, while Challan.ChallanNo is a string, so one cannot be assigned to the
        /// other without conversion.
        /// </summary>
        public int ChallanNo { get; set; } = 0;
        public int ProductQuantity { get; set; } = 0;
        public double ProductCostPrice { get; set; } = 0;
        public double ProductSalePrice { get; set; } = 0;
        public double ProductMRP { get; set; } = 0;
        public double ProductValue { get; set; } = 0;
        public double ProductDiscountPercent { get; set; } = 0;
        public double ProductDiscount { get; set; } = 0;
        public double ProductTaxableValue { get; set; } = 0;
        public double SGSTPercent { get; set; } = 0;
        public double SGSTAmount { get; set; } = 0;
        public double CGSTPercent { get; set; } = 0;
        public double CGSTAmount { get; set; } = 0;
        public double IGSTPercent { get; set; } = 0;
        public double IGSTAmount { get; set; } = 0;
        public double ProductTotal { get; set; } = 0;
        public string ProductBarcode { get; set; } = "";
        public int RowIndex { get; set; } = 0;
        public string ProductNumber { get; set; } = "";
        /// <summary>
        /// Remains DateTime.MinValue until assigned.
        /// </summary>
        public DateTime ProductInvoiceDate { get; set; } = DateTime.MinValue;
    }
}
