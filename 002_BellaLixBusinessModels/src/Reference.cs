/*
 * Plain record for a reference entry with a name, a label, a type string, and required and active
 * flags. It also has a ParentReferenceID of the same int kind as its own ReferenceID, so one entry
 * can hold another entry's ID.
 */
namespace BellaLix.Business.Models
{
    // Table: Reference
    public class Reference
    {
        #region Public Variables

        public int ReferenceID { get; set; }
        public int ParentReferenceID { get; set; }
        public string ReferenceName { get; set; }
        public string ReferenceLabel { get; set; }
        public string ReferenceType { get; set; }
        public bool ReferenceRequired { get; set; }
        public bool ReferenceActive { get; set; }

        #endregion Public Variables

        #region Constructors

        public Reference()
        {
            ReferenceID = 0;
            // ParentReferenceID starts at 0, as does ReferenceID, and both flags start false.
            ParentReferenceID = 0;
            ReferenceName = "";
            ReferenceLabel = "";
            ReferenceType = "";
            ReferenceRequired = false;
            ReferenceActive = false;
        }

        #endregion Constructors
    }
}
