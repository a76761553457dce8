using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BellaLix.Tests.Harness
{
    /// <summary>
    /// An SMTP server of Debian's python3-aiosmtpd on 127.0.0.1 at the port the config names
    /// (SmtpPort), keeping each message it takes in a mail folder; started and stopped by the test
    /// that needs it. It waits while another server (another run's, or the one scripts/start.sh
    /// starts) holds the port.
    /// </summary>
    public sealed class MailServer : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "bellalix-mail-" + Guid.NewGuid().ToString("N"));
        private readonly Process process;

        public MailServer()
        {
            WaitWhilePortIsHeld();
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + Port + " -c aiosmtpd.handlers.Mailbox " + folder) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                if (Accepts()) return;
                Thread.Sleep(100);
            }
            Dispose();
            throw new InvalidOperationException("The SMTP server did not start on port " + Port + ".");
        }

        private static int Port
        {
            get { return int.Parse(ConfigurationManager.AppSettings["SmtpPort"]); }
        }

        /// <summary>
        /// Waits until no server listens on the port, so that a send now finds none.
        /// </summary>
        public static void WaitWhilePortIsHeld()
        {
            for (int i = 0; i < 600; i++)
            {
                if (!Accepts()) return;
                Thread.Sleep(100);
            }
            throw new InvalidOperationException("Another server holds the SMTP port " + Port + ".");
        }

        private static bool Accepts()
        {
            try { using (new TcpClient("127.0.0.1", Port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>The messages received, as their text.</summary>
        public string[] Messages()
        {
            string received = Path.Combine(folder, "new");
            return Directory.Exists(received) ? Directory.GetFiles(received).Select(File.ReadAllText).ToArray() : new string[0];
        }

        /// <summary>The decoded bytes of the message's base64 attachment.</summary>
        public static byte[] Attachment(string message)
        {
            string part = message.Replace("\r", "");
            part = part.Substring(part.IndexOf("Content-Disposition: attachment", StringComparison.OrdinalIgnoreCase));
            part = part.Substring(part.IndexOf("\n\n", StringComparison.Ordinal) + 2);
            return Convert.FromBase64String(string.Concat(part.Split('\n').TakeWhile(x => x.Length > 0 && !x.StartsWith("--"))));
        }

        /// <summary>The message's attachment read as ASCII text (the PDFs the program makes are text).</summary>
        public static string AttachmentText(string message)
        {
            return Encoding.ASCII.GetString(Attachment(message));
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            process.Dispose();
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }
    }
}
