/*
 * Reads the WMI class Win32_DiskDrive from root\CIMV2 into string properties when an instance is
 * constructed. The constructor calls GetDiskDriveDetails directly and does no other setup, so the
 * properties start out null. They stay null when the query returns no drives. For every drive the
 * searcher yields, the loop reassigns all properties, so with several physical disks the instance
 * describes only the last one enumerated. Any WMI failure propagates out of the constructor.
 */
using System;
using System.Management;

namespace BellaLix.Framework.System
{
    /// <summary>
    /// Numeric WMI fields such as Size, BytesPerSector and TotalSectors are kept as text, so
    /// arithmetic on them needs parsing first. Parse Size as a 64-bit value: a 2 TB disk reports
    /// about 2,000,398,934,016 bytes, far above Int32's 2,147,483,647.
    /// </summary>
    public class DiskDrive
    {
        public string Availability { get; set; }
        public string BytesPerSector { get; set; }
        public string Caption { get; set; }
        public string CompressionMethod { get; set; }
        public string ConfigManagerErrorCode { get; set; }
        public string ConfigManagerUserConfig { get; set; }
        public string CreationClassName { get; set; }
        public string DefaultBlockSize { get; set; }
        public string Description { get; set; }
        public string DeviceID { get; set; }
        public string ErrorCleared { get; set; }
        public string ErrorDescription { get; set; }
        public string ErrorMethodology { get; set; }
        public string FirmwareRevision { get; set; }
        public string Index { get; set; }
        public string InstallDate { get; set; }
        public string InterfaceType { get; set; }
        public string LastErrorCode { get; set; }
        public string Manufacturer { get; set; }
        public string MaxBlockSize { get; set; }
        public string MaxMediaSize { get; set; }
        public string MediaLoaded { get; set; }
        public string MediaType { get; set; }
        public string MinBlockSize { get; set; }
        public string Model { get; set; }
        public string Name { get; set; }
        public string NeedsCleaning { get; set; }
        public string NumberOfMediaSupported { get; set; }
        public string Partitions { get; set; }
        public string PNPDeviceID { get; set; }
        public string PowerManagementSupported { get; set; }
        public string SCSIBus { get; set; }
        public string SCSILogicalUnit { get; set; }
        public string SCSIPort { get; set; }
        public string SCSITargetId { get; set; }
        public string SectorsPerTrack { get; set; }
        public string SerialNumber { get; set; }
        public string Signature { get; set; }
        public string Size { get; set; }
        public string Status { get; set; }
        public string StatusInfo { get; set; }
        public string SystemCreationClassName { get; set; }
        public string SystemName { get; set; }
        public string TotalCylinders { get; set; }
        public string TotalHeads { get; set; }
        public string TotalSectors { get; set; }
        public string TotalTracks { get; set; }
        public string TracksPerCylinder { get; set; }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DiskDrive()
        {
            // No empty-string defaults are set before this call, unlike BaseBoard, so callers must
            // handle null properties when no drive is returned.
            GetDiskDriveDetails();
        }
        /// <summary>
        /// To get hard disk details.
        /// </summary>
        private void GetDiskDriveDetails()
        {
            ManagementObjectSearcher mos = null;

            try
            {
                // SELECT * returns each property Win32_DiskDrive defines, so the indexer finds
                // every name read in the loop.
                mos = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_DiskDrive");

                // Each ManagementObject is one physical drive, and each pass overwrites the
                // previous drive's values, so only the final drive's data survives the loop.
                foreach (ManagementObject mo in mos.Get())
                {
                    Availability = Utility.Common.ToString(mo["Availability"]);
                    BytesPerSector = Utility.Common.ToString(mo["BytesPerSector"]);
                    Caption = Utility.Common.ToString(mo["Caption"]);
                    CompressionMethod = Utility.Common.ToString(mo["CompressionMethod"]);
                    ConfigManagerErrorCode = Utility.Common.ToString(mo["ConfigManagerErrorCode"]);
                    ConfigManagerUserConfig = Utility.Common.ToString(mo["ConfigManagerUserConfig"]);
                    CreationClassName = Utility.Common.ToString(mo["CreationClassName"]);
                    DefaultBlockSize = Utility.Common.ToString(mo["DefaultBlockSize"]);
                    Description = Utility.Common.ToString(mo["Description"]);
                    DeviceID = Utility.Common.ToString(mo["DeviceID"]);
                    ErrorCleared = Utility.Common.ToString(mo["ErrorCleared"]);
                    ErrorDescription = Utility.Common.ToString(mo["ErrorDescription"]);
                    ErrorMethodology = Utility.Common.ToString(mo["ErrorMethodology"]);
                    FirmwareRevision = Utility.Common.ToString(mo["FirmwareRevision"]);
                    // Index is the drive number WMI assigns, stored as text. It is the field that
                    // shows which of several drives the instance ended up holding.
                    Index = Utility.Common.ToString(mo["Index"]);
                    InstallDate = Utility.Common.ToString(mo["InstallDate"]);
                    InterfaceType = Utility.Common.ToString(mo["InterfaceType"]);
                    LastErrorCode = Utility.Common.ToString(mo["LastErrorCode"]);
                    Manufacturer = Utility.Common.ToString(mo["Manufacturer"]);
                    MaxBlockSize = Utility.Common.ToString(mo["MaxBlockSize"]);
                    MaxMediaSize = Utility.Common.ToString(mo["MaxMediaSize"]);
                    MediaLoaded = Utility.Common.ToString(mo["MediaLoaded"]);
                    MediaType = Utility.Common.ToString(mo["MediaType"]);
                    MinBlockSize = Utility.Common.ToString(mo["MinBlockSize"]);
                    Model = Utility.Common.ToString(mo["Model"]);
                    Name = Utility.Common.ToString(mo["Name"]);
                    NeedsCleaning = Utility.Common.ToString(mo["NeedsCleaning"]);
                    NumberOfMediaSupported = Utility.Common.ToString(mo["NumberOfMediaSupported"]);
                    Partitions = Utility.Common.ToString(mo["Partitions"]);
                    PNPDeviceID = Utility.Common.ToString(mo["PNPDeviceID"]);
                    PowerManagementSupported = Utility.Common.ToString(mo["PowerManagementSupported"]);
                    SCSIBus = Utility.Common.ToString(mo["SCSIBus"]);
                    SCSILogicalUnit = Utility.Common.ToString(mo["SCSILogicalUnit"]);
                    SCSIPort = Utility.Common.ToString(mo["SCSIPort"]);
                    SCSITargetId = Utility.Common.ToString(mo["SCSITargetId"]);
                    SectorsPerTrack = Utility.Common.ToString(mo["SectorsPerTrack"]);
                    SerialNumber = Utility.Common.ToString(mo["SerialNumber"]);
                    Signature = Utility.Common.ToString(mo["Signature"]);
                    // Size is in bytes and is roughly TotalCylinders × TracksPerCylinder ×
                    // SectorsPerTrack × BytesPerSector. For example, 100 × 255 × 63 × 512 gives
                    // 822,528,000, so it can be a little below the full capacity.
                    Size = Utility.Common.ToString(mo["Size"]);
                    Status = Utility.Common.ToString(mo["Status"]);
                    StatusInfo = Utility.Common.ToString(mo["StatusInfo"]);
                    SystemCreationClassName = Utility.Common.ToString(mo["SystemCreationClassName"]);
                    SystemName = Utility.Common.ToString(mo["SystemName"]);
                    TotalCylinders = Utility.Common.ToString(mo["TotalCylinders"]);
                    TotalHeads = Utility.Common.ToString(mo["TotalHeads"]);
                    TotalSectors = Utility.Common.ToString(mo["TotalSectors"]);
                    TotalTracks = Utility.Common.ToString(mo["TotalTracks"]);
                    TracksPerCylinder = Utility.Common.ToString(mo["TracksPerCylinder"]);     
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows the caught exception with its original stack trace, so
                // this catch only passes the failure on to the constructor's caller.
                throw;
            }
        }
    }
}
