// Stand-in for System.Management (Windows Management Instrumentation): Win32_BaseBoard and
// Win32_SystemEnclosure, read from the SMBIOS fields the kernel shows in /sys/class/dmi/id
// (board_* and chassis_*). A machine without them (no SMBIOS) has no instance.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    internal static class DmiProvider
    {
        public static IEnumerable<Dictionary<string, object>> BaseBoards(string root)
        {
            string dmi = MachineRoot.Combine(root, "sys/class/dmi/id");
            // sysfs lets only root read board_serial (and chassis_serial below), so for any other
            // user SerialNumber is null here, whereas WMI on Windows reports it to ordinary users.
            var fields = Read(dmi, "board_vendor", "board_name", "board_version", "board_serial");
            if (fields.Values.All(v => v == null)) yield break;

            // WMI names the SMBIOS type 2 structure "Base Board"; the board running this code is on.
            yield return new Dictionary<string, object>
            {
                ["Caption"] = "Base Board",
                ["CreationClassName"] = "Win32_BaseBoard",
                ["Description"] = "Base Board",
                ["Manufacturer"] = fields["board_vendor"],
                ["Name"] = "Base Board",
                ["PoweredOn"] = true,
                ["Product"] = fields["board_name"],
                ["SerialNumber"] = fields["board_serial"],
                ["Tag"] = "Base Board",
                ["Version"] = fields["board_version"],
            };
        }

        public static IEnumerable<Dictionary<string, object>> SystemEnclosures(string root)
        {
            string dmi = MachineRoot.Combine(root, "sys/class/dmi/id");
            var fields = Read(dmi, "chassis_vendor", "chassis_type", "chassis_version", "chassis_serial", "chassis_asset_tag");
            if (fields.Values.All(v => v == null)) yield break;

            ushort type;
            yield return new Dictionary<string, object>
            {
                ["Caption"] = "System Enclosure",
                ["ChassisTypes"] = ushort.TryParse(fields["chassis_type"], out type) ? new[] { type } : null,
                ["CreationClassName"] = "Win32_SystemEnclosure",
                ["Description"] = "System Enclosure",
                ["Manufacturer"] = fields["chassis_vendor"],
                ["Name"] = "System Enclosure",
                ["PoweredOn"] = true,
                ["SerialNumber"] = fields["chassis_serial"],
                ["SMBIOSAssetTag"] = fields["chassis_asset_tag"],
                ["Tag"] = "System Enclosure 0",
                ["Version"] = fields["chassis_version"],
            };
        }

        private static Dictionary<string, string> Read(string folder, params string[] names)
        {
            return names.ToDictionary(n => n, n => MachineRoot.ReadText(Path.Combine(folder, n)));
        }
    }
}
