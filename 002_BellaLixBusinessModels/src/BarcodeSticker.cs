/*
 * Groups a company ID with a product number, name, length, color, one price and a serial number
 * for a sticker.
 */
namespace BellaLix.Business.Models
{
    public class BarcodeSticker
    {
        public int CompanyID { get; set; } = 0;
        public string ProductNumber { get; set; } = "";
        public string ProductName { get; set; } = "";
        public string ProductLength { get; set; } = "";
        public double ProductPrice { get; set; } = 0;
        public int SerialNumber { get; set; } = 0;
        public string ProductColor { get; set; } = "";
    }
}
