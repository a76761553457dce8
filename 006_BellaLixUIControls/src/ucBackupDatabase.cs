/*
 * Runs a database backup once, shortly after the control is created, and reports the outcome in a
 * message box. The timer set up in the designer starts enabled with a 1000 ms interval, so the
 * first tick about a second after construction triggers the backup through GeneralDC. On success
 * the hosting form is closed; on failure the error message is shown and the form stays open.
 */
using System;
using System.Windows.Forms;
using BellaLix.UI.CustomControls;
using Telerik.WinControls;
using BellaLix.Utility;
using BellaLix.Business.Models;
using BellaLix.Data.Controllers;

namespace BellaLix.UI.Controls
{
    public partial class ucBackupDatabase : CustomUserControl
    {
        public ucBackupDatabase()
        {
            InitializeComponent();
        }
        
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes the backup run only on the first tick; since it is
            // never re-enabled, a failed backup is not retried.
            timer1.Enabled = false;
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                GeneralDC dcc = new GeneralDC();
                dcc.BackupDatabase();

                this.Cursor = System.Windows.Forms.Cursors.Default;
                RadMessageBox.Show("Backup completed successfully", "", MessageBoxButtons.OK, RadMessageIcon.Info);
                // Closes the form hosting this control, reached only when the backup call returned
                // without throwing.
                base.ParentForm.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                RadMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void ucBackupDatabase_Load(object sender, EventArgs e)
        {
        }
    }
}
