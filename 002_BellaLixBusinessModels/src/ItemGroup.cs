/*
 * Describes a group of items by name, description, a size ID, active and deleted flags, three tax
 * percentages and an HSN code. The constructor starts a group inactive and not deleted, with zero
 * percentages and empty strings.
 */
namespace BellaLix.Business.Models
{
    public class ItemGroup
    {
        public int ItemGroupID { get; set; }

        public string ItemGroupName { get; set; }

        public string ItemGroupDescription { get; set; }

        public int ItemGroupSizeID { get; set; }

        public bool ItemGroupActive { get; set; }

        /// <summary>
        /// Active and Deleted are independent flags, so a group can hold both or neither; nothing
        /// here ties one to the other.
        /// </summary>
        public bool ItemGroupDeleted { get; set; }

        public double ItemGroupSGSTPercent { get; set; }

        public double ItemGroupCGSTPercent { get; set; }

        public double ItemGroupIGSTPercent { get; set; }

        public string ItemGroupHSNCode {  get; set; }

        public ItemGroup()
        {
            ItemGroupID = 0;
            ItemGroupName = "";
            ItemGroupDescription = "";
            ItemGroupSizeID = 0;
            ItemGroupActive = false;
            ItemGroupDeleted = false;
            ItemGroupSGSTPercent = 0;
            ItemGroupCGSTPercent = 0;
            ItemGroupIGSTPercent = 0;
            ItemGroupHSNCode = "";
        }
    }
}
