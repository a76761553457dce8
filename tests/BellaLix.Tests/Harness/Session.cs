/*
 * Puts the test process into a signed-in session the way the program starts one, then gives tests
 * a message-box log to drain and raw SQL access to the program's database. Start runs once per
 * process and has to come before any screen or data controller is used. Scalar and Query turn flat
 * name/value lists into parameters through Parameters.
 */
using BellaLix.Controllers;
using BellaLix.Data.Controllers;
using BellaLix.Data.DAL;
using BellaLix.Framework.Controllers;
using BellaLix.Framework.DTO;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace BellaLix.Tests.Harness
{
    /// <summary>
    /// Signs in as the seeded administrator and sets up the session the way Program.Main does,
    /// with company 1 chosen and message boxes written to a log instead of shown.
    /// </summary>
    public static class Session
    {
        /// <summary>
        /// This is set only after every step of Start has finished, so a throw partway through
        /// leaves the next call to run the whole sequence again.
        /// </summary>
        private static bool started;
        /// <summary>
        /// The log is named by process ID, so separate test processes each keep their own log.
        /// </summary>
        public static readonly string MessageLog = Path.Combine(Path.GetTempPath(), "bellalix-messages-" + System.Diagnostics.Process.GetCurrentProcess().Id + ".log");

        public static void Start()
        {
            if (started) return;
            // The variable is set and the log emptied before sign-in, so message boxes raised
            // during start-up also land in the log.
            Environment.SetEnvironmentVariable("BELLALIX_MESSAGEBOX_LOG", MessageLog);
            File.WriteAllText(MessageLog, "");
            GlobalClass.User = new LoginDC().AuthenticateUser("admin", "admin");
            Program.StartSession();
            GlobalClass.SelectedCompanyID = 1;
            Ui.Run(() =>
            {
                MainForm2 mainForm = new MainForm2();
                FormController formController = new FormController();
                formController.SetMainFormInstance(mainForm);
                ApplicationController.FormController = formController;
                mainForm.Show();
            });
            started = true;
        }

        /// <summary>
        /// The message boxes shown since the last call, as "caption|text" lines.
        /// </summary>
        public static List<string> TakeMessages()
        {
            // Blank lines are dropped and the file is emptied after reading, so each call returns
            // only the boxes raised since the previous call or since Start.
            List<string> lines = File.ReadAllLines(MessageLog).Where(x => x.Length > 0).ToList();
            File.WriteAllText(MessageLog, "");
            return lines;
        }

        public static object Scalar(string sql, params object[] nameValuePairs)
        {
            return SqlHelper.ExecuteScalar(ConfigurationReader.ConnectionString, CommandType.Text, sql, Parameters(nameValuePairs));
        }

        public static DataTable Query(string sql, params object[] nameValuePairs)
        {
            return SqlHelper.ExecuteDataset(ConfigurationReader.ConnectionString, CommandType.Text, sql, Parameters(nameValuePairs)).Tables[0];
        }

        private static SqlParameter[] Parameters(object[] nameValuePairs)
        {
            // Integer division pairs up the list: ("@c", 5) gives one parameter @c = 5, and a
            // trailing unpaired element is ignored; a null value is sent as DBNull.
            SqlParameter[] parameters = new SqlParameter[nameValuePairs.Length / 2];
            for (int i = 0; i < parameters.Length; i++)
                parameters[i] = new SqlParameter((string)nameValuePairs[2 * i], nameValuePairs[2 * i + 1] ?? DBNull.Value);
            return parameters;
        }
    }
}
