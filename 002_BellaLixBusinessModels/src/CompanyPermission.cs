/*
 * Holds one pairing of a company with a menu, with a permission flag that starts false, plus the
 * menu's name and description.
 */
namespace BellaLix.Business.Models
{
    public class CompanyPermission
    {
        public int CompanyPermissionID { get; set; } = 0;
        public int CompanyID { get; set; } = 0;
        public int MenuID { get; set; } = 0;
        public bool MenuPermission { get; set; } = false;
        public string MenuName { get; set; } = "";
        public string MenuDescription { get; set; } = "";
    }
}
