// Stand-in for System.Management (Windows Management Instrumentation): where the providers read
// the machine. The folder taken as "/" is WMI_STANDIN_ROOT when set (a test points it at a made-up
// /sys tree), else "/"; it is read on every query.
using System.IO;

namespace System.Management
{
    internal static class MachineRoot
    {
        public static string Path
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("WMI_STANDIN_ROOT");
                return string.IsNullOrEmpty(root) ? "/" : root;
            }
        }

        public static string Combine(string root, string relative)
        {
            return System.IO.Path.Combine(root, relative);
        }

        /// <summary>A sysfs attribute's text, trimmed; null when it is absent, unreadable or blank.</summary>
        public static string ReadText(string path)
        {
            try
            {
                if (!File.Exists(path)) return null;
                string text = File.ReadAllText(path).Trim('\0', ' ', '\t', '\r', '\n');
                return text.Length == 0 ? null : text;
            }
            catch (UnauthorizedAccessException) { return null; }
            catch (IOException) { return null; }
        }

        public static uint? ReadUInt(string path)
        {
            uint value;
            return uint.TryParse(ReadText(path), out value) ? value : (uint?)null;
        }

        /// <summary>The value of one KEY=value line of a uevent file.</summary>
        public static string ReadUevent(string path, string key)
        {
            string text = ReadText(path);
            if (text == null) return null;
            foreach (string line in text.Split('\n'))
                if (line.StartsWith(key + "=", StringComparison.Ordinal)) return line.Substring(key.Length + 1).Trim();
            return null;
        }
    }
}
