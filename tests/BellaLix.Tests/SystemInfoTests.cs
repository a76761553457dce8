using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml;
using BellaLix.Framework.System;
using Microsoft.Win32;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// These tests set process-wide state (the stand-in's machine root, Mono's registry path, the
    /// working directory), so they run alone.
    /// </summary>
    [CollectionDefinition("SystemInfo", DisableParallelization = true)]
    public class SystemInfoCollection { }

    /// <summary>
    /// The rules the framework's System classes apply to what their query returns, run through
    /// the real classes and the System.Management stand-in. The stand-in reads the machine under
    /// WMI_STANDIN_ROOT, here a made-up /sys tree in a temporary folder.
    /// </summary>
    [Collection("SystemInfo")]
    public class SystemInfoTests : IDisposable
    {
        private const string RootVariable = "WMI_STANDIN_ROOT";
        private readonly string root;
        private readonly string previousRoot;

        public SystemInfoTests()
        {
            root = Path.Combine(Path.GetTempPath(), "bellalix-sysinfo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            previousRoot = Environment.GetEnvironmentVariable(RootVariable);
            Environment.SetEnvironmentVariable(RootVariable, root);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(RootVariable, previousRoot);
            Directory.Delete(root, true);
        }

        private void Write(string relativePath, string text)
        {
            string path = Path.Combine(root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text + "\n");
        }

        private static Dictionary<string, object> Values(object info)
        {
            return info.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(info, null));
        }

        [Fact]
        public void BaseBoardKeepsEmptyTextWhenNoBoardIsReported()
        {
            var board = Values(new BaseBoard());

            Assert.Equal(28, board.Count);
            Assert.All(board, p => Assert.Equal("", p.Value));
        }

        [Fact]
        public void BaseBoardHoldsTheBoardsValuesAsText()
        {
            Write("sys/class/dmi/id/board_vendor", "Acme Boards");
            Write("sys/class/dmi/id/board_name", "AB-450M");
            Write("sys/class/dmi/id/board_version", "Rev 1.02");
            Write("sys/class/dmi/id/board_serial", "SN-0042");

            var board = new BaseBoard();

            Assert.Equal("Acme Boards", board.Manufacturer);
            Assert.Equal("AB-450M", board.Product);
            Assert.Equal("Rev 1.02", board.Version);
            Assert.Equal("SN-0042", board.SerialNumber);
            Assert.Equal("Base Board", board.Name);
            // A boolean comes back as its text; a property the machine does not report stays "".
            Assert.Equal("True", board.PoweredOn);
            Assert.Equal("", board.Weight);
            Assert.Equal("", board.SKU);
        }

        [Fact]
        public void SystemEnclosureKeepsEmptyTextWhenNoChassisIsReported()
        {
            var enclosure = Values(new SystemEnclosure());

            Assert.Equal(33, enclosure.Count);
            Assert.All(enclosure, p => Assert.Equal("", p.Value));
        }

        [Fact]
        public void SystemEnclosureHoldsTheChassisValuesAsText()
        {
            Write("sys/class/dmi/id/chassis_vendor", "Acme Cases");
            Write("sys/class/dmi/id/chassis_type", "3");
            Write("sys/class/dmi/id/chassis_serial", "CH-7");
            Write("sys/class/dmi/id/chassis_asset_tag", "ASSET-19");
            Write("sys/class/dmi/id/chassis_version", "2.0");

            var enclosure = new SystemEnclosure();

            Assert.Equal("Acme Cases", enclosure.Manufacturer);
            Assert.Equal("CH-7", enclosure.SerialNumber);
            Assert.Equal("ASSET-19", enclosure.SMBIOSAssetTag);
            Assert.Equal("2.0", enclosure.Version);
            Assert.Equal("System Enclosure 0", enclosure.Tag);
            Assert.Equal("True", enclosure.PoweredOn);
            Assert.Equal("", enclosure.LockPresent);
        }

        [Fact]
        public void DiskDriveLeavesEveryPropertyNullWhenNoDiskIsReported()
        {
            // A loop device has no device behind it, so it is no disk drive.
            Write("sys/block/loop0/size", "2048");

            var disk = Values(new DiskDrive());

            Assert.Equal(48, disk.Count);
            Assert.All(disk, p => Assert.Null(p.Value));
        }

        [Fact]
        public void DiskDriveKeepsTheLastDiskEnumerated()
        {
            Write("sys/block/sda/size", "2048");
            Write("sys/block/sda/device/model", "First Disk");
            Write("sys/block/sda/queue/logical_block_size", "512");
            Write("sys/block/sdb/size", "4096");
            Write("sys/block/sdb/removable", "1");
            Write("sys/block/sdb/device/model", "Second Disk");
            Write("sys/block/sdb/queue/logical_block_size", "4096");
            Write("sys/block/sdb/sdb1/partition", "1");
            Write("sys/block/sdb/sdb2/partition", "2");
            // An optical drive (SCSI type 5) is no disk drive, though it comes after sdb.
            Write("sys/block/sr0/size", "8192");
            Write("sys/block/sr0/device/type", "5");

            var disk = new DiskDrive();

            Assert.Equal("Second Disk", disk.Model);
            Assert.Equal("1", disk.Index);
            Assert.Equal(@"\\.\PHYSICALDRIVE1", disk.DeviceID);
            // Numbers come back as text: 4096 sectors of 512 bytes, in 4096-byte sectors.
            Assert.Equal("2097152", disk.Size);
            Assert.Equal("4096", disk.BytesPerSector);
            Assert.Equal("512", disk.TotalSectors);
            Assert.Equal("2", disk.Partitions);
            Assert.Equal("Removable Media", disk.MediaType);
            Assert.Equal("True", disk.MediaLoaded);
            Assert.Equal("", disk.SerialNumber);
        }

        [Fact]
        public void NetworkAdapterConfigurationLeavesEveryPropertyNullWhenNoAdapterIsIPEnabled()
        {
            // An interface with no address bound on this machine is not IP-enabled, so the
            // query's WHERE IPEnabled=True drops it.
            Write("sys/class/net/blfake0/address", "02:00:00:00:00:07");
            Write("sys/class/net/blfake0/ifindex", "70");
            Write("sys/class/net/blfake0/mtu", "1500");
            Write("sys/class/net/blfake0/type", "1");

            var adapter = Values(new NetworkAdapterConfiguration());

            Assert.All(adapter, p => Assert.Null(p.Value));
        }

        [Fact]
        public void NetworkAdapterConfigurationKeepsTheLastIPEnabledAdapterWithEachAddressApart()
        {
            // This machine's own adapters: the stand-in reads /sys/class/net and the addresses
            // bound to each.
            Environment.SetEnvironmentVariable(RootVariable, null);
            var enabled = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Where(n => n.GetIPProperties().UnicastAddresses.Count > 0)
                .ToList();

            var adapter = new NetworkAdapterConfiguration();

            if (enabled.Count == 0)
            {
                Assert.Null(adapter.IPEnabled);
                Assert.Null(adapter.IPAddress);
                return;
            }
            Assert.Equal("True", adapter.IPEnabled);
            var nic = enabled.Single(n => n.Name == adapter.SettingID);
            var expected = nic.GetIPProperties().UnicastAddresses
                .Select(u => u.Address.ToString().Split('%')[0]).OrderBy(a => a).ToArray();
            Assert.Equal(expected, adapter.IPAddress.OrderBy(a => a).ToArray());
            Assert.Equal(nic.GetPhysicalAddress().ToString(), adapter.MACAddress.Replace(":", ""));
            // The properties describe the last IP-enabled adapter in index order.
            int index = int.Parse(adapter.Index);
            Assert.All(enabled, n => Assert.True(IfIndex(n) <= index));
        }

        private static int IfIndex(NetworkInterface nic)
        {
            return int.Parse(File.ReadAllText("/sys/class/net/" + nic.Name + "/ifindex").Trim());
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

        [Fact]
        public void ProductCollectionThrowsWhenTheUninstallKeyIsAbsent()
        {
            Assert.Equal(new[] { "threw NullReferenceException" }, RegistryProbe.Run(null));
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
                if (entries != null)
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
                }
                try
                {
                    return new ProductCollection().Products.Select(p => p.Name + "|" + p.Version).ToArray();
                }
                catch (Exception ex)
                {
                    return new[] { "threw " + ex.GetType().Name };
                }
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

        [Fact]
        public void InvoiceConvertToXMLThrowsWhenTheFolderIsAbsent()
        {
            string previous = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = root;
                Assert.Throws<DirectoryNotFoundException>(() => new InvoiceConvertToXML());
            }
            finally
            {
                Environment.CurrentDirectory = previous;
            }
        }
    }
}
