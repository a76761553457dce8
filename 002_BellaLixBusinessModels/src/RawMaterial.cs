/*
 * Describes one raw material: name, description, group and type IDs, measure unit, width, HSN code
 * and active and deleted flags. Width is kept as a string rather than a number. The constructor
 * starts a material inactive and not deleted, with zero IDs and empty strings.
 */
namespace BellaLix.Business.Models
{
    public class RawMaterial
    {
        public int RawMaterialID { get; set; }

        public string RawMaterialName { get; set; }

        public string RawMaterialDescription { get; set; }

        public int RawMaterialGroupID { get; set; }

        public string RawMaterialMeasureUnit { get; set; }

        public string RawMaterialWidth { get; set; }

        public int RawMaterialTypeID { get; set; }

        public string RawMaterialHSN { get; set; }

        /// <summary>
        /// Active and Deleted are independent flags, so a material can hold both or neither;
        /// nothing here keeps them consistent.
        /// </summary>
        public bool RawMaterialActive { get; set; }

        public bool RawMaterialDeleted { get; set; }

        public RawMaterial()
        {
            RawMaterialID = 0;
            RawMaterialName = "";
            RawMaterialDescription = "";
            RawMaterialGroupID = 0;
            RawMaterialMeasureUnit = "";
            RawMaterialWidth = "";
            RawMaterialTypeID = 0;
            RawMaterialHSN = "";
            RawMaterialActive = false;
            RawMaterialDeleted = false;
        }
    }
}
