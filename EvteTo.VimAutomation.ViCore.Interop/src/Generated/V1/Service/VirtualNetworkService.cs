using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface VirtualNetworkService
   {
      /// <summary>
      /// Sends one "modify" network update that does three things at once: detaches the given
      /// physical NICs from proxy switches and other virtual switches, adds them to this switch,
      /// and optionally moves virtual NICs. Batching these into one call keeps a NIC from being
      /// claimed by two switches between calls.
      /// </summary>
      void AddVirtualSwitchPhysicalNetworkAdapter(IList<PhysicalNicInterop> physicalNics, IList<HostVirtualNicInterop> virtualNics, IList<VirtualPortGroupInterop> virtualPortgroups, VirtualSwitchInterop virtualSwitch);

      IEnumerable<DistributedSwitchInterop> GetDVS(VMHostInterop host);

      DistributedPortGroupInterop GetDistributedPortgroupById(string id);

      DistributedSwitchInterop GetDistributedSwitchById(string id);

      /// <summary>Get the list of virtual network adapters that connect to the given distributed portgroup.</summary>
      /// <param name="portgroup">The portgroup that virtual network adapters connect to.</param>
      IEnumerable<NetworkAdapterInterop> GetNetworkAdapterByDistributedPortgroup(DistributedPortGroupInterop portgroup);

      IEnumerable<NetworkAdapterInterop> GetNetworkAdapterByStandardPortgroup(VirtualPortGroupInterop portgroup);

      NicTeamingVirtualPortGroupPolicyInterop GetNicTeamingPolicy(VirtualPortGroupInterop virtualPortGroup);

      /// <summary>
      /// Gets NIC teaming policy for the specified virtual switch.
      /// </summary>
      /// <param name="virtualSwitch">The virtual switch, for which the policy will be gotten.</param>
      /// <returns>The NIC teaming policy for the specified virtual switch.</returns>
      NicTeamingVirtualSwitchPolicyInterop GetNicTeamingPolicy(VirtualSwitchInterop virtualSwitch);

      VirtualSwitchSecurityPolicyInterop GetSecurityPolicy(VirtualSwitchInterop virtualSwitch);

      VirtualPortGroupSecurityPolicyInterop GetSecurityPolicy(VirtualPortGroupInterop virtualPortGroup);

      /// <summary>VMHost Physical Network Adapter Management</summary>
      HostNicInterop[] GetVMHostNetworkAdapter(VMHostInterop host, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id);

      HostNicInterop[] GetVMHostNetworkAdapter(DistributedSwitchInterop distributedSwitch, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id);

      HostNicInterop[] GetVMHostNetworkAdapter(VirtualSwitchBaseInterop virtualSwitch, IList<VirtualPortGroupBaseInterop> portGroup, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id);

      HostNicInterop[] GetVMHostNetworkAdapter(VirtualSwitchBaseInterop virtualSwitch, IList<VirtualPortGroupBaseInterop> portGroup, IList<VMHostInterop> vmHost, bool retrievePhysical, bool retrieveConsole, bool retrieveVmKernel, string[] name, string[] id);

      IEnumerable<VirtualMachineInterop> GetVirtualMachineByDistributedPortgroup(DistributedPortGroupInterop portgroup);

      IEnumerable<VirtualMachineInterop> GetVirtualMachineByStandardPortgroup(VirtualPortGroupInterop portgroup);

      IEnumerable<VirtualPortGroupBaseInterop> GetVirtualPortGroup(string[] nameList, string[] idList, List<VIObjectInterop> containerList, bool standard, bool distributed, IList<TagInterop> tagList);

      IEnumerable<VirtualPortGroupBaseInterop> GetVirtualPortGroup(string[] nameList, string[] idList, List<VIObjectInterop> containerList, bool standard, bool distributed);

      IEnumerable<VirtualPortGroupBaseInterop> GetVirtualPortGroup(List<string> simpleIdList, List<VIObjectInterop> containerList, bool standard, bool distributed);

      IEnumerable<VirtualPortGroupInterop> GetVirtualPortGroup(VirtualMachineInterop vm);

      IEnumerable<VirtualPortGroupInterop> GetVirtualPortGroup(VMHostInterop vmHost);

      IEnumerable<VirtualPortGroupInterop> GetVirtualPortGroup(VirtualSwitchInterop virtualSwitch, string name);

      VirtualPortGroupInterop GetVirtualPortGroup(string uid);

      IEnumerable<VirtualPortGroupInterop> GetVirtualPortGroup(string virtualSwitchKey, string networkSystemId, string hostId, string name);

      /// <summary>
      /// Retrieves virtual port group by network id
      /// </summary>
      /// <param name="id">network id</param>
      IEnumerable<VirtualPortGroupBaseInterop> GetVirtualPortgroupBaseByNetworkId(string id);

      IEnumerable<VirtualSwitchInterop> GetVirtualSwitch(VMHostInterop host);

      IEnumerable<VirtualSwitchInterop> GetVirtualSwitch(VirtualMachineInterop vm);

      IEnumerable<VirtualSwitchBaseInterop> GetVirtualSwitch(string[] nameList, string[] idList, List<VIObjectInterop> containerList, bool standard, bool distributed);

      IEnumerable<VirtualSwitchBaseInterop> GetVirtualSwitch(List<string> simpleIdList, List<VIObjectInterop> containerList, bool standard, bool distributed);

      /// <summary>
      /// Retrieves host network information via the VimService
      /// </summary>
      /// <param name="host">VMHost object</param>
      /// <returns>The host network information</returns>
      VMHostNetworkInfoInterop GetVmHostNetwork(VMHostInterop host);

      HostNicInterop MoveVirtualNetworkAdapter(HostVirtualNicInterop virtualNic, VirtualPortGroupBase distributedPortGroup);

      HostVirtualNicInterop NewVMHostNetworkAdapter(VMHostInterop host, string portGroupName, string portKey, VirtualSwitchBaseInterop virtualSwitch, string ipAddress, string subnetMask, string macAddress, int? mtu, bool isConsoleNic, bool? useForVMotion, bool? faultToleranceLoggingEnabled, bool? ipv6ThroughDhcp, bool? automaticIPv6, string[] ipv6, bool? managementTrafficEnabled);

      /// <summary>
      /// Creates a host adapter on a standard or distributed switch, then applies traffic-type and
      /// storage settings. Failures in those follow-up settings are only reported, so the new
      /// adapter is still returned.
      /// </summary>
      HostVirtualNicInterop NewVMHostNetworkAdapter(VMHostInterop host, string portGroupName, string portKey, VirtualSwitchBaseInterop virtualSwitch, string ipAddress, string subnetMask, string macAddress, int? mtu, bool isConsoleNic, bool? useForVMotion, bool? faultToleranceLoggingEnabled, bool? ipv6ThroughDhcp, bool? automaticIPv6, string[] ipv6, bool? managementTrafficEnabled, bool? vsanTrafficEnabled);

      VirtualPortGroupInterop NewVirtualPortGroup(VirtualSwitchInterop virtualSwitch, string name, int? vLanId);

      /// <summary>VMHost Virtual Switch Management</summary>
      VirtualSwitchInterop NewVirtualSwitch(VMHostInterop host, string name, int numPorts, string[] nicList, int? mtu);

      VirtualSwitchInterop NewVirtualSwitch(VMHostInterop host, string name, int? numPorts, string[] nicList, int? mtu);

      void RemoveVirtualPortGroup(VirtualPortGroupInterop virtualPortGroup);

      void RemoveVirtualSwitch(VirtualSwitchInterop vswitch);

      /// <summary>
      /// Detaches the adapter from the standard switch that lists its Id in Pnic. Throws
      /// InvalidArgument when no switch lists it or when that switch has no bond bridge.
      /// </summary>
      void RemoveVirtualSwitchPhysicalNetworkAdapter(PhysicalNicInterop physicalNic);

      void RemoveVmHostNetworkAdapter(HostVirtualNicInterop hostVirtualNic);

      NicTeamingPolicyInterop SetNicTeamingVirtualPortGroupPolicy(NicTeamingVirtualPortGroupPolicyInterop policy, LoadBalancingPolicy? balancingPolicy, NetworkFailoverDetectionPolicy? failoverDetectionPolicy, bool? notifySwitches, bool? failbackEnabled, IList<PhysicalNicInterop> makeNicActive, IList<PhysicalNicInterop> makeNicStandby, IList<PhysicalNicInterop> makeNicUnused, bool? inheritFailback, bool? inheritFailoverOrder, bool? inheritLoadBalancingPolicy, bool? inheritNetworkFailoverDetectionPolicy, bool? inheritNotifySwitches);

      NicTeamingPolicyInterop SetNicTeamingVirtualSwitchPolicy(NicTeamingVirtualSwitchPolicyInterop policy, LoadBalancingPolicy? balancingPolicy, NetworkFailoverDetectionPolicy? failoverDetectionPolicy, int? beaconInterval, bool? notifySwitches, bool? failbackEnabled, IList<PhysicalNicInterop> makeNicActive, IList<PhysicalNicInterop> makeNicStandby, IList<PhysicalNicInterop> makeNicUnused);

      PhysicalNicInterop SetVMHostNetworkAdapter(PhysicalNicInterop nic, bool? isDuplex, int? bitRatePerSecMb);

      HostVirtualNicInterop SetVMHostNetworkAdapter(HostVirtualNicInterop nic, string ipAddress, string subnetMask, string macAddress, int? mtu, bool useDhcp, bool? useForVMotion, bool? faultToleranceLoggingEnabled, bool? ipv6ThroughDhcp, bool? automaticIPv6, string[] ipv6, bool? ipv6Enabled, bool? managementTrafficEnabled);

      HostVirtualNicInterop SetVMHostNetworkAdapter(HostVirtualNicInterop nic, string ipAddress, string subnetMask, string macAddress, int? mtu, bool useDhcp, bool? useForVMotion, bool? faultToleranceLoggingEnabled, bool? ipv6ThroughDhcp, bool? automaticIPv6, string[] ipv6, bool? ipv6Enabled, bool? managementTrafficEnabled, bool? vsanTrafficEnabled);

      VirtualPortGroupInterop SetVirtualPortGroup(VirtualPortGroupInterop virtualPortGroup, string name, int? vLanId);

      /// <summary>
      /// Sets the security policies in the specified virtual switch portgroup networking policy.
      /// </summary>
      /// <param name="policy">The security policy that will be changed.</param>
      /// <param name="allowPromiscuous">If true - the virtual switch ports would receive all packets
      /// even they are not meant for them (sniffing mode).
      /// If false - overrides any virtual switch specific policy and forces the portgroup points
      /// to receive only the packets meant for them.</param>
      /// <param name="forgedTransmits">If true - causes the virtual switch port members of
      /// the portgroup to not compare the source address of their frames with their MAC address.</param>
      /// <param name="macChanges">If true – causes the virtual switch port members of the portgroup
      /// allow their effective MAC addresses to differ from the configured ones.</param>
      /// <param name="allowPromiscuousInherited">the value to indicate that the policy is inherited from the switch</param>
      /// <param name="forgedTransmitsInherited">the value to indicate that the policy is inherited from the switch</param>
      /// <param name="macChangesInherited">the value to indicate that the policy is inherited from the switch</param>
      /// <returns>The security policy.</returns>
      VirtualPortGroupSecurityPolicyInterop SetVirtualPortgroupSecurityPolicy(VirtualPortGroupSecurityPolicyInterop policy, bool? allowPromiscuous, bool? forgedTransmits, bool? macChanges, bool? allowPromiscuousInherited, bool? forgedTransmitsInherited, bool? macChangesInherited);

      VirtualSwitchInterop SetVirtualSwitch(VirtualSwitchInterop virtualSwitch, int? numPorts, string[] nicList, int? mtu);

      /// <summary>
      /// Sets the security policies in the specified virtual switches networking policy.
      /// </summary>
      /// <param name="policy">The security policy that will be changed.</param>
      /// <param name="allowPromiscuous">If true - the virtual switch ports would receive all packets
      /// even they are not meant for them (sniffing mode).
      /// If false - overrides any virtual network portgroup specific policy and forces the portgroup
      /// switches points to receive only the packets meant for them.</param>
      /// <param name="forgedTransmits">If true - causes the virtual switch ports would not
      /// check the source address of delivered frames.</param>
      /// <param name="macChanges">If true – causes the virtual switch ports would not check
      /// the current effective address of delivered frames.</param>
      /// <returns>The security policy.</returns>
      VirtualSwitchSecurityPolicyInterop SetVirtualSwitchSecurityPolicy(VirtualSwitchSecurityPolicyInterop policy, bool? allowPromiscuous, bool? forgedTransmits, bool? macChanges);

      /// <summary>
      /// Sets host network information using the VimService
      /// </summary>
      VMHostNetworkInfoInterop SetVmHostNetwork(VMHostNetworkInfoInterop network, string consoleGatewayDevice, string consoleGateway, string vmKernelGateway, string vmKernelGatewayDevice, string domainName, string hostName, bool? dnsFromDhcp, string dnsDhcpAdapter, string[] dnsAddress, string[] searchDomain, bool? ipv6Enabled, string consoleV6Gateway, string consoleV6GatewayDevice, string vmKernelV6Gateway, string vmKernelV6GatewayDevice);
   }
}
