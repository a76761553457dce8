/*
 * Holds a size set: a code, a description, sixteen string slots Size1 to Size16, and an active
 * flag. The slots are separate properties rather than a collection, so code that walks them has to
 * name each one. Any slot left unassigned keeps its empty string.
 */
namespace BellaLix.Business.Models
{
    public class Size
    {
        #region Public Variables

        public int SizeID { get; set; }
        public string SizeCode { get; set; }
        public string SizeDescription { get; set; }
        public string Size1 { get; set; }
        public string Size2 { get; set; }
        public string Size3 { get; set; }
        public string Size4 { get; set; }
        public string Size5 { get; set; }
        public string Size6 { get; set; }
        public string Size7 { get; set; }
        public string Size8 { get; set; }
        public string Size9 { get; set; }
        public string Size10 { get; set; }
        public string Size11 { get; set; }
        public string Size12 { get; set; }
        public string Size13 { get; set; }
        public string Size14 { get; set; }
        public string Size15 { get; set; }
        public string Size16 { get; set; }
        public bool SizeActive { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// A new size set starts inactive, with all sixteen slots empty rather than null.
        /// </summary>
        public Size()
        {
            SizeID = 0;
            SizeCode = "";
            SizeDescription = "";
            Size1 = "";
            Size2 = "";
            Size3 = "";
            Size4 = "";
            Size5 = "";
            Size6 = "";
            Size7 = "";
            Size8 = "";
            Size9 = "";
            Size10 = "";
            Size11 = "";
            Size12 = "";
            Size13 = "";
            Size14 = "";
            Size15 = "";
            Size16 = "";
            SizeActive = false;
        }

        #endregion Constructors
    }
}
