using BellaLix.UI.Controls;
using BellaLix.UI.CustomControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BellaLix.Tests.Harness
{
    /// <summary>
    /// A screen made the way the program makes it: a BaseForm2 that loads the registered control
    /// by name. Controls are found by their names; toolbar buttons are pressed by their captions'
    /// keys (Add, Edit, Save, Delete, Search, Cancel, Select, ...).
    /// </summary>
    public class Screen : IDisposable
    {
        public BaseForm2 Form { get; private set; }

        public Screen(BaseForm2 form)
        {
            Form = form;
        }

        public static Screen Open(string controlName, List<object> arguments = null)
        {
            Session.Start();
            return Ui.Run(() =>
            {
                BaseForm2 form = new BaseForm2(controlName, controlName, "", arguments ?? new List<object>(), FormWindowState.Normal);
                form.Show();
                Application.DoEvents();
                return new Screen(form);
            });
        }

        public CustomUserControl Control => Form.Controls.OfType<CustomUserControl>().First();

        public T Get<T>(string name) where T : Control
        {
            return Ui.Run(() => (T)Control.Controls.Find(name, true).First());
        }

        public void Do(Action action)
        {
            Ui.Run(() => { action(); Application.DoEvents(); });
        }

        /// <summary>Chooses the value in the named drop-down list.</summary>
        public void Choose(string dropDownList, object value)
        {
            Do(() => Get<RadDropDownList>(dropDownList).SelectedValue = value);
        }

        /// <summary>
        /// Opens a record through the screen's Search: in the search screen that opens, chooses
        /// the value in the drop-down list, searches and selects the first record found.
        /// </summary>
        public void FindAndOpen(string searchScreen, string dropDownList, object value)
        {
            Ui.OnDialog(searchScreen, search =>
            {
                search.Choose(dropDownList, value);
                search.Click("Search");
                search.Click("Select");
            });
            Click("Search");
        }

        /// <summary>
        /// Presses a toolbar button as a person would; a disabled or hidden button does nothing.
        /// </summary>
        public void Click(string button, string toolbar = "toolStripControl1")
        {
            Ui.Run(() =>
            {
                ToolStripControl toolStrip = (ToolStripControl)Control.Controls.Find(toolbar, true).First();
                ToolStripItem item = toolStrip.Controls.OfType<ToolStrip>().First().Items["btn" + button];
                if (item.Enabled && item.Visible)
                    item.PerformClick();
                Application.DoEvents();
            });
        }

        public bool IsEnabled(string button, string toolbar = "toolStripControl1")
        {
            return Ui.Run(() =>
            {
                ToolStripControl toolStrip = (ToolStripControl)Control.Controls.Find(toolbar, true).First();
                ToolStripItem item = toolStrip.Controls.OfType<ToolStrip>().First().Items["btn" + button];
                return item.Enabled && item.Visible;
            });
        }

        public void Dispose()
        {
            Ui.Run(() => { if (!Form.IsDisposed) Form.Close(); });
        }
    }
}
