/*
 * Holds one image for a product colour: product and colour IDs, colour name, an image string, raw
 * image bytes and a product GUID string; it is the element type of Product.ProductImages. Image
 * starts null rather than as an empty array, so readers must allow for no bytes.
 */
namespace BellaLix.Business.Models
{
    public class ProductImage
    {
        public int ProductImageID { get; set; }

        public int ProductID { get; set; }

        public int ProductColorID { get; set; }

        public string ProductColorName { get; set; }

        public string ProductColorImage { get; set; }

        public byte[] Image { get; set; }

        public string ProductGuid { get; set; }

        public ProductImage()
        {
            ProductImageID = 0;
            ProductID = 0;
            ProductColorID = 0;
            ProductColorName = "";
            ProductColorImage = "";
            Image = null;
            ProductGuid = "";
        }
    }
}
