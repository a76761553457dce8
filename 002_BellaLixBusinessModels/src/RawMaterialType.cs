/*
 * Plain record for a raw material type. It carries RawMaterialTypeGroupID, whose name matches
 * RawMaterialGroup's key RawMaterialGroupID.
 */
namespace BellaLix.Business.Models
{
    // Table: RawMaterialType
    public class RawMaterialType
    {
        #region Public Variables

        public int RawMaterialTypeID { get; set; }
        public string RawMaterialTypeName { get; set; }
        public string RawMaterialTypeDescription { get; set; }
        public int RawMaterialTypeGroupID { get; set; }
        public bool RawMaterialTypeActive { get; set; }
        public bool RawMaterialTypeDeleted { get; set; }

        #endregion Public Variables

        #region Constructors

        public RawMaterialType()
        {
            RawMaterialTypeID = 0;
            RawMaterialTypeName = "";
            RawMaterialTypeDescription = "";
            RawMaterialTypeGroupID = 0;
            // Unlike RawMaterialGroup, whose constructor sets its Active flag to false, a new type
            // starts active (true) and not deleted.
            RawMaterialTypeActive = true;
            RawMaterialTypeDeleted = false;
        }

        #endregion Constructors
    }
}
