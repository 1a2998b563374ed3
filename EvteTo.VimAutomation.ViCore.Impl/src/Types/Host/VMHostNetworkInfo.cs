/*
 * Read-only network configuration of one host. Holds the gateway and DNS strings, the domain and
 * search settings, and arrays of virtual switches, physical NICs and virtual NICs. Also holds the
 * IPv6 gateways and a nullable IPv6 flag.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// Host network configuration
   /// </summary>
   public interface VMHostNetworkInfo : VIObject
   {
      string VMHostId { get; }
      string VMKernelGateway { get; }
      string ConsoleGateway { get; }
      string ConsoleGatewayDevice { get; }
      /// <summary>
      /// DnsAddress and SearchDomain are arrays, so a host can report several entries or none.
      /// </summary>
      string[] DnsAddress { get; }
      bool DnsFromDhcp { get; }
      string DomainName { get; }
      string HostName { get; }
      string[] SearchDomain { get; }
      /// <summary>
      /// Fully qualified because in this namespace the name VirtualSwitch would bind to the
      /// Types.Host.VirtualSwitch interface and not to the V1 type.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.VirtualSwitch[] VirtualSwitch { get; }
      PhysicalNic[] PhysicalNic { get; }
      HostVirtualNic[] ConsoleNic { get; }
      HostVirtualNic[] VirtualNic { get; }
      string DnsDhcpDevice { get; }
      /// <summary>
      /// Nullable, so the IPv6 state can be absent; callers must handle null as well as true and
      /// false.
      /// </summary>
      bool? IPv6Enabled { get; }
      string ConsoleV6Gateway { get; }
      string ConsoleV6GatewayDevice { get; }
      string VMKernelV6Gateway { get; }
   }
}
