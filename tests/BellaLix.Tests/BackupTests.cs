using BellaLix.Data.Controllers;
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
    /// stand-in. Both work on the database the program is connected to, so the test points the
    /// program at a throwaway database of its own for its duration, and never at the shared one.
    /// </summary>
    public class BackupTests
    {
        private const string Throwaway = "bl_backup_test";

        [Fact]
        public void ABackupTakenOnTheScreenIsRestoredFromTheMenuAndTheChangeAfterItIsGone()
        {
            Session.Start();
            Session.TakeMessages();
            string shared = ConfigurationReader.ConnectionString;
            string sharedName = AppConfig.DatabaseName;
            string throwaway = new SqlConnectionStringBuilder(shared) { InitialCatalog = Throwaway }.ConnectionString;
            SqlHelper.ExecuteNonQuery(shared, CommandType.Text, "DROP DATABASE IF EXISTS " + Throwaway + "; CREATE DATABASE " + Throwaway);
            SqlHelper.ExecuteNonQuery(throwaway, CommandType.Text, "CREATE TABLE tblNote (NoteID INT PRIMARY KEY, NoteText VARCHAR(50)); INSERT INTO tblNote VALUES (1, 'before')");
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");
            try
            {
                UseDatabase(throwaway, Throwaway);
                using (Screen screen = Screen.Open("ucBackupDatabase"))
                {
                    for (int i = 0; i < 100 && !Ui.Run(() => screen.Form.IsDisposed); i++) Thread.Sleep(200);
                }
                Assert.Equal(new[] { "|Backup completed successfully" }, Session.TakeMessages());
                string backup = Directory.GetFiles(folder, Throwaway + "_*.bak").OrderBy(File.GetLastWriteTimeUtc).Last();

                SqlHelper.ExecuteNonQuery(throwaway, CommandType.Text, "UPDATE tblNote SET NoteText = 'after' WHERE NoteID = 1");
                // A backup that isn't there leaves the database as it is.
                Assert.Throws<SqlException>(() => new GeneralDC().RestoreDatabase(Throwaway, Path.Combine(folder, "missing.bak")));
                Assert.Equal("after", Session.Scalar("SELECT NoteText FROM tblNote WHERE NoteID = 1"));

                Ui.OnFileDialog(backup);
                Ui.Run(() =>
                {
                    MainForm2 main = Application.OpenForms.OfType<MainForm2>().First();
                    MenuStrip menu = main.Controls.Find("radMainMenu", true).First().Controls.OfType<MenuStrip>().First();
                    ToolStripItem item = MenuItems(menu.Items).First(x => x.Name == "mnuRestoreDatabase");
                    Assert.True(item.Enabled);
                    item.PerformClick();
                });
                Assert.Equal(new[] { "|Database restored." }, Session.TakeMessages());
                Assert.Equal("before", Session.Scalar("SELECT NoteText FROM tblNote WHERE NoteID = 1"));
            }
            finally
            {
                UseDatabase(shared, sharedName);
                SqlHelper.ExecuteNonQuery(shared, CommandType.Text, "DROP DATABASE IF EXISTS " + Throwaway);
                foreach (string file in Directory.Exists(folder) ? Directory.GetFiles(folder, Throwaway + "_*.bak") : new string[0]) File.Delete(file);
            }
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
