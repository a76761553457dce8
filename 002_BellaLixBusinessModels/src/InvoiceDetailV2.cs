/*
 * Holds one invoice line: the product, colour and length, the quantity, the cost, sale and MRP
 * prices, and the line value, discount and taxable value. It also holds three tax percentages with
 * their amounts and the line net amount, plus copies of product text such as number, description,
 * HSN, brand, group, category, barcode and image. InvoiceID links the line to its Invoice, whose
 * InvoiceDetails list holds such lines. Each percentage and its amount are stored separately, so
 * changing one does not change the other.
 */
namespace BellaLix.Business.Models
{
    public class InvoiceDetailV2
    {
        public int InvoiceDetailID { get; set; }

        public int InvoiceID { get; set; }

        public int ProductID { get; set; }

        public int ProductColorID { get; set; }

        /// <summary>
        /// Length is kept as a string rather than a number and starts empty.
        /// </summary>
        public string ProductLength { get; set; }

        public int InvoiceQuantity { get; set; }

        public double InvoiceCostPrice { get; set; }

        public double InvoiceSalePrice { get; set; }

        public double InvoiceMRP { get; set; }

        public double InvoiceValue { get; set; }

        public double InvoiceDiscountPercent { get; set; }

        public double InvoiceDiscount { get; set; }

        public double InvoiceTaxableValue { get; set; }

        public double SGSTPercent { get; set; }

        public double CGSTPercent { get; set; }

        public double IGSTPercent { get; set; }

        public double SGSTAmount { get; set; }

        public double CGSTAmount { get; set; }

        public double IGSTAmount { get; set; }

        public double InvoiceNetAmount { get; set; }

        public string ProductNumber { get; set; }

        public string ProductDescription { get; set; }

        public string ProductHSN { get; set; }

        public string ProductBrand { get; set; }

        public string ProductGroup { get; set; }

        public string ProductCategory { get; set; }

        public string ProductBarcode { get; set; }

        /// <summary>
        /// A plain int with no tie to the line's place in InvoiceDetails; nothing here updates it
        /// when lines are added or removed.
        /// </summary>
        public int RowIndex { get; set; }

        public string ProductImage { get; set; }

        /// <summary>
        /// Starts as an empty string; no value is generated here, so it stays empty until a caller
        /// assigns one.
        /// </summary>
        public string GUID { get; set; }

        /// <summary>
        /// Sets every number to zero and every string to empty, so no string property of a new line
        /// is null.
        /// </summary>
        public InvoiceDetailV2()
        {
            InvoiceDetailID = 0;
            InvoiceID = 0;
            ProductID = 0;
            ProductColorID = 0;
            ProductLength = "";
            InvoiceQuantity = 0;
            InvoiceCostPrice = 0;
            InvoiceSalePrice = 0;
            InvoiceMRP = 0;
            InvoiceValue = 0;
            InvoiceDiscountPercent = 0;
            InvoiceDiscount = 0;
            InvoiceTaxableValue = 0;
            SGSTPercent = 0;
            CGSTPercent = 0;
            IGSTPercent = 0;
            SGSTAmount = 0;
            CGSTAmount = 0;
            IGSTAmount = 0;
            InvoiceNetAmount = 0;
            ProductNumber = "";
            ProductDescription = "";
            ProductBrand = "";
            ProductGroup = "";
            ProductCategory = "";
            ProductHSN = "";
            ProductBarcode = "";
            RowIndex = 0;
            ProductImage = "";
            GUID = "";
        }
    }
}
