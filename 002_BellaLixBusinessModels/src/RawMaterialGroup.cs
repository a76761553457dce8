/*
 * Plain record for a raw material group with a name, a description and two separate bool flags,
 * Active and Deleted.
 */
namespace BellaLix.Business.Models
{
    // Table: RawMaterialGroup
    public class RawMaterialGroup
    {
        #region Public Variables

        public int RawMaterialGroupID { get; set; }
        public string RawMaterialGroupName { get; set; }
        public string RawMaterialGroupDescription { get; set; }
        public bool RawMaterialGroupActive { get; set; }
        public bool RawMaterialGroupDeleted { get; set; }

        #endregion Public Variables

        #region Constructors

        /// <summary>
        /// A new group starts with both flags false, so it is neither active nor deleted until one
        /// is set.
        /// </summary>
        public RawMaterialGroup()
        {
            RawMaterialGroupID = 0;
            RawMaterialGroupName = "";
            RawMaterialGroupDescription = "";
            RawMaterialGroupActive = false;
            RawMaterialGroupDeleted = false;
        }

        #endregion Constructors
    }
}
