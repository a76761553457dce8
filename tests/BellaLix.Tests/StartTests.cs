/*
 * Tests sign-in, the menu tree, opening screens through the form controller, and choosing a
 * company on the main form. Most tests call Session.Start first and run form work through Ui.Run.
 * Several tests change the static GlobalClass.SelectedCompanyID and set it back to 1 before they
 * end, so tests that follow see company 1. NewCompany writes a company and its menu permissions
 * straight to the database. MenuItem and CompanyLabel find controls on the main form by name.
 */
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Tests.Harness;
using BellaLix.Utility;
using Telerik.WinControls.UI;
using Screen = BellaLix.Tests.Harness.Screen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BellaLix.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheSeededAdministratorLogsInAndAWrongPasswordIsRefused()
        {
            // The seeded credentials are "admin"/"admin"; a successful login returns a user with a
            // positive id.
            User admin = new LoginDC().AuthenticateUser("admin", "admin");
            Assert.True(admin.UserID > 0);
            Assert.Equal(new GeneralDC().GetReferenceIdByName("ContactTypeAdmin"), admin.ContactType);
            // A refused login still returns a user, with UserID 0. This holds for a wrong password
            // and for an unknown name.
            Assert.Equal(0, new LoginDC().AuthenticateUser("admin", "wrong").UserID);
            Assert.Equal(0, new LoginDC().AuthenticateUser("nobody", "admin").UserID);
        }

        [Fact]
        public void TheMenuTreeLeadsToRegisteredScreensTheAdministratorMayView()
        {
            Session.Start();
            MainDC mainDC = new MainDC();
            // Parent id 0 gives the top-level menus; their children, fetched by MenuID, are the
            // entries checked here.
            List<MainMenuItem> top = mainDC.GetMenuItemByParentID(0);
            Assert.Contains(top, x => x.MenuName == "mnuWindows");
            // Only entries that name a navigation form are checked; group entries with an empty
            // form are dropped.
            List<MainMenuItem> items = top.SelectMany(x => mainDC.GetMenuItemByParentID(x.MenuID)).Where(x => x.MenuNavigationForm != "").ToList();
            Assert.NotEmpty(items);
            foreach (MainMenuItem item in items)
            {
                Assert.Contains(GlobalClass.ControlList, x => x.UIControlName == item.MenuNavigationForm);
                // The menu name is the assertion message, so a failure names the entry that lacks
                // View.
                Assert.True(GlobalClass.UserPermission.Find(x => x.MenuName == item.MenuName).View, item.MenuName);
            }
        }

        [Fact]
        public void FormControllerOpensAScreenByNameOnceACompanyIsChosen()
        {
            Session.Start();
            Session.TakeMessages();
            Ui.Run(() =>
            {
                // Company 0 is expected to make ShowForm refuse with a "select a valid company"
                // message. The id goes back to 1 in the same UI call, so the second ShowForm opens
                // the screen.
                GlobalClass.SelectedCompanyID = 0;
                ApplicationController.FormController.ShowForm("ucBankList", "Banks", false, "", new List<object>());
                GlobalClass.SelectedCompanyID = 1;
            });
            Assert.Contains(Session.TakeMessages(), x => x.Contains("select a valid company"));

            Ui.Run(() => ApplicationController.FormController.ShowForm("ucBankList", "Banks", false, "", new List<object>()));
            // The opened form is found among the open forms by CtrlName. Last takes the newest if
            // more than one matches.
            BaseForm2 form = Ui.Run(() => Application.OpenForms.OfType<BaseForm2>().Last(x => x.CtrlName == "ucBankList"));
            Assert.Equal("Banks", Ui.Run(() => form.Text));
            new Screen(form).Dispose();
            Assert.Empty(Session.TakeMessages());
        }

        [Fact]
        public void ChoosingACompanyAtTheStartLabelsTheMainFormWithIt()
        {
            Session.Start();
            // Registered before the company screen is opened below. When ucCompany appears, the
            // handler makes the row for company 1 current and clicks Select.
            Ui.OnDialog("ucCompany", dlg =>
            {
                RadGridView companies = dlg.Get<RadGridView>("rgCompanyList");
                companies.Rows.First(x => Common.ToInt(x.Cells["CompanyID"].Value) == 1).IsCurrent = true;
                dlg.Click("Select");
            });
            string label = Ui.Run(() =>
            {
                // Clearing the id and the changed flag first means the later asserts show that the
                // dialog set both.
                GlobalClass.SelectedCompanyID = 0;
                GlobalClass.IsSelectedCompanyChanged = false;
                ApplicationController.FormController.ShowForm("ucCompany", "Select Company", true, "", new List<object>());
                using (MainForm2 mainForm = new MainForm2())
                {
                    mainForm.Show();
                    return CompanyLabel(mainForm);
                }
            });
            Assert.Equal(1, GlobalClass.SelectedCompanyID);
            Assert.True(GlobalClass.IsSelectedCompanyChanged);
            // This path expects "Company : " with a space before the colon, while choosing from
            // the menu expects "Company: ".
            Assert.Equal("Company : " + new CompanyDC().GetCompanyByID(1).CompanyName, label);
        }

        /// <summary>A new company that may use every menu entry but the one switched off.</summary>
        private static int NewCompany(string name, string switchedOffMenu)
        {
            // The id is read back by name, so callers pass a unique name. With a duplicate name,
            // Convert.ToInt32 takes the first row found, which may belong to another company.
            Session.Scalar("INSERT INTO tblCompany (CompanyName) VALUES (@n)", "@n", name);
            int id = Convert.ToInt32(Session.Scalar("SELECT CompanyID FROM tblCompany WHERE CompanyName = @n", "@n", name));
            // Adds one permission row per menu in tblMenu, each holding the truth of MenuName <>
            // @m. With "mnuBank", only the mnuBank row is off.
            Session.Scalar("INSERT INTO tblCompanyPermission (CompanyID, MenuID, MenuPermission) SELECT @c, MenuID, MenuName <> @m FROM tblMenu", "@c", id, "@m", switchedOffMenu);
            return id;
        }

        private static RadMenuItem MenuItem(MainForm2 mainForm, string name)
        {
            RadMenu menu = (RadMenu)mainForm.Controls.Find("radMainMenu", true).First();
            // Searches only the second level, the children of each top item. Single throws if no
            // entry, or more than one, has the name.
            return menu.Items.OfType<RadMenuItem>().SelectMany(x => x.Items.OfType<RadMenuItem>()).Single(x => x.Name == name);
        }

        private static string CompanyLabel(MainForm2 mainForm)
        {
            // The label is the lblCompanyName item of the first StatusStrip inside the
            // radStatusStrip2 container.
            return mainForm.Controls.Find("radStatusStrip2", true).First().Controls.OfType<StatusStrip>().First().Items["lblCompanyName"].Text;
        }

        [Fact]
        public void AMenuEntrySwitchedOffForTheCompanyIsDisabled()
        {
            Session.Start();
            // Only mnuBank is switched off, so the expected result is mnuBank disabled and
            // mnuBrand enabled.
            int company = NewCompany(Unique.Name("Company"), "mnuBank");
            try
            {
                bool[] enabled = Ui.Run(() =>
                {
                    GlobalClass.SelectedCompanyID = company;
                    using (MainForm2 mainForm = new MainForm2())
                    {
                        mainForm.Show();
                        return new[] { MenuItem(mainForm, "mnuBank").Enabled, MenuItem(mainForm, "mnuBrand").Enabled };
                    }
                });
                Assert.Equal(new[] { false, true }, enabled);
            }
            finally
            {
                // Restores company 1 even when the assert fails.
                GlobalClass.SelectedCompanyID = 1;
            }
        }

        [Fact]
        public void ACompanyChosenFromTheMenuRelabelsTheMainFormAndAppliesItsMenu()
        {
            Session.Start();
            string name = Unique.Name("Company");
            int company = NewCompany(name, "mnuBank");
            // The main form stays open across several Ui.Run calls, so it is disposed in finally
            // and not in a using block.
            MainForm2 mainForm = Ui.Run(() =>
            {
                GlobalClass.SelectedCompanyID = 1;
                MainForm2 form = new MainForm2();
                form.Show();
                return form;
            });
            try
            {
                // Under company 1 mnuBank starts enabled, so seeing it off later shows that the
                // new company's permissions were applied.
                Assert.True(Ui.Run(() => MenuItem(mainForm, "mnuBank").Enabled));
                Screen dialog = Ui.Run(() =>
                {
                    MenuItem(mainForm, "mnuCompany").PerformClick();
                    // Clicking mnuCompany is expected to open exactly one ucCompany as an MDI
                    // child of the main form.
                    return new Screen(mainForm.MdiChildren.OfType<BaseForm2>().Single(x => x.CtrlName == "ucCompany"));
                });
                dialog.Do(() => dialog.Get<RadGridView>("rgCompanyList").Rows.Single(x => Common.ToInt(x.Cells["CompanyID"].Value) == company).IsCurrent = true);
                dialog.Click("Select");
                Assert.Equal(company, GlobalClass.SelectedCompanyID);
                // The label must show the new company's name.
                Assert.Equal("Company: " + name, Ui.Run(() => CompanyLabel(mainForm)));
                Assert.False(Ui.Run(() => MenuItem(mainForm, "mnuBank").Enabled));
            }
            finally
            {
                // Puts company 1 back and closes the main form on the UI thread.
                GlobalClass.SelectedCompanyID = 1;
                Ui.Run(() => mainForm.Dispose());
            }
        }
    }
}
