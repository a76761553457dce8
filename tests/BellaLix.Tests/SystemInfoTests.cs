using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Xml;
using BellaLix.Framework.System;
using BellaLix.Utility;
using Microsoft.Win32;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// These tests set process-wide state (Mono's registry path, the working directory), so they run alone.
    /// </summary>
    [CollectionDefinition("SystemInfo", DisableParallelization = true)]
    public class SystemInfoCollection { }

    /// <summary>
    /// The framework's System classes, each run as the README's example runs it: what each class
    /// keeps of what its query, the registry or its own data gives it.
    /// </summary>
    [Collection("SystemInfo")]
    public class SystemInfoTests : IDisposable
    {
        private readonly string root;

        public SystemInfoTests()
        {
            root = Path.Combine(Path.GetTempPath(), "bellalix-sysinfo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        /// <summary>Each hardware class holds the last instance its query returns, every value as text
        /// (the address list apart); with none returned a board or enclosure is all "", a disk or adapter all null.</summary>
        [Theory]
        [InlineData(typeof(BaseBoard), "SELECT * FROM Win32_BaseBoard", "")]
        [InlineData(typeof(SystemEnclosure), "SELECT * FROM Win32_SystemEnclosure", "")]
        [InlineData(typeof(DiskDrive), "SELECT * FROM Win32_DiskDrive", null)]
        [InlineData(typeof(NetworkAdapterConfiguration), "SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled=True", null)]
        public void EachHardwareClassHoldsTheLastInstanceItsQueryReturns(Type type, string query, string none)
        {
            ManagementObject given = null;
            foreach (ManagementObject mo in new ManagementObjectSearcher(@"root\CIMV2", query).Get())
                given = mo;

            object info = Activator.CreateInstance(type);

            foreach (PropertyInfo property in type.GetProperties())
            {
                object expected = given == null ? none : property.PropertyType == typeof(string[]) ? given[property.Name] : Common.ToString(given[property.Name]);
                Assert.Equal(expected, property.GetValue(info, null));
            }
        }

        [Fact]
        public void ProductCollectionListsEachDisplayNameOnlyAndSkipsEntriesWithoutOne()
        {
            var products = RegistryProbe.Run(new[]
            {
                new[] { "AlphaSuite", "Alpha Suite", "1.0" },
                new[] { "AlphaSuiteCopy", "Alpha Suite", "1.1" },
                new[] { "NoName", null, "2.0" },
                new[] { "BlankName", "", "3.0" },
                new[] { "Beta", "Beta Tool", "4.0" },
            });

            // Same names are not merged, and only Name is filled (Version stays unset).
            Assert.Equal(new[] { "Alpha Suite|", "Alpha Suite|", "Beta Tool|" }, products.OrderBy(p => p).ToArray());
        }

        /// <summary>
        /// Runs ProductCollection in a domain of its own, whose Mono registry is a new one under a
        /// temporary folder (MONO_REGISTRY_PATH): Mono reads that path once per domain.
        /// </summary>
        public class RegistryProbe : MarshalByRefObject
        {
            private const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            public static string[] Run(string[][] entries)
            {
                string store = Path.Combine(Path.GetTempPath(), "bellalix-registry-" + Guid.NewGuid().ToString("N"));
                string previous = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", store);
                AppDomain domain = AppDomain.CreateDomain("registry-probe", null,
                    new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
                try
                {
                    var probe = (RegistryProbe)domain.CreateInstanceAndUnwrap(
                        typeof(RegistryProbe).Assembly.FullName, typeof(RegistryProbe).FullName);
                    return probe.ListProducts(entries);
                }
                finally
                {
                    AppDomain.Unload(domain);
                    Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", previous);
                    if (Directory.Exists(store)) Directory.Delete(store, true);
                }
            }

            /// <summary>Registers the entries (key, DisplayName, DisplayVersion), then lists "Name|Version".</summary>
            public string[] ListProducts(string[][] entries)
            {
                using (RegistryKey uninstall = Registry.LocalMachine.CreateSubKey(Uninstall))
                {
                    foreach (string[] entry in entries)
                    {
                        using (RegistryKey key = uninstall.CreateSubKey(entry[0]))
                        {
                            if (entry[1] != null) key.SetValue("DisplayName", entry[1]);
                            key.SetValue("DisplayVersion", entry[2]);
                        }
                    }
                }
                return new ProductCollection().Products.Select(p => p.Name + "|" + p.Version).ToArray();
            }
        }

        [Fact]
        public void InvoiceConvertToXMLWritesABalancedSalesVoucherToTheDFolder()
        {
            // "D:/Sample.xml" is, off Windows, Sample.xml in a folder "D:" of the working directory.
            string previous = Environment.CurrentDirectory;
            Directory.CreateDirectory(Path.Combine(root, "D:"));
            var voucher = new XmlDocument();
            try
            {
                Environment.CurrentDirectory = root;
                new InvoiceConvertToXML();
                voucher.Load(Path.Combine(root, "D:", "Sample.xml"));
            }
            finally
            {
                Environment.CurrentDirectory = previous;
            }

            Assert.Equal("SALES", voucher.DocumentElement.GetAttribute("VCHTYPE"));
            var ledgers = voucher.SelectNodes("/VOUCHER/ALLLEDGERENTERIES.LIST").Cast<XmlElement>().ToList();
            Assert.Equal(new[] { "Sample Party", "Sales", "VAT 6%" }, ledgers.Select(l => l["LEDGERNAME"].InnerText).ToArray());
            // The party's debit balances the credits.
            Assert.Equal(0m, ledgers.Sum(l => decimal.Parse(l["AMOUNT"].InnerText)));
            // The Sales amount is the sum of its allocations, each quantity times rate.
            var allocations = ledgers[1].SelectNodes("INVENTORYALLOCATIONS.LIST").Cast<XmlElement>().ToList();
            Assert.Equal(8, allocations.Count);
            Assert.All(allocations, a => Assert.Equal(
                decimal.Parse(a["ACTUALQTY"].InnerText) * decimal.Parse(a["RATE"].InnerText), decimal.Parse(a["AMOUNT"].InnerText)));
            Assert.Equal(decimal.Parse(ledgers[1]["AMOUNT"].InnerText), allocations.Sum(a => decimal.Parse(a["AMOUNT"].InnerText)));
        }
    }
}
