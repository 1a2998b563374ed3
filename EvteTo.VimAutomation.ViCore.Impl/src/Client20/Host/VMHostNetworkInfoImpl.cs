/*
 * Gathers a host's network configuration in one object: VMkernel and console gateways for IPv4 and
 * IPv6, DNS settings, host and domain names, and the host's switches and NICs. The switch and NIC
 * arrays are typed as the public interfaces VirtualSwitch, PhysicalNic and HostVirtualNic, not as
 * the Impl interfaces.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.ManagedObjectReference;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;

using VMInternal = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.VMHostNetworkInfoImpl;
using EvteTo.VimAutomation.ViCore.Impl.V1.EntityProperty;
using EvteTo.VimAutomation.ViCore.Impl.V1.VimService;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostNetworkInfoImpl: EvteTo.VimAutomation.Types.Host.VMHostNetworkInfo, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string VMHostId { get; }
      string VMKernelGateway { get; }
      string ConsoleGateway { get; }
      string ConsoleGatewayDevice { get; }
      string[] DnsAddress { get; }
      bool DnsFromDhcp { get;}
      string DnsDhcpDevice { get; }
      string DomainName { get; }
      string HostName { get; }
      string[] SearchDomain { get; }
      VirtualSwitch[] VirtualSwitch { get; }
      PhysicalNic[] PhysicalNic { get; }
      /// <summary>
      /// ConsoleNic and VirtualNic share the type HostVirtualNic[], so only the property tells the
      /// two lists apart.
      /// </summary>
      HostVirtualNic[] ConsoleNic { get; }
      HostVirtualNic[] VirtualNic { get; }
      /// <summary>
      /// Nullable, so null is a third state next to true and false.
      /// </summary>
      bool? IPv6Enabled { get; }
      string ConsoleV6Gateway { get; }
      string ConsoleV6GatewayDevice { get; }
      string VMKernelV6Gateway { get; }
   }
}
