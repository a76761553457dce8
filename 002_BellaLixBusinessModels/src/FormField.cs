/*
 * Describes one form field by ID, name, label and type, with required and active flags that are
 * both false by default and an integer parent reference.
 */
namespace BellaLix.Business.Models
{
    public class FormField
    {
        public int ReferenceID { get; set; } = 0;
        public string ReferenceName { get; set; } = "";
        public string ReferenceLabel { get; set; } = "";
        public string ReferenceType { get; set; } = "";
        public bool ReferenceRequired { get; set; } = false;
        public bool ReferenceActive { get; set; } = false;
        public int ReferenceParent { get; set; } = 0;
    }
}
