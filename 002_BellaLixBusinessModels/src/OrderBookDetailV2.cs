/*
 * Holds one order line: product ID, barcode, number, colour, HSN and length, the ordered and
 * delivered quantities and the cost, sale and MRP prices, plus a row index and a GUID string.
 * OrderBookID links it to its OrderBook. The ordered and delivered quantities are independent
 * integers that nothing here compares.
 */
namespace BellaLix.Business.Models
{
    public class OrderBookDetailV2
    {
        public int OrderBookDetailID { get; set; }

        public int OrderBookID { get; set; }

        public string ProductBarcode { get; set; }

        public int ProductID { get; set; }

        public string ProductLength { get; set; }

        public int OrderQuantity { get; set; }

        public int OrderDeliveredQuantity { get; set; }

        public double OrderCostPrice { get; set; }

        public double OrderSalePrice { get; set; }

        public double OrderMRP { get; set; }

        public int RowIndex { get; set; }

        public string GUID { get; set; }

        public string ProductNumber { get; set; }

        public int ProductColorID { get; set; }

        public string ProductHSN { get; set; }

        /// <summary>
        /// Starts both quantities at zero and every string, GUID included, as empty.
        /// </summary>
        public OrderBookDetailV2()
        {
            OrderBookDetailID = 0;
            OrderBookID = 0;
            ProductBarcode = "";
            ProductID = 0;
            ProductLength = "";
            OrderQuantity = 0;
            OrderDeliveredQuantity = 0;
            OrderCostPrice = 0;
            OrderSalePrice = 0;
            OrderMRP = 0;
            RowIndex = 0;
            GUID = "";
            ProductNumber = "";
            ProductColorID = 0;
            ProductHSN = "";
        }
    }
}
