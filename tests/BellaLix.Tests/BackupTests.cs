using BellaLix.Data.DAL;
using BellaLix.Tests.Harness;
using BellaLix.Utility;
using Screen = BellaLix.Tests.Harness.Screen;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// Backup (ucBackupDatabase) and restore (the menu item mnuRestoreDatabase) through the
    /// stand-in. Both work on the database the program is connected to, so the tests point the
    /// program at a throwaway database of their own for their duration, and never at the shared one.
    /// </summary>
    public class BackupTests
    {
        private const string Throwaway = "bl_backup_test";

        [Fact]
        public void ABackupTakenOnTheScreenIsRestoredFromTheMenuAndTheChangeAfterItIsGone()
        {
            OnThrowawayDatabase(folder =>
            {
                using (Screen screen = Screen.Open("ucBackupDatabase"))
                {
                    for (int i = 0; i < 100 && !Ui.Run(() => screen.Form.IsDisposed); i++) Thread.Sleep(200);
                }
                Assert.Equal(new[] { "|Backup completed successfully" }, Session.TakeMessages());
                string backup = Directory.GetFiles(folder, Throwaway + "_*.bak").OrderBy(File.GetLastWriteTimeUtc).Last();

                SqlHelper.ExecuteNonQuery(ConfigurationReader.ConnectionString, CommandType.Text, "UPDATE tblNote SET NoteText = 'after' WHERE NoteID = 1");
                RestoreFromMenu(backup);
                Assert.Equal(new[] { "|Database restored." }, Session.TakeMessages());
                Assert.Equal("before", Session.Scalar("SELECT NoteText FROM tblNote WHERE NoteID = 1"));
            });
        }

        [Fact]
        public void RestoringFromAFileThatIsNotABackupShowsAnErrorAndLeavesTheDatabaseAsItWas()
        {
            OnThrowawayDatabase(folder =>
            {
                string file = Path.Combine(folder, Throwaway + "_not_a_backup.bak");
                File.WriteAllText(file, "This is not a backup.");
                RestoreFromMenu(file);
                Assert.StartsWith("Error|Error while restoring database", Assert.Single(Session.TakeMessages()));
                Assert.Equal("before", Session.Scalar("SELECT NoteText FROM tblNote WHERE NoteID = 1"));
                Assert.Equal(1, Session.Query("SELECT * FROM tblNote").Rows.Count);
            });
        }

        /// <summary>
        /// Runs the test body with the program pointed at a fresh throwaway database that holds
        /// tblNote with one row ("before"); the body gets the Backup folder. Afterwards the
        /// program is pointed back, and the database and its backup files are removed.
        /// </summary>
        private static void OnThrowawayDatabase(Action<string> body)
        {
            Session.Start();
            Session.TakeMessages();
            string shared = ConfigurationReader.ConnectionString;
            string sharedName = AppConfig.DatabaseName;
            string throwaway = new SqlConnectionStringBuilder(shared) { InitialCatalog = Throwaway }.ConnectionString;
            SqlHelper.ExecuteNonQuery(shared, CommandType.Text, "DROP DATABASE IF EXISTS " + Throwaway + "; CREATE DATABASE " + Throwaway);
            SqlHelper.ExecuteNonQuery(throwaway, CommandType.Text, "CREATE TABLE tblNote (NoteID INT PRIMARY KEY, NoteText VARCHAR(50)); INSERT INTO tblNote VALUES (1, 'before')");
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");
            Directory.CreateDirectory(folder);
            try
            {
                UseDatabase(throwaway, Throwaway);
                body(folder);
            }
            finally
            {
                UseDatabase(shared, sharedName);
                SqlHelper.ExecuteNonQuery(shared, CommandType.Text, "DROP DATABASE IF EXISTS " + Throwaway);
                foreach (string file in Directory.GetFiles(folder, Throwaway + "_*.bak")) File.Delete(file);
            }
        }

        /// <summary>
        /// Tools > Restore Database on the main form, choosing file in the file dialog.
        /// </summary>
        private static void RestoreFromMenu(string file)
        {
            Ui.OnFileDialog(file);
            Ui.Run(() =>
            {
                MainForm2 main = Application.OpenForms.OfType<MainForm2>().First();
                MenuStrip menu = main.Controls.Find("radMainMenu", true).First().Controls.OfType<MenuStrip>().First();
                ToolStripItem item = MenuItems(menu.Items).First(x => x.Name == "mnuRestoreDatabase");
                Assert.True(item.Enabled);
                item.PerformClick();
            });
        }

        /// <summary>
        /// Points this process (not the configuration file) at another database: the connection
        /// string and the DatabaseName setting the restore names. Mono keeps the loaded
        /// configuration in ConfigurationManager's config system.
        /// </summary>
        private static void UseDatabase(string connectionString, string databaseName)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            config.AppSettings.Settings["DatabaseName"].Value = databaseName;
            ConfigurationManager.ConnectionStrings["BellaLix"].ConnectionString = connectionString;
        }

        private static IEnumerable<ToolStripItem> MenuItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                    foreach (ToolStripItem child in MenuItems(((ToolStripDropDownItem)item).DropDownItems)) yield return child;
            }
        }
    }
}
