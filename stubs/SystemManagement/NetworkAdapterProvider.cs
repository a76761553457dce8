// Stand-in for System.Management (Windows Management Instrumentation):
// Win32_NetworkAdapterConfiguration, one instance for each network interface in /sys/class/net
// but the loopback (Windows lists no configuration for it), in interface index order. The link
// facts come from sysfs; the IP addresses bound to it from System.Net.NetworkInformation, and an
// adapter is IP-enabled when it has any.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    internal static class NetworkAdapterProvider
    {
        private const string LoopbackType = "772"; // ARPHRD_LOOPBACK

        public static IEnumerable<Dictionary<string, object>> Configurations(string root)
        {
            string netDir = MachineRoot.Combine(root, "sys/class/net");
            if (!Directory.Exists(netDir)) yield break;

            var bound = NetworkInterface.GetAllNetworkInterfaces()
                .GroupBy(n => n.Name).ToDictionary(g => g.Key, g => g.First());
            string domain = DnsDomain(MachineRoot.Combine(root, "etc/resolv.conf"));
            string hostName = Dns.GetHostName();

            var adapters = Directory.GetFileSystemEntries(netDir)
                .Where(a => MachineRoot.ReadText(Path.Combine(a, "type")) != LoopbackType)
                .Select(a => new { Dir = a, Name = Path.GetFileName(a), Index = MachineRoot.ReadUInt(Path.Combine(a, "ifindex")) })
                .OrderBy(a => a.Index ?? uint.MaxValue).ThenBy(a => a.Name, StringComparer.Ordinal);

            foreach (var adapter in adapters)
            {
                NetworkInterface nic;
                string[] addresses = bound.TryGetValue(adapter.Name, out nic) ? Addresses(nic) : new string[0];
                bool ipEnabled = addresses.Length > 0;
                string description = MachineRoot.ReadText(Path.Combine(adapter.Dir, "ifalias")) ?? adapter.Name;

                yield return new Dictionary<string, object>
                {
                    ["Caption"] = string.Format("[{0:D8}] {1}", adapter.Index ?? 0, description),
                    ["Description"] = description,
                    ["DNSDomain"] = ipEnabled ? domain : null,
                    ["DNSHostName"] = ipEnabled ? hostName : null,
                    ["Index"] = adapter.Index,
                    ["InterfaceIndex"] = adapter.Index,
                    ["IPAddress"] = ipEnabled ? addresses : null,
                    ["IPEnabled"] = ipEnabled,
                    ["MACAddress"] = MacAddress(MachineRoot.ReadText(Path.Combine(adapter.Dir, "address"))),
                    ["MTU"] = MachineRoot.ReadUInt(Path.Combine(adapter.Dir, "mtu")),
                    ["ServiceName"] = MachineRoot.ReadUevent(Path.Combine(adapter.Dir, "device", "uevent"), "DRIVER"),
                    ["SettingID"] = adapter.Name,
                };
            }
        }

        /// <summary>IPv4 addresses first, then IPv6, as WMI lists them; without a scope suffix.</summary>
        private static string[] Addresses(NetworkInterface nic)
        {
            var unicast = nic.GetIPProperties().UnicastAddresses.Select(u => u.Address).ToList();
            return unicast.Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                .Concat(unicast.Where(a => a.AddressFamily == AddressFamily.InterNetworkV6))
                .Select(a => a.ToString().Split('%')[0])
                .ToArray();
        }

        /// <summary>"02:fc:00:00:00:01" as Windows writes it, "02:FC:00:00:00:01"; null for none.</summary>
        private static string MacAddress(string address)
        {
            if (address == null || address.Split(':').All(b => b == "00")) return null;
            return address.ToUpperInvariant();
        }

        /// <summary>The "domain" line of resolv.conf, else the first "search" entry.</summary>
        private static string DnsDomain(string resolvConf)
        {
            string text = MachineRoot.ReadText(resolvConf);
            if (text == null) return null;
            var lines = text.Split('\n').Select(l => l.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(w => w.Length > 1).ToList();
            var entry = lines.FirstOrDefault(w => w[0] == "domain") ?? lines.FirstOrDefault(w => w[0] == "search");
            return entry?[1];
        }
    }
}
