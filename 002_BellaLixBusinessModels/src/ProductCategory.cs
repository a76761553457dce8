/*
 * Describes a product category by ID, name, description and a group ID; the constructor zeroes
 * both IDs and empties both strings.
 */
namespace BellaLix.Business.Models
{
    public class ProductCategory
    {
        public int ProductCategoryID { get; set; }
        public string ProductCategoryName { get; set; }
        public string ProductCategoryDescription { get; set; }
        public int ProductCategoryGroupID { get; set; }

        public ProductCategory()
        {
            ProductCategoryID = 0;
            ProductCategoryName = "";
            ProductCategoryDescription = "";
            ProductCategoryGroupID = 0;
        }
    }
}
