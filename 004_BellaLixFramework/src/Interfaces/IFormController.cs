/*
 * Declares the window operations that framework code calls on the UI host: opening screens by
 * name, toggling menus, refreshing status and handling the main form.
 */
using System.Collections.Generic;

namespace BellaLix.Framework.Interfaces
{
    public interface IFormController
    {
        void ShowForm(string ControlName, string ControlTitle, bool showDialog, string Tag, List<object> arguments);
        void ShowMainForm();
        void EnableMenus();
        void DisableMenus();

        void RefreshStatus();
        void MaximizeMainForm();
    }
}
