// Stand-in for the third-party WinForms UI control library: RadMessageBox, a wrapper of MessageBox.Show.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadMessageIcon
    {
        None,
        Info,
        Question,
        Exclamation,
        Error
    }

    /// <summary>
    /// Shows a message box. When the environment variable BELLALIX_MESSAGEBOX_LOG names a file,
    /// nothing is shown (for unattended tests): a line "caption|text" is appended to that file
    /// (line breaks in the text written as \n), and the answer is the DialogResult named by
    /// BELLALIX_MESSAGEBOX_ANSWER, or Yes for Yes/No boxes and OK otherwise.
    /// </summary>
    public static class RadMessageBox
    {
        private static readonly object logLock = new object();

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            string logPath = Environment.GetEnvironmentVariable("BELLALIX_MESSAGEBOX_LOG");
            if (string.IsNullOrEmpty(logPath))
                return MessageBox.Show(text, caption, buttons, ToMessageBoxIcon(icon));

            string line = (caption ?? "") + "|" + (text ?? "").Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
            lock (logLock)
                File.AppendAllText(logPath, line + Environment.NewLine, Encoding.UTF8);

            DialogResult answer;
            string answerName = Environment.GetEnvironmentVariable("BELLALIX_MESSAGEBOX_ANSWER");
            if (!string.IsNullOrEmpty(answerName) && Enum.TryParse(answerName, true, out answer))
                return answer;
            return buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
        }

        private static MessageBoxIcon ToMessageBoxIcon(RadMessageIcon icon)
        {
            switch (icon)
            {
                case RadMessageIcon.Info: return MessageBoxIcon.Information;
                case RadMessageIcon.Question: return MessageBoxIcon.Question;
                case RadMessageIcon.Exclamation: return MessageBoxIcon.Warning;
                case RadMessageIcon.Error: return MessageBoxIcon.Error;
                default: return MessageBoxIcon.None;
            }
        }
    }
}
