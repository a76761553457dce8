/*
 * Loads the IP configuration of network adapters from the WMI class
 * Win32_NetworkAdapterConfiguration as soon as an instance is built. The query keeps only adapters
 * with IP enabled. The loop reassigns the properties for each adapter, so on a machine with
 * several such adapters the object reflects the last row returned. Scalar fields are stored as
 * text through Utility.Common.ToString, while IPAddress keeps WMI's array form. No defaults are
 * set before the query, so with no IP-enabled adapter every property remains null.
 */
using System;
using System.Management;

namespace BellaLix.Framework.System
{
    /// <summary>
    /// The string[] properties mirror WMI fields that can hold several values. For example, one
    /// adapter can list both an IPv4 and an IPv6 address in IPAddress.
    /// </summary>
    public class NetworkAdapterConfiguration
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public string SettingID { get; set; }
        public string ArpAlwaysSourceRoute { get; set; }
        public string ArpUseEtherSNAP { get; set; }
        public string DatabasePath { get; set; }
        public string DeadGWDetectEnabled { get; set; }
        public string[] DefaultIPGateway { get; set; }
        public string DefaultTOS { get; set; }
        public string DefaultTTL { get; set; }
        public string DHCPEnabled { get; set; }
        public string DHCPLeaseExpires { get; set; }
        public string DHCPLeaseObtained { get; set; }
        public string DHCPServer { get; set; }
        public string DNSDomain { get; set; }
        public string[] DNSDomainSuffixSearchOrder { get; set; }
        public string DNSEnabledForWINSResolution { get; set; }
        public string DNSHostName { get; set; }
        public string[] DNSServerSearchOrder { get; set; }
        public string DomainDNSRegistrationEnabled { get; set; }
        public string ForwardBufferMemory { get; set; }
        public string FullDNSRegistrationEnabled { get; set; }
        public string[] GatewayCostMetric { get; set; }
        public string IGMPLevel { get; set; }
        public string Index { get; set; }
        public string InterfaceIndex { get; set; }
        public string[] IPAddress { get; set; }
        public string IPConnectionMetric { get; set; }
        public string IPEnabled { get; set; }
        public string IPFilterSecurityEnabled { get; set; }
        public string IPPortSecurityEnabled { get; set; }
        public string[] IPSecPermitIPProtocols { get; set; }
        public string[] IPSecPermitTCPPorts { get; set; }
        public string[] IPSecPermitUDPPorts { get; set; }
        public string[] IPSubnet { get; set; }
        public string IPUseZeroBroadcast { get; set; }
        public string IPXAddress { get; set; }
        public string IPXEnabled { get; set; }
        public string[] IPXFrameType { get; set; }
        public string IPXMediaType { get; set; }
        public string[] IPXNetworkNumber { get; set; }
        public string IPXVirtualNetNumber { get; set; }
        public string KeepAliveInterval { get; set; }
        public string KeepAliveTime { get; set; }
        public string MACAddress { get; set; }
        public string MTU { get; set; }
        public string NumForwardPackets { get; set; }
        public string PMTUBHDetectEnabled { get; set; }
        public string PMTUDiscoveryEnabled { get; set; }
        public string ServiceName { get; set; }
        public string TcpipNetbiosOptions { get; set; }
        public string TcpMaxConnectRetransmissions { get; set; }
        public string TcpMaxDataRetransmissions { get; set; }
        public string TcpNumConnections { get; set; }
        public string TcpUseRFC1122UrgentPointer { get; set; }
        public string TcpWindowSize { get; set; }
        public string WINSEnableLMHostsLookup { get; set; }
        public string WINSHostLookupFile { get; set; }
        public string WINSPrimaryServer { get; set; }
        public string WINSScopeID { get; set; }
        public string WINSSecondaryServer { get; set; }
        /// <summary>
        /// To get network adapter configuration.
        /// </summary>
        public NetworkAdapterConfiguration()
        {
            // All the work happens in this constructor call, so a WMI failure surfaces as an
            // exception from the new expression itself.
            GetNetworkAdapterConfiguration();
        }
        /// <summary>
        /// Runs the filtered query and copies each matching adapter's scalar fields as text and
        /// IPAddress as an array, one loop pass per adapter.
        /// </summary>
        private void GetNetworkAdapterConfiguration()
        {
            ManagementObjectSearcher mos = null;

            try
            {
                // The WHERE IPEnabled=True clause filters on the WMI side, so adapters without IP
                // enabled never reach the loop. Without it, such adapters would also pass through
                // the loop and could end up as the last row kept.
                mos = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled=True");

                // Each iteration replaces the previous adapter's values, so with two IP-enabled
                // adapters A then B, every property ends up describing B.
                foreach (ManagementObject mo in mos.Get())
                {
                    Caption = Utility.Common.ToString(mo["Caption"]);
                    Description = Utility.Common.ToString(mo["Description"]);
                    SettingID = Utility.Common.ToString(mo["SettingID"]);
                    ArpAlwaysSourceRoute = Utility.Common.ToString(mo["ArpAlwaysSourceRoute"]);
                    ArpUseEtherSNAP = Utility.Common.ToString(mo["ArpUseEtherSNAP"]);
                    DatabasePath = Utility.Common.ToString(mo["DatabasePath"]);
                    DeadGWDetectEnabled = Utility.Common.ToString(mo["DeadGWDetectEnabled"]);
                    DefaultTOS = Utility.Common.ToString(mo["DefaultTOS"]);
                    DefaultTTL = Utility.Common.ToString(mo["DefaultTTL"]);
                    DHCPEnabled = Utility.Common.ToString(mo["DHCPEnabled"]);
                    // WMI returns the DHCP lease times as DMTF datetime strings, not DateTime
                    // values. ManagementDateTimeConverter in System.Management parses that form
                    // when a DateTime is needed.
                    DHCPLeaseExpires = Utility.Common.ToString(mo["DHCPLeaseExpires"]);
                    DHCPLeaseObtained = Utility.Common.ToString(mo["DHCPLeaseObtained"]);
                    DHCPServer = Utility.Common.ToString(mo["DHCPServer"]);
                    DNSDomain = Utility.Common.ToString(mo["DNSDomain"]);
                    DNSEnabledForWINSResolution = Utility.Common.ToString(mo["DNSEnabledForWINSResolution"]);
                    DNSHostName = Utility.Common.ToString(mo["DNSHostName"]);
                    DomainDNSRegistrationEnabled = Utility.Common.ToString(mo["DomainDNSRegistrationEnabled"]);
                    ForwardBufferMemory = Utility.Common.ToString(mo["ForwardBufferMemory"]);
                    FullDNSRegistrationEnabled = Utility.Common.ToString(mo["FullDNSRegistrationEnabled"]);
                    IGMPLevel = Utility.Common.ToString(mo["IGMPLevel"]);
                    Index = Utility.Common.ToString(mo["Index"]);
                    InterfaceIndex = Utility.Common.ToString(mo["InterfaceIndex"]);
                    // This is a direct cast rather than ToString because WMI boxes the value as
                    // string[]. A null value, meaning no address, casts to null without throwing,
                    // while any other runtime type would throw InvalidCastException.
                    IPAddress = (string[])mo["IPAddress"];
                    IPConnectionMetric = Utility.Common.ToString(mo["IPConnectionMetric"]);
                    // Because of the WHERE filter, this value always comes from a row whose
                    // IPEnabled is true.
                    IPEnabled = Utility.Common.ToString(mo["IPEnabled"]);
                    IPFilterSecurityEnabled = Utility.Common.ToString(mo["IPFilterSecurityEnabled"]);
                    IPPortSecurityEnabled = Utility.Common.ToString(mo["IPPortSecurityEnabled"]);
                    IPUseZeroBroadcast = Utility.Common.ToString(mo["IPUseZeroBroadcast"]);
                    IPXAddress = Utility.Common.ToString(mo["IPXAddress"]);
                    IPXEnabled = Utility.Common.ToString(mo["IPXEnabled"]);
                    IPXMediaType = Utility.Common.ToString(mo["IPXMediaType"]);
                    IPXVirtualNetNumber = Utility.Common.ToString(mo["IPXVirtualNetNumber"]);
                    KeepAliveInterval = Utility.Common.ToString(mo["KeepAliveInterval"]);
                    KeepAliveTime = Utility.Common.ToString(mo["KeepAliveTime"]);
                    MACAddress = Utility.Common.ToString(mo["MACAddress"]);
                    MTU = Utility.Common.ToString(mo["MTU"]);
                    NumForwardPackets = Utility.Common.ToString(mo["NumForwardPackets"]);
                    PMTUBHDetectEnabled = Utility.Common.ToString(mo["PMTUBHDetectEnabled"]);
                    PMTUDiscoveryEnabled = Utility.Common.ToString(mo["PMTUDiscoveryEnabled"]);
                    ServiceName = Utility.Common.ToString(mo["ServiceName"]);
                    TcpipNetbiosOptions = Utility.Common.ToString(mo["TcpipNetbiosOptions"]);
                    TcpMaxConnectRetransmissions = Utility.Common.ToString(mo["TcpMaxConnectRetransmissions"]);
                    TcpMaxDataRetransmissions = Utility.Common.ToString(mo["TcpMaxDataRetransmissions"]);
                    TcpNumConnections = Utility.Common.ToString(mo["TcpNumConnections"]);
                    TcpUseRFC1122UrgentPointer = Utility.Common.ToString(mo["TcpUseRFC1122UrgentPointer"]);
                    TcpWindowSize = Utility.Common.ToString(mo["TcpWindowSize"]);
                    WINSEnableLMHostsLookup = Utility.Common.ToString(mo["WINSEnableLMHostsLookup"]);
                    WINSHostLookupFile = Utility.Common.ToString(mo["WINSHostLookupFile"]);
                    WINSPrimaryServer = Utility.Common.ToString(mo["WINSPrimaryServer"]);
                    WINSScopeID = Utility.Common.ToString(mo["WINSScopeID"]);
                    WINSSecondaryServer = Utility.Common.ToString(mo["WINSSecondaryServer"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
