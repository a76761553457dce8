/*
 * Describes one line of a sale return. It holds the product, color and size, the invoice ID,
 * number and date, and two quantities. It also holds the cost, sale and MRP prices, the value,
 * discount and taxable value, each tax as a percent and an amount, the line total and a barcode.
 * Text fields for number, description, HSN, brand, group and category sit alongside the IDs. Every
 * field is stored as set; nothing is derived.
 */
namespace BellaLix.Business.Models
{
    public class SaleReturnDetailV2
    {
        #region Public Variables

        public int SaleReturnDetailID { get; set; }
        public int SaleReturnID { get; set; }
        public int ProductID { get; set; }
        public int ProductColorID { get; set; }
        public string ProductSize { get; set; }
        /// <summary>
        /// InvoiceQuantity and ProductQuantity are separate ints, so a line keeps both counts in
        /// whole units, set independently.
        /// </summary>
        public int InvoiceQuantity { get; set; }
        public int ProductQuantity { get; set; }
        public double ProductCostPrice { get; set; }
        public double ProductSalePrice { get; set; }
        public double ProductMRP { get; set; }
        public double ProductValue { get; set; }
        public double ProductDiscountPercent { get; set; }
        public double ProductDiscount { get; set; }
        public double ProductTaxableValue { get; set; }
        /// <summary>
        /// Taxes are declared SGST first, whereas RMPurchaseDetail puts CGST first; each tax's
        /// percent and amount are independent auto-properties.
        /// </summary>
        public double SGSTPercent { get; set; }
        public double SGSTAmount { get; set; }
        public double CGSTPercent { get; set; }
        public double CGSTAmount { get; set; }
        public double IGSTPercent { get; set; }
        public double IGSTAmount { get; set; }
        public double ProductTotal { get; set; }
        public string ProductBarcode { get; set; }
        public int RowIndex { get; set; }
        public int InvoiceID { get; set; }
        public string InvoiceNo { get; set; }
        public System.DateTime InvoiceDate { get; set; }
        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        public string ProductHSN { get; set; }
        public string ProductBrand { get; set; }
        public string ProductGroup { get; set; }
        public string ProductCategory { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// InvoiceDate is assigned last, and RowIndex starts at 0 like the other ints; the order of
        /// assignments has no effect.
        /// </summary>
        public SaleReturnDetailV2()
        {
            SaleReturnDetailID = 0;
            SaleReturnID = 0;
            ProductID = 0;
            ProductColorID = 0;
            ProductSize = "";
            InvoiceID = 0;
            InvoiceNo = "";
            InvoiceQuantity = 0;
            ProductQuantity = 0;
            ProductCostPrice = 0;
            ProductSalePrice = 0;
            ProductMRP = 0;
            ProductValue = 0;
            ProductDiscountPercent = 0;
            ProductDiscount = 0;
            ProductTaxableValue = 0;
            SGSTPercent = 0;
            SGSTAmount = 0;
            CGSTPercent = 0;
            CGSTAmount = 0;
            IGSTPercent = 0;
            IGSTAmount = 0;
            ProductTotal = 0;
            ProductBarcode = "";
            RowIndex = 0;
            ProductNumber = "";
            ProductDescription = "";
            ProductBrand = "";
            ProductGroup = "";
            ProductCategory = "";
            ProductHSN = "";
            InvoiceDate = System.DateTime.MinValue;
        }

        #endregion Constructors
    }
}
