/*
 * Reads chassis details of the local machine from WMI and exposes them as 33 string properties.
 * Construction sets every property to an empty string and then queries Win32_SystemEnclosure, so a
 * new instance is already filled and needs no further call. When the query yields no rows the
 * properties stay empty; when it yields several, each row overwrites the one before, so the last
 * row's values remain. A WMI failure leaves the constructor as an exception, so the caller never
 * receives a partly filled object.
 */
using BellaLix.Utility;
using System;
using System.Management;

namespace BellaLix.Framework.System
{
    public class SystemEnclosure
    {
        /// <summary>
        /// Every value is kept as text whatever its WMI type, so numbers, flags and dates arrive as
        /// the strings that Common.ToString produces.
        /// </summary>
        public string AudibleAlarm { get; set; }
        public string BreachDescription { get; set; }
        public string CableManagementStrategy { get; set; }
        public string Caption { get; set; }
        public string CreationClassName { get; set; }
        public string CurrentRequiredOrProduced { get; set; }
        public string Depth { get; set; }
        public string Description { get; set; }
        public string HeatGeneration { get; set; }
        public string Height { get; set; }
        public string HotSwappable { get; set; }
        public string InstallDate { get; set; }
        public string LockPresent { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string Name { get; set; }
        public string NumberOfPowerCords { get; set; }
        public string OtherIdentifyingInfo { get; set; }
        public string PartNumber { get; set; }
        public string PoweredOn { get; set; }
        public string Removable { get; set; }
        public string Replaceable { get; set; }
        public string SecurityBreach { get; set; }
        public string SecurityStatus { get; set; }
        public string SerialNumber { get; set; }
        public string SKU { get; set; }
        public string SMBIOSAssetTag { get; set; }
        public string Status { get; set; }
        public string Tag { get; set; }
        public string Version { get; set; }
        public string VisibleAlarm { get; set; }
        public string Weight { get; set; }
        public string Width { get; set; }

        public SystemEnclosure()
        {
            // These defaults must come before the query, because moving them after it would wipe
            // the values it just read.
            AudibleAlarm = "";
            BreachDescription = "";
            CableManagementStrategy = "";
            Caption = "";
            CreationClassName = "";
            CurrentRequiredOrProduced = "";
            Depth = "";
            Description = "";
            HeatGeneration = "";
            Height = "";
            HotSwappable = "";
            InstallDate = "";
            LockPresent = "";
            Manufacturer = "";
            Model = "";
            Name = "";
            NumberOfPowerCords = "";
            OtherIdentifyingInfo = "";
            PartNumber = "";
            PoweredOn = "";
            Removable = "";
            Replaceable = "";
            SecurityBreach = "";
            SecurityStatus = "";
            SerialNumber = "";
            SKU = "";
            SMBIOSAssetTag = "";
            Status = "";
            Tag = "";
            Version = "";
            VisibleAlarm = "";
            Weight = "";
            Width = "";

            // The query runs inside the constructor, so each new instance costs a separate WMI
            // round trip.
            GetSystemEnclosure();
        }

        private void GetSystemEnclosure()
        {
            ManagementObjectSearcher searcher = null;

            try
            {
                // SELECT * asks for all properties of each Win32_SystemEnclosure instance in
                // root\CIMV2; the query is executed by Get below, not by this constructor.
                searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_SystemEnclosure");

                // Each pass assigns all 33 properties, so a later row fully replaces an earlier
                // one; with no rows the body never runs.
                foreach (ManagementObject item in searcher.Get())
                {
                    // item[name] gives the raw WMI value as an object, which may be null or not a
                    // string, so how such values render is decided by Common.ToString and not by
                    // this class.
                    AudibleAlarm = Common.ToString(item["AudibleAlarm"]);
                    BreachDescription = Common.ToString(item["BreachDescription"]);
                    CableManagementStrategy = Common.ToString(item["CableManagementStrategy"]);
                    Caption = Common.ToString(item["Caption"]);
                    CreationClassName = Common.ToString(item["CreationClassName"]);
                    CurrentRequiredOrProduced = Common.ToString(item["CurrentRequiredOrProduced"]);
                    Depth = Common.ToString(item["Depth"]);
                    Description = Common.ToString(item["Description"]);
                    HeatGeneration = Common.ToString(item["HeatGeneration"]);
                    Height = Common.ToString(item["Height"]);
                    HotSwappable = Common.ToString(item["HotSwappable"]);
                    InstallDate = Common.ToString(item["InstallDate"]);
                    LockPresent = Common.ToString(item["LockPresent"]);
                    Manufacturer = Common.ToString(item["Manufacturer"]);
                    Model = Common.ToString(item["Model"]);
                    Name = Common.ToString(item["Name"]);
                    NumberOfPowerCords = Common.ToString(item["NumberOfPowerCords"]);
                    OtherIdentifyingInfo = Common.ToString(item["OtherIdentifyingInfo"]);
                    PartNumber = Common.ToString(item["PartNumber"]);
                    PoweredOn = Common.ToString(item["PoweredOn"]);
                    Removable = Common.ToString(item["Removable"]);
                    Replaceable = Common.ToString(item["Replaceable"]);
                    SecurityBreach = Common.ToString(item["SecurityBreach"]);
                    SecurityStatus = Common.ToString(item["SecurityStatus"]);
                    SerialNumber = Common.ToString(item["SerialNumber"]);
                    SKU = Common.ToString(item["SKU"]);
                    SMBIOSAssetTag = Common.ToString(item["SMBIOSAssetTag"]);
                    Status = Common.ToString(item["Status"]);
                    Tag = Common.ToString(item["Tag"]);
                    Version = Common.ToString(item["Version"]);
                    VisibleAlarm = Common.ToString(item["VisibleAlarm"]);
                    Weight = Common.ToString(item["Weight"]);
                    Width = Common.ToString(item["Width"]);
                }
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object to the constructor's caller; its stack
                // trace then starts from this method.
                throw ex;
            }
        }
    }
}
