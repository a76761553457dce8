/*
 * Runs the main MDI window: builds the menu bar from menu rows, opens child screens from menu
 * clicks, restores a database backup, and enables or disables menu items according to company and
 * user permissions. Load builds the whole menu tree first, and only then applies permissions,
 * because that step searches the built items by name. The values these steps share live in
 * GlobalClass: the selected company ID, the user and that user's permissions, the list of open
 * child forms, and a flag telling whether the selected company changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using BellaLix.Data.Controllers;
using BellaLix.Business.Models;
using BellaLix.Controllers;
using BellaLix.Framework.Controllers;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace BellaLix
{
    public partial class MainForm2 : RadForm
    {
        MainDC mainDC = new MainDC();
        CompanyDC companyDC = new CompanyDC();

        public MainForm2()
        {
            InitializeComponent();
        }

        private void MainForm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this window ends the whole application, not just this form.
            Application.Exit();
        }
 
        /// <summary>
        /// Uses the item's Tag as both the control name and the title, and opens it maximized as a
        /// child. Unlike RadMenuItemClickHandler, the new form is not added to
        /// GlobalClass.openForms.
        /// </summary>
        private void radMenuItem_Click(object sender, EventArgs e)
        {
            RadMenuItem rmi = sender as RadMenuItem;
             string menuArg = Common.ToString(rmi.Tag);
            BaseForm2 dedicatedForm = new BaseForm2(Common.ToString(rmi.Tag), Common.ToString(rmi.Tag), "", new List<object>(), FormWindowState.Maximized);
            dedicatedForm.MdiParent = this;
            dedicatedForm.Show();
        }

        private void MainForm2_Load(object sender, EventArgs e)
        {
            // The menu must exist before RebuildMenu runs. The labels and permissions are applied
            // only when a company is already selected (ID > 0).
            CreateRadMainMenuItems();

            //update company label and user label in status strip
            if (GlobalClass.SelectedCompanyID > 0)
            {
                lblCompanyName.Text = "Company : " + companyDC.GetCompanyByID(GlobalClass.SelectedCompanyID).CompanyName;
                lblUserName.Text = "User : " + GlobalClass.User.FirstName + " " + GlobalClass.User.LastName;
                RebuildMenu();
            }
        }

        /// <summary>
        /// To make radmainmenu items 
        /// </summary>
        private void CreateRadMainMenuItems()
        {
            // Parent ID 0 returns the top-level rows. Each row's MenuID then feeds the recursive
            // child lookup.
            List<MainMenuItem> MenuItemList = mainDC.GetMenuItemByParentID(0);
            foreach (MainMenuItem mt in MenuItemList)
            {
                RadMenuItem radMenuItem = new RadMenuItem();
                radMenuItem.Name = mt.MenuName;
                radMenuItem.Text = "   " + mt.MenuLabel + "   ";
                // AccessibleName holds the navigation control name, which the click handler reads
                // as the screen to open. AccessibleDescription holds the title, which is left
                // empty at the top level.
                radMenuItem.AccessibleName = mt.MenuNavigationForm;
                radMenuItem.AccessibleDescription = "";
                radMenuItem.Tag = mt.MenuArguments;
                radMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                if (!string.IsNullOrEmpty(mt.MenuNavigationForm)) radMenuItem.Click += new System.EventHandler(this.RadMenuItemClickHandler);
                // The "mnuWindows" item lists the open MDI children.
                if (mt.MenuName == "mnuWindows") radMenuItem.MdiList = true;
                this.radMainMenu.Items.Add(radMenuItem);
                CreateChildRadMenuItems(radMenuItem, mt.MenuID);
            }
        }

        /// <summary>
        /// Recurses once per item, so menu depth follows the data. A "-" label becomes a separator,
        /// and no children are looked up under it.
        /// </summary>
        private void CreateChildRadMenuItems(RadMenuItem ParentMenuItem, int MenuParentID)
        {
            List<MainMenuItem> MenuItemList = mainDC.GetMenuItemByParentID(MenuParentID);
            foreach (MainMenuItem mt in MenuItemList)
            {
                if (mt.MenuLabel == "-")
                {
                    RadMenuSeparatorItem radMenuSeparatorItem = new RadMenuSeparatorItem();
                    ParentMenuItem.Items.Add(radMenuSeparatorItem);
                }
                else
                {
                    RadMenuItem radMenuItem = new RadMenuItem();
                    radMenuItem.Name = mt.MenuName;
                    radMenuItem.Text = mt.MenuLabel;
                    radMenuItem.AccessibleName = mt.MenuNavigationForm;
                    radMenuItem.AccessibleDescription = mt.MenuNavigationFormTitle;
                    radMenuItem.Tag = mt.MenuArguments;
                    radMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    if (!string.IsNullOrEmpty(mt.MenuNavigationForm)) radMenuItem.Click += new System.EventHandler(this.RadMenuItemClickHandler);
                    // Restore has no navigation form, so it needs its own handler to be clickable.
                    if (mt.MenuName == "mnuRestoreDatabase") radMenuItem.Click += new System.EventHandler(this.RadMenuItemClickHandler);
                    ParentMenuItem.Items.Add(radMenuItem);
                    CreateChildRadMenuItems(radMenuItem, mt.MenuID);
                }
            }
        }

        /// <summary>
        /// Resets the company-changed flag, then tries three cases in order: bring forward an open
        /// form for this control, run the database restore, or open and track a new maximized
        /// child.
        /// </summary>
        private void RadMenuItemClickHandler(object sender, EventArgs e)
        {
            List<object> listArguments = new List<object>();

            //Set IsSelectedCompanyChanged as false
            GlobalClass.IsSelectedCompanyChanged = false;

            RadMenuItem menuItem = (RadMenuItem)sender;
            // To check each dedicated form has open or not first            
            foreach (BaseForm2 dedicatedForm in GlobalClass.openForms)
            {
                // Report viewers are excluded here, so each click opens a new viewer instance.
                if (dedicatedForm.CtrlName == menuItem.AccessibleName
                    && dedicatedForm.CtrlName != "ucReportViewer")
                {
                    dedicatedForm.Show();
                    dedicatedForm.Focus();
                    return;
                }
            }

            if (Common.ToString(menuItem.Name) == "mnuRestoreDatabase")
            {
                try
                {
                    OpenFileDialog openFile = new OpenFileDialog();
                    openFile.Filter = "Database backup File (*.bak)|*.bak";

                    if (openFile.ShowDialog() == DialogResult.OK)
                    {
                        // The wait cursor is reset on both the success path and the error path.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        GeneralDC generalDC = new GeneralDC();
                        generalDC.RestoreDatabase(AppConfig.DatabaseName, openFile.FileName);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        RadMessageBox.Show("Database restored.", "", MessageBoxButtons.OK, RadMessageIcon.Info);
                    }
                }
                catch (Exception ex)
                {
                    //Set default cursor                  
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    RadMessageBox.Show("Error while restoring database" + Environment.NewLine + Environment.NewLine + ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
                // Returns so that the restore item never falls through to opening a form.
                return;
            }

            // The item's Tag (MenuArguments) becomes the only argument for the new screen.
            listArguments.Add(menuItem.Tag);
            BaseForm2 dialog = new BaseForm2(menuItem.AccessibleName, ((RadMenuItem)sender).AccessibleDescription, "", listArguments, FormWindowState.Maximized);
            dialog.MdiParent = this;
            dialog.Show();
            // Tracked so that a later click on the same item reuses this form instead of opening
            // another.
            GlobalClass.openForms.Add(dialog);

            ////To Rebuild Menu
            //If there has been a change in the selected company when the screen closes then rebuild the menu
            dialog.FormClosed += (s, a) =>
            {
                // The flag was cleared when this form was opened, so it is true only if it was set
                // while the form was open. In that case the status labels are refreshed and the
                // permissions re-applied.
                if (GlobalClass.IsSelectedCompanyChanged)
                {
                    lblCompanyName.Text = "Company: " + companyDC.GetCompanyByID(GlobalClass.SelectedCompanyID).CompanyName;
                    lblUserName.Text = "User: " + GlobalClass.User.FirstName + " " + GlobalClass.User.LastName;
                    RebuildMenu();
                }
            };
        }

        /// <summary>
        /// To hide the company based option from menu
        /// </summary>
        private void RebuildMenu()
        {
            // Each permission row toggles the one menu item whose name matches.
            List<CompanyPermission> companyPermissions = companyDC.GetCompanyPermission(GlobalClass.SelectedCompanyID);
            foreach (CompanyPermission companyPermission in companyPermissions)
            {
                SetMenuItemVisibility(companyPermission.MenuName, companyPermission.MenuPermission);
            }
        }

        /// <summary>
        /// A top-level match takes the company flag alone. Below the top level, only the direct
        /// children of each top-level item are searched, and a child ends up enabled only if the
        /// company flag is true and the user's permission for it has View set. For example, company
        /// true but View false disables the item. The search stops at the first child match.
        /// </summary>
        private void SetMenuItemVisibility(string MenuName, bool MenuVisible)
        {
            foreach (RadMenuItem mt in this.radMainMenu.Items)
            {
                if (mt.Name == MenuName)
                    mt.Enabled = MenuVisible;
                else
                {
                    if (mt.HasChildren)
                    {
                        RadMenuItem menuItem = GetMenuItemByName(mt, MenuName);
                        if (menuItem != null)
                        {
                            menuItem.Enabled = MenuVisible;
                            var permission = GlobalClass.UserPermission.Find(x => x.MenuName == Common.ToString(menuItem.Name));
                            menuItem.Enabled = MenuVisible && permission.View;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks one level deep only and skips separators. It returns null when no direct child has
        /// that name.
        /// </summary>
        private Telerik.WinControls.UI.RadMenuItem GetMenuItemByName(RadMenuItem menuItem, string menuName)
        {
            foreach (RadItem childMenuItem in menuItem.Items)
            {
                if (childMenuItem is RadMenuItem)
                {
                    if (childMenuItem.Name == menuName)
                        return (RadMenuItem)childMenuItem;
                }
            }
            return null;
        }

        private void btnOSReminder_Click(object sender, EventArgs e)
        {
            // Opens the notifications screen as a modal dialog with no arguments, which blocks
            // until the user closes it.
            ApplicationController.FormController.ShowForm("ucOSReminder", "Notifications", true, "", null);
        }

        private void MainForm2_Shown(object sender, EventArgs e)
        {
        }
    }
}
