/*
 * Describes one menu entry: its ID, name, label, the ID of its parent entry, the form and form
 * title it opens and an argument string, with an active flag. Entries link to a parent only
 * through MenuParentID, which the constructor sets to 0 along with marking the entry inactive.
 */
namespace BellaLix.Business.Models
{
    public class MainMenuItem
    {
        public int MenuID { get; set; }

        public string MenuName { get; set; }

        public string MenuLabel { get; set; }

        public int MenuParentID { get; set; }

        public string MenuNavigationForm { get; set; }

        public string MenuNavigationFormTitle { get; set; }

        public string MenuArguments { get; set; }

        public bool MenuIsActive { get; set; }

        public MainMenuItem()
        {
            MenuID = 0;
            MenuName = "";
            MenuLabel = "";
            MenuParentID = 0;
            MenuNavigationForm = "";
            MenuNavigationFormTitle = "";
            MenuArguments = "";
            MenuIsActive = false;
        }
    }
}
