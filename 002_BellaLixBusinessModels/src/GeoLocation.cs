/*
 * Holds one zip-code entry with city, state code, state name and country, all as strings.
 */
namespace BellaLix.Business.Models
{
    public class GeoLocation
    {
        public int ID { get; set; } = 0;
        public string ZipCode { get; set; } = "";
        public string City { get; set; } = "";
        public string StateCode { get; set; } = "";
        public string State { get; set; } = "";
        public string Country { get; set; } = "";
    }
}
