/*
 * Holds a color's ID with separate code, name and display-name strings.
 */
namespace BellaLix.Business.Models
{
    public class Color
    {
        public int ColorID { get; set; } = 0;
        public string ColorCode { get; set; } = "";
        public string ColorName { get; set; } = "";
        public string ColorDisplayName { get; set; } = "";
    }
}
