/*
 * Opens screens by control name, either as a modal dialog or as a child window inside the main
 * window, and exposes a few calls on that main window. SetMainFormInstance must run before any
 * non-dialog ShowForm, ShowMainForm or MaximizeMainForm call, because those use the stored window.
 * ShowForm reads the selected company ID and the control list from GlobalClass, builds a full type
 * name from the matching entry, creates an instance to confirm the type resolves, and then shows a
 * BaseForm2 built from the control name. Any exception during this is shown as an error message
 * box.
 */
using System;
using System.Collections.Generic;
using Telerik.WinControls;
using System.Windows.Forms;
using BellaLix.Framework.DTO;
using BellaLix.Framework.Interfaces;
using Telerik.WinControls.UI;
using BellaLix.Business.Models;
using BellaLix.Utility;
using BellaLix.Framework.Controllers;
using System.CodeDom.Compiler;

namespace BellaLix.Controllers
{
    public class FormController : IFormController
    {
        private MainForm2 _MainForm;

        public void SetMainFormInstance(Form mainForm)
        {
            // The cast throws InvalidCastException if the form passed in is not a MainForm2.
            _MainForm = (MainForm2)mainForm;
        }

        public void ShowForm(string ControlName, string ControlTitle, bool showDialog, string Tag, List<object> arguments)
        {
            object ctrl = null;
            bool wasMaximized = false;
            string typeName = "";
            try
            {
                // Only controls whose name starts with "ucCompany" may open while no company is
                // selected. For example, "ucCompanyList" opens with ID 0, but "ucInvoice" shows
                // the warning and returns.
                if (!ControlName.StartsWith("ucCompany") && GlobalClass.SelectedCompanyID == 0)
                {
                    RadMessageBox.Show("Please select a valid company before proceeding. ", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    return;
                }

                // Find returns null when no entry matches, so the next line throws; the catch then
                // shows that message.
                var control = GlobalClass.ControlList.Find(x => x.UIControlName == ControlName);
                typeName = control.UIControlNamespace;
                if (!string.IsNullOrEmpty(control.UIControlFolder))
                    typeName += "." + control.UIControlFolder + "." + ControlName;
                else
                    typeName += "." + ControlName;
                // UIControlNamespace is passed as the assembly name as well as the start of the
                // type name. An unresolvable type throws here and goes to the catch.
                ctrl = AppDomain.CurrentDomain.CreateInstanceAndUnwrap(control.UIControlNamespace, typeName);
                if (ctrl != null)
                {
                    BaseForm2 baseForm = new BaseForm2(ControlName, ControlTitle, Tag, arguments, FormWindowState.Normal);
                    baseForm.StartPosition = FormStartPosition.CenterScreen;
                    if (showDialog.Equals(true))
                    {
                        baseForm.StartPosition = FormStartPosition.CenterScreen;
                        baseForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                        baseForm.MaximizeBox = false;
                        baseForm.MinimizeBox = false;
                        baseForm.ShowDialog();
                    }
                    else
                    {
                        // A new child opens maximized only when the active child is already
                        // maximized, so the layout stays consistent.
                        if (_MainForm.ActiveMdiChild != null && _MainForm.ActiveMdiChild.WindowState == FormWindowState.Maximized)
                        {
                            _MainForm.WindowState = FormWindowState.Normal;
                            wasMaximized = true;
                        }

                        if (wasMaximized)
                            baseForm.WindowState = FormWindowState.Maximized;

                        baseForm.MdiParent = _MainForm;
                        baseForm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        public void ShowMainForm()
        {
            _MainForm.Show();
        }

        public void EnableMenus()
        {
        }

        public void DisableMenus()
        {
        }
        
        public void RefreshStatus()
        {
        }

        public void MaximizeMainForm()
        {
            _MainForm.WindowState = FormWindowState.Maximized;
        }
    }

}
