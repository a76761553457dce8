/*
 * Holds a brand's ID and name, and BrandIsPrimary starts true rather than false.
 */
namespace BellaLix.Business.Models
{
    public class Brand
    {
        public int BrandID { get; set; } = 0;
        public string BrandName { get; set; } = "";
        public bool BrandIsPrimary { get; set; } = true;
    }
}
