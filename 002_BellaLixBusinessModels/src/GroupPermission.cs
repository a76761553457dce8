/*
 * Holds one contact type's rights on one menu as six separate flags (view, add, edit, delete,
 * import and export), each false by default.
 */
namespace BellaLix.Business.Models
{
    public class GroupPermission
    {
        public int ContactTypePermissionID { get; set; } = 0;
        public int ContactTypeID { get; set; } = 0;
        public int MenuID { get; set; } = 0;
        public string MenuName { get; set; } = "";
        public bool View { get; set; } = false;
        public bool Add { get; set; } = false;
        public bool Edit { get; set; } = false;
        public bool Delete { get; set; } = false;
        public bool Import { get; set; } = false;
        public bool Export { get; set; } = false;
        /// <summary>
        /// MenuNavigationForm is plain text, and nothing here resolves it.
        /// </summary>
        public string MenuNavigationForm { get; set; } = "";
        public string MenuDescription { get; set; } = "";
    }
}
