/*
 * Fills a set of string properties from the WMI class Win32_BaseBoard in the root\CIMV2 namespace,
 * which describes the motherboard. The constructor first sets every property to an empty string
 * and then runs the query at once. Creating an instance therefore performs WMI I/O on the calling
 * thread and can throw. Each returned row overwrites all properties in turn, so the object ends up
 * holding the last row the searcher yields. Nothing re-queries later, so a new instance is needed
 * to see current values.
 */
using System;
using System.Management;

namespace BellaLix.Framework.System
{
    /// <summary>
    /// Each property holds one Win32_BaseBoard field as text, including fields WMI defines as
    /// booleans such as HotSwappable and Removable, so callers must parse them if they need typed
    /// values.
    /// </summary>
    public class BaseBoard
    {
        public string Caption { get; set; }
        public string CreationClassName { get; set; }
        public string Depth { get; set; }
        public string Description { get; set; }
        public string Height { get; set; }
        public string HostingBoard { get; set; }
        public string HotSwappable { get; set; }
        public string InstallDate { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string Name { get; set; }
        public string OtherIdentifyingInfo { get; set; }
        public string PartNumber { get; set; }
        public string PoweredOn { get; set; }
        public string Product { get; set; }
        public string Removable { get; set; }
        public string Replaceable { get; set; }
        public string RequirementsDescription { get; set; }
        public string RequiresDaughterBoard { get; set; }
        public string SerialNumber { get; set; }
        public string SKU { get; set; }
        public string SlotLayout { get; set; }
        public string SpecialRequirements { get; set; }
        public string Status { get; set; }
        public string Tag { get; set; }
        public string Version { get; set; }
        public string Weight { get; set; }
        public string Width { get; set; }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public BaseBoard()
        {
            // The empty strings keep every property non-null when the query returns no rows, since
            // the loop then assigns nothing and these defaults remain.
            Caption = "";
            CreationClassName = "";
            Depth = "";
            Description = "";
            Height = "";
            HostingBoard = "";
            HotSwappable = "";
            InstallDate = "";
            Manufacturer = "";
            Model = "";
            Name = "";
            OtherIdentifyingInfo = "";
            PartNumber = "";
            PoweredOn = "";
            Product = "";
            Removable = "";
            Replaceable = "";
            RequirementsDescription = "";
            RequiresDaughterBoard = "";
            SerialNumber = "";
            SKU = "";
            SlotLayout = "";
            SpecialRequirements = "";
            Status = "";
            Tag = "";
            Version = "";
            Weight = "";
            Width = "";
            // The query runs last, after the defaults, so any value it finds replaces the empty
            // string. If it throws, the exception leaves the constructor and no instance is
            // returned.
            GetBaseBoard();
        }
        /// <summary>
        /// To get mother board details.
        /// </summary>
        private void GetBaseBoard()
        {
            ManagementObjectSearcher mos = null;

            try
            {
                // SELECT * fetches every property the class defines, so each name read in the loop
                // is present on the returned objects.
                mos = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BaseBoard");

                // mos.Get() executes the query, and each pass over its result copies one row into
                // the properties, replacing whatever an earlier row set.
                foreach (ManagementObject mo in mos.Get())
                {
                    // A property name that Win32_BaseBoard does not define would make the indexer
                    // throw ManagementException, so names added here must match the WMI class
                    // exactly.
                    Caption = Utility.Common.ToString(mo["Caption"]);
                    CreationClassName = Utility.Common.ToString(mo["CreationClassName"]);
                    Depth = Utility.Common.ToString(mo["Depth"]);
                    Description = Utility.Common.ToString(mo["Description"]);
                    Height = Utility.Common.ToString(mo["Height"]);
                    HostingBoard = Utility.Common.ToString(mo["HostingBoard"]);
                    HotSwappable = Utility.Common.ToString(mo["HotSwappable"]);
                    InstallDate = Utility.Common.ToString(mo["InstallDate"]);
                    Manufacturer = Utility.Common.ToString(mo["Manufacturer"]);
                    Model = Utility.Common.ToString(mo["Model"]);
                    Name = Utility.Common.ToString(mo["Name"]);
                    OtherIdentifyingInfo = Utility.Common.ToString(mo["OtherIdentifyingInfo"]);
                    PartNumber = Utility.Common.ToString(mo["PartNumber"]);
                    PoweredOn = Utility.Common.ToString(mo["PoweredOn"]);
                    Product = Utility.Common.ToString(mo["Product"]);
                    Removable = Utility.Common.ToString(mo["Removable"]);
                    Replaceable = Utility.Common.ToString(mo["Replaceable"]);
                    RequirementsDescription = Utility.Common.ToString(mo["RequirementsDescription"]);
                    RequiresDaughterBoard = Utility.Common.ToString(mo["RequiresDaughterBoard"]);
                    SerialNumber = Utility.Common.ToString(mo["SerialNumber"]);
                    SKU = Utility.Common.ToString(mo["SKU"]);
                    SlotLayout = Utility.Common.ToString(mo["SlotLayout"]);
                    SpecialRequirements = Utility.Common.ToString(mo["SpecialRequirements"]);
                    Status = Utility.Common.ToString(mo["Status"]);
                    Tag = Utility.Common.ToString(mo["Tag"]);
                    Version = Utility.Common.ToString(mo["Version"]);
                    Weight = Utility.Common.ToString(mo["Weight"]);
                    Width = Utility.Common.ToString(mo["Width"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
