/*
 * Holds one location entry with a parent ID, a description, an integer type and an active flag
 * that starts false.
 */
namespace BellaLix.Business.Models
{
    public class GeoLocationV2
    {
        public int GeoLocationID { get; set; } = 0;
        public int GeoLocationParentID { get; set; } = 0;
        public string GeoLocationDescription { get; set; } = "";
        public int GeoLocationType { get; set; } = 0;
        public bool GeoLocationActive { get; set; } = false;
    }
}
