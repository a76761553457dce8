// Runs the framework library's calls that no screen uses and prints what came back: the four
// hardware queries (through the System.Management stand-in), the installed products from Mono's
// registry, the sample Tally voucher InvoiceConvertToXML writes, and the web login
// (APIController.AuthenticateUser, which prints its own outcome).
using System;
using System.Collections;
using System.IO;
using System.Linq;
using BellaLix.Framework.System;
using BellaLix.UI.Controls.Controllers;

namespace BellaLix.Examples.SystemInfo
{
    internal static class Program
    {
        private static void Main()
        {
            Run("BaseBoard", () => Print(new BaseBoard()));
            Run("DiskDrive", () => Print(new DiskDrive()));
            Run("NetworkAdapterConfiguration", () => Print(new NetworkAdapterConfiguration()));
            Run("SystemEnclosure", () => Print(new SystemEnclosure()));
            Run("ProductCollection", () =>
            {
                // Reads HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall; Mono keeps that hive
                // under $MONO_REGISTRY_PATH, else /etc/mono/registry. Without the key the class throws.
                var products = new ProductCollection().Products;
                Console.WriteLine("  {0} installed product(s)", products.Count);
                foreach (var product in products) Console.WriteLine("  " + product.Name);
            });
            Run("InvoiceConvertToXML", () =>
            {
                // The class writes to "D:/Sample.xml". Off Windows that is a relative path: the
                // file Sample.xml in a folder named "D:" under the working directory, which is
                // this program's own folder here.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                Directory.CreateDirectory("D:");
                new InvoiceConvertToXML();
                string path = Path.GetFullPath("D:/Sample.xml");
                Console.WriteLine("  wrote " + path);
                Console.WriteLine(File.ReadAllText(path));
            });
            Run("APIController.AuthenticateUser", () =>
            {
                // Posts to the sign-in service; the method catches a failure and prints it.
                APIController.AuthenticateUser("sample.user", "sample").GetAwaiter().GetResult();
                Console.WriteLine("  returned");
            });
        }

        /// <summary>Runs one call; a failure is what came back, so it is printed too.</summary>
        private static void Run(string name, Action job)
        {
            Console.WriteLine(name + ":");
            try
            {
                job();
            }
            catch (Exception ex)
            {
                Console.WriteLine("  failed: {0}: {1}", ex.GetType().Name, ex.Message);
            }
        }

        /// <summary>Every property that came back with a value, then how many came back empty.</summary>
        private static void Print(object info)
        {
            int empty = 0;
            foreach (var property in info.GetType().GetProperties().OrderBy(p => p.Name, StringComparer.Ordinal))
            {
                object value = property.GetValue(info, null);
                string text = value is IEnumerable list && !(value is string)
                    ? string.Join(", ", list.Cast<object>())
                    : Convert.ToString(value);
                if (string.IsNullOrEmpty(text)) { empty++; continue; }
                Console.WriteLine("  {0} = {1}", property.Name, text);
            }
            Console.WriteLine("  ({0} propert{1} empty)", empty, empty == 1 ? "y" : "ies");
        }
    }
}
