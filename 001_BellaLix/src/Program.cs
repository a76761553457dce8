using BellaLix.Controllers;
using BellaLix.Data.Controllers;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BellaLix
{
    public static class Program
    {
        /// <summary>
        /// Logs the user in, loads the session's permissions, reports and screen registry, lets the
        /// user choose a company and then runs the main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (LoginForm login = new LoginForm())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }

            StartSession();
            MainForm2 mainForm = new MainForm2();
            FormController formController = new FormController();
            formController.SetMainFormInstance(mainForm);
            ApplicationController.FormController = formController;

            formController.ShowForm("ucCompany", "Select Company", true, "", new List<object>());
            Application.Run(mainForm);
        }

        /// <summary>
        /// Fills what every screen reads of the signed-in session. GlobalClass.User must be set.
        /// </summary>
        public static void StartSession()
        {
            GlobalClass.UserPermission = new GroupPermissionDC().GetGroupPermission(GlobalClass.User.ContactType);
            GlobalClass.ReportList = new ReportDC().GetReportList();
            GlobalClass.ControlList = new MainDC().GetUIControlList();
            GlobalClass.openForms = new ArrayList();
        }
    }
}
