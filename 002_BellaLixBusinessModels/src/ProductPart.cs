/*
 * Describes one part of a product and is the element type of Product.ProductParts. It carries a
 * ProductToProductID, a ProductID and its own ProductPartID, with length, description, opening
 * quantity, cost, sale and MRP prices and a type. It has the same length, description, quantity,
 * price and type fields as ProductToProduct under shorter names. All start at zero or empty.
 */
namespace BellaLix.Business.Models
{
    public class ProductPart
    {
        public int ProductToProductID { get; set; }
        
        public int ProductID { get; set; }
        public int ProductPartID { get; set; }
        public string ProductLength { get; set; }
        public string ProductDescription { get; set; }
        public int ProductOpeningQuantity { get; set; }
        public double ProductCostPrice { get; set; }
        public double ProductSalePrice { get; set; }
        public double ProductMRP { get; set; }

        public int ProductType { get; set; }

        public ProductPart()
        {
            ProductToProductID = 0;
            ProductID = 0;
            ProductPartID = 0;
            ProductLength = "";
            ProductDescription = "";
            ProductOpeningQuantity = 0;
            ProductCostPrice = 0;
            ProductSalePrice = 0;
            ProductMRP = 0;
            ProductType = 0;
        }
    }
}
