using System;
using System.IO;
using System.Threading;

namespace BellaLix.Tests.Harness
{
    /// <summary>
    /// What the program hands to the system's URL handler. With no desktop, xdg-open hands a link
    /// or file to the program BROWSER names: here a script that keeps what it is given.
    /// </summary>
    public static class UrlHandler
    {
        /// <summary>Runs the action and returns what reached the handler, or null when nothing did.</summary>
        public static string Catch(Action action)
        {
            string tag = Unique.Tag(), kept = Path.Combine(Path.GetTempPath(), "url-" + tag + ".txt"), browser = Path.Combine(Path.GetTempPath(), "url-" + tag + ".sh");
            File.WriteAllText(browser, "#!/bin/sh\nprintf '%s' \"$1\" > " + kept + ".new && mv " + kept + ".new " + kept + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            try
            {
                action();
                for (int i = 0; i < 100 && !File.Exists(kept); i++) Thread.Sleep(100);
                return File.Exists(kept) ? File.ReadAllText(kept) : null;
            }
            finally
            {
                Environment.SetEnvironmentVariable("BROWSER", null);
            }
        }
    }
}
