/*
 * Holds a row with a ProductToProductID, a master part ID and a product ID, plus a description,
 * length, opening quantity, cost, sale and MRP prices and a type, every name prefixed with
 * ProductToProduct. Those fields line up with the ones in ProductPart, which also carries a
 * ProductToProductID. The constructor sets every number to zero and every string to empty.
 */
namespace BellaLix.Business.Models
{
    public class ProductToProduct
    {
        public int ProductToProductID { get; set; }
        public int ProductToProductMasterPartID { get; set; }
        public string ProductToProductDescription { get; set; }
        public int ProductToProductProductID { get; set; }
        public string ProductToProductLength { get; set; }
        public int ProductToProductOpeningQuantity { get; set; }
        public double ProductToProductCostPrice { get; set; }
        public double ProductToProductSalePrice { get; set; }
        public double ProductToProductMRP { get; set; }
        public int ProductToProductType { get; set; }

        public ProductToProduct()
        {
            ProductToProductID = 0;
            ProductToProductMasterPartID = 0;
            ProductToProductDescription = "";
            ProductToProductProductID = 0;
            ProductToProductLength = "";
            ProductToProductOpeningQuantity = 0;
            ProductToProductCostPrice = 0;
            ProductToProductSalePrice = 0;
            ProductToProductMRP = 0;
            ProductToProductType = 0;
        }
    }
}
