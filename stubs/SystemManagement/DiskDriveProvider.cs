// Stand-in for System.Management (Windows Management Instrumentation): Win32_DiskDrive, one
// instance for each disk in /sys/block that sits on a device (loop, zram and other virtual block
// devices have none; optical drives, SCSI type 5, are Win32_CDROMDrive), numbered in name order.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace System.Management
{
    internal static class DiskDriveProvider
    {
        public static IEnumerable<Dictionary<string, object>> DiskDrives(string root)
        {
            string blockDir = MachineRoot.Combine(root, "sys/block");
            if (!Directory.Exists(blockDir)) yield break;

            var disks = Directory.GetFileSystemEntries(blockDir)
                .Where(d => Directory.Exists(Path.Combine(d, "device")))
                .Where(d => MachineRoot.ReadText(Path.Combine(d, "device", "type")) != "5")
                .OrderBy(d => Path.GetFileName(d), StringComparer.Ordinal)
                .ToList();

            for (int i = 0; i < disks.Count; i++)
            {
                string disk = disks[i], device = Path.Combine(disk, "device");
                string name = Path.GetFileName(disk);
                string model = MachineRoot.ReadText(Path.Combine(device, "model"));
                string deviceId = @"\\.\PHYSICALDRIVE" + i;
                // sysfs gives the size in 512-byte units whatever the disk's sector size.
                ulong? size = MachineRoot.ReadText(Path.Combine(disk, "size")) is string s && ulong.TryParse(s, out ulong units) ? units * 512 : (ulong?)null;
                uint? sectorSize = MachineRoot.ReadUInt(Path.Combine(disk, "queue", "logical_block_size"));
                bool removable = MachineRoot.ReadText(Path.Combine(disk, "removable")) == "1";
                string path = RealPath(device);

                // Size and TotalSectors here are the whole capacity, whereas Windows derives both
                // from a cylinder, head and sector geometry and so usually reports a little less;
                // geometry properties such as TotalCylinders and SectorsPerTrack stay null here.
                var values = new Dictionary<string, object>
                {
                    ["BytesPerSector"] = sectorSize,
                    ["Caption"] = model ?? name,
                    ["CreationClassName"] = "Win32_DiskDrive",
                    ["Description"] = "Disk drive",
                    ["DeviceID"] = deviceId,
                    ["FirmwareRevision"] = MachineRoot.ReadText(Path.Combine(device, "rev")) ?? MachineRoot.ReadText(Path.Combine(device, "firmware_rev")),
                    ["Index"] = (uint)i,
                    ["InterfaceType"] = InterfaceType(path),
                    ["Manufacturer"] = MachineRoot.ReadText(Path.Combine(device, "vendor")),
                    ["MediaLoaded"] = size > 0,
                    ["MediaType"] = removable ? "Removable Media" : "Fixed hard disk media",
                    ["Model"] = model,
                    ["Name"] = deviceId,
                    ["Partitions"] = (uint)Directory.GetDirectories(disk).Count(p => File.Exists(Path.Combine(p, "partition"))),
                    ["SerialNumber"] = MachineRoot.ReadText(Path.Combine(disk, "serial")) ?? MachineRoot.ReadText(Path.Combine(device, "serial")),
                    ["Size"] = size,
                    ["SystemCreationClassName"] = "Win32_ComputerSystem",
                    ["SystemName"] = Environment.MachineName,
                    ["TotalSectors"] = size.HasValue && sectorSize > 0 ? size / sectorSize : null,
                };

                // A SCSI disk's device folder is named host:channel:target:lun.
                Match scsi = Regex.Match(Path.GetFileName(path), @"^(\d+):(\d+):(\d+):(\d+)$");
                // Windows also gives NVMe disks these four SCSI values. Here only a disk whose
                // device folder has the four-number name gets them, so NVMe and virtio disks keep
                // them null.
                if (scsi.Success)
                {
                    values["SCSIPort"] = ushort.Parse(scsi.Groups[1].Value);
                    values["SCSIBus"] = uint.Parse(scsi.Groups[2].Value);
                    values["SCSITargetId"] = ushort.Parse(scsi.Groups[3].Value);
                    values["SCSILogicalUnit"] = ushort.Parse(scsi.Groups[4].Value);
                }
                yield return values;
            }
        }

        /// <summary>How Windows names the bus the disk hangs on, read from the device's sysfs path.</summary>
        private static string InterfaceType(string devicePath)
        {
            int at = devicePath.IndexOf("/devices/", StringComparison.Ordinal);
            if (at < 0) return null;
            string p = devicePath.Substring(at);
            if (p.Contains("/usb")) return "USB";
            if (p.Contains("/ata")) return "IDE";
            if (p.Contains("/nvme") || p.Contains("/virtio") || p.Contains("/host")) return "SCSI";
            return null;
        }

        [DllImport("libc", EntryPoint = "realpath")]
        private static extern IntPtr realpath(string path, IntPtr resolved);

        [DllImport("libc", EntryPoint = "free")]
        private static extern void free(IntPtr pointer);

        /// <summary>The device link resolved to its place in /sys/devices; the path itself when it is no link.</summary>
        private static string RealPath(string path)
        {
            try
            {
                IntPtr resolved = realpath(path, IntPtr.Zero);
                if (resolved == IntPtr.Zero) return path;
                try { return Marshal.PtrToStringAnsi(resolved); }
                finally { free(resolved); }
            }
            catch (DllNotFoundException) { return path; }
            catch (EntryPointNotFoundException) { return path; }
        }
    }
}
