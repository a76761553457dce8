using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace BellaLix.Tests.Harness
{
    /// <summary>
    /// Runs test code on one long-lived UI thread with its own message loop, as the program's
    /// main thread would, so that forms and controls always live on the thread that made them.
    /// </summary>
    public static class Ui
    {
        private static Form host;

        public static void Run(Action action)
        {
            Run<object>(() => { action(); return null; });
        }

        public static T Run<T>(Func<T> action)
        {
            EnsureThread();
            T result = default(T);
            ExceptionDispatchInfo error = null;
            host.Invoke((MethodInvoker)(() =>
            {
                try { result = action(); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
            }));
            error?.Throw();
            return result;
        }

        /// <summary>
        /// Runs the action on the first modal BaseForm2 that shows the named screen, once it is
        /// up; the action usually picks something and closes it. Call before the click that opens it.
        /// </summary>
        public static void OnDialog(string controlName, Action<Screen> action)
        {
            Run(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        BaseForm2 dialog = form as BaseForm2;
                        if (dialog != null && dialog.CtrlName == controlName && dialog.Visible && dialog.Modal
                            && dialog.Controls.OfType<BellaLix.UI.CustomControls.CustomUserControl>().Any())
                        {
                            timer.Stop();
                            timer.Dispose();
                            action(new Screen(dialog));
                            return;
                        }
                    }
                };
                timer.Start();
            });
        }

        /// <summary>
        /// Answers the next file dialog as a person would: types the path into its file-name box
        /// and presses Open or Save. Mono shows the dialog as a form of its own, listed in
        /// Application.OpenForms. Call before the click that opens it.
        /// </summary>
        public static void OnFileDialog(string path)
        {
            Run(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && x.Visible);
                    if (dialog == null) return;
                    timer.Stop();
                    timer.Dispose();
                    List<Control> controls = AllControls(dialog).ToList();
                    controls.OfType<ComboBox>().First(x => x.GetType() == typeof(ComboBox) && x.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    controls.OfType<Button>().First(x => new[] { "Open", "Save" }.Contains(x.Text.Replace("&", ""))).PerformClick();
                };
                timer.Start();
            });
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }

        private static void EnsureThread()
        {
            if (host != null) return;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                host = new Form();
                IntPtr handle = host.Handle;
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }
    }
}
