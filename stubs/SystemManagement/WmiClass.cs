// Stand-in for System.Management (Windows Management Instrumentation): the WMI classes this
// stand-in answers, each with the property names WMI's schema gives it and the provider that
// reads its instances from the machine.
using System.Collections.Generic;
using System.Linq;

namespace System.Management
{
    internal sealed class WmiClass
    {
        public string Name;
        public string[] Properties;
        public Func<string, IEnumerable<Dictionary<string, object>>> Instances;

        /// <summary>
        /// Only these four classes resolve: any other name gives null from Find and "Invalid class"
        /// from Get, unlike root\CIMV2 on Windows, which holds hundreds of classes. Each class
        /// lists its full schema, but its provider fills only part of it, so most properties read
        /// as null here, including many that Windows fills in.
        /// </summary>
        private static readonly WmiClass[] Classes =
        {
            new WmiClass
            {
                Name = "Win32_BaseBoard",
                Properties = Split(@"Caption ConfigOptions CreationClassName Depth Description Height HostingBoard
                    HotSwappable InstallDate Manufacturer Model Name OtherIdentifyingInfo PartNumber PoweredOn Product
                    Removable Replaceable RequirementsDescription RequiresDaughterBoard SerialNumber SKU SlotLayout
                    SpecialRequirements Status Tag Version Weight Width"),
                Instances = DmiProvider.BaseBoards,
            },
            new WmiClass
            {
                Name = "Win32_SystemEnclosure",
                Properties = Split(@"AudibleAlarm BreachDescription CableManagementStrategy Caption ChassisTypes
                    CreationClassName CurrentRequiredOrProduced Depth Description HeatGeneration Height HotSwappable
                    InstallDate LockPresent Manufacturer Model Name NumberOfPowerCords OtherIdentifyingInfo PartNumber
                    PoweredOn Removable Replaceable SecurityBreach SecurityStatus SerialNumber ServiceDescriptions
                    ServicePhilosophy SKU SMBIOSAssetTag Status Tag TypeDescriptions Version VisibleAlarm Weight Width"),
                Instances = DmiProvider.SystemEnclosures,
            },
            new WmiClass
            {
                Name = "Win32_DiskDrive",
                Properties = Split(@"Availability BytesPerSector Capabilities CapabilityDescriptions Caption
                    CompressionMethod ConfigManagerErrorCode ConfigManagerUserConfig CreationClassName DefaultBlockSize
                    Description DeviceID ErrorCleared ErrorDescription ErrorMethodology FirmwareRevision Index
                    InstallDate InterfaceType LastErrorCode Manufacturer MaxBlockSize MaxMediaSize MediaLoaded MediaType
                    MinBlockSize Model Name NeedsCleaning NumberOfMediaSupported Partitions PNPDeviceID
                    PowerManagementCapabilities PowerManagementSupported SCSIBus SCSILogicalUnit SCSIPort SCSITargetId
                    SectorsPerTrack SerialNumber Signature Size Status StatusInfo SystemCreationClassName SystemName
                    TotalCylinders TotalHeads TotalSectors TotalTracks TracksPerCylinder"),
                Instances = DiskDriveProvider.DiskDrives,
            },
            new WmiClass
            {
                Name = "Win32_NetworkAdapterConfiguration",
                Properties = Split(@"ArpAlwaysSourceRoute ArpUseEtherSNAP Caption DatabasePath DeadGWDetectEnabled
                    DefaultIPGateway DefaultTOS DefaultTTL Description DHCPEnabled DHCPLeaseExpires DHCPLeaseObtained
                    DHCPServer DNSDomain DNSDomainSuffixSearchOrder DNSEnabledForWINSResolution DNSHostName
                    DNSServerSearchOrder DomainDNSRegistrationEnabled ForwardBufferMemory FullDNSRegistrationEnabled
                    GatewayCostMetric IGMPLevel Index InterfaceIndex IPAddress IPConnectionMetric IPEnabled
                    IPFilterSecurityEnabled IPPortSecurityEnabled IPSecPermitIPProtocols IPSecPermitTCPPorts
                    IPSecPermitUDPPorts IPSubnet IPUseZeroBroadcast IPXAddress IPXEnabled IPXFrameType IPXMediaType
                    IPXNetworkNumber IPXVirtualNetNumber KeepAliveInterval KeepAliveTime MACAddress MTU
                    NumForwardPackets PMTUBHDetectEnabled PMTUDiscoveryEnabled ServiceName SettingID
                    TcpipNetbiosOptions TcpMaxConnectRetransmissions TcpMaxDataRetransmissions TcpNumConnections
                    TcpUseRFC1122UrgentPointer TcpWindowSize WINSEnableLMHostsLookup WINSHostLookupFile
                    WINSPrimaryServer WINSScopeID WINSSecondaryServer"),
                Instances = NetworkAdapterProvider.Configurations,
            },
        };

        public static WmiClass Find(string name)
        {
            return Classes.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        private static string[] Split(string names)
        {
            return names.Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
