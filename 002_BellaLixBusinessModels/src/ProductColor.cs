/*
 * Ties one colour, by ColorID, to a product through ProductID, with its own length, opening
 * quantity and image string; it is the element type of Product.ProductColors. All fields start at
 * zero or empty.
 */
namespace BellaLix.Business.Models
{
    public class ProductColor
    {
        public int ProductColorID { get; set; }

        public int ProductID { get; set; }

        public int ColorID { get; set; }

        public string ProductColorLength { get; set; }

        public int ProductColorOpeningQty { get; set; }

        public string ProductColorImage { get; set; }

        public ProductColor()
        {
            ProductColorID = 0;
            ProductID = 0;
            ColorID = 0;
            ProductColorOpeningQty = 0;
            ProductColorLength = "";
            ProductColorImage = "";
        }
    }
}
