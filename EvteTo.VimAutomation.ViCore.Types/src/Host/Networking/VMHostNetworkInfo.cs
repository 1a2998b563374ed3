namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
   using System;
   using System.Linq;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;

   /// <summary>
   /// Base class that represents a VMHost's network configuration.
   /// </summary>
   public interface VMHostNetworkInfo : EvteTo.VimAutomation.Sdk.Types.V1.VIObject
   {
      /// <summary>
      /// The Id of the astociated host.
      /// </summary>
      string VMHostId { get; }      

      /// <summary>
      /// The astociated host.
      /// </summary>
      VMHost VMHost { get; }

      /// <summary>
      /// Interface gateway.
      /// </summary>
      string VMKernelGateway { get; }

      /// <summary>
      /// Unsupported. This property is deprecated and will be removed in a future release.
      /// </summary>
      [Obsolete("VMKernelGatewayDevice property is deprecated and will be removed in a future release.")]
      string VMKernelGatewayDevice { get; }

      /// <summary>
      /// Console interface gateway.
      /// </summary>      
      string ConsoleGateway { get; }

      /// <summary>
      /// Unsupported. This property is deprecated and will be removed in a future release.
      /// </summary>
      string ConsoleGatewayDevice { get; }      

      /// <summary>
      /// DNS address.
      /// </summary>      
      string[] DnsAddress { get; }

      /// <summary>
      /// Flag that indicates whether the DNS addresses are returned from a DNS server.
      /// </summary>      
      bool DnsFromDhcp { get; }

      /// <summary>
      /// DNS domain name.
      /// </summary>      
      string DomainName { get; }

      /// <summary>
      /// Host name.
      /// </summary>      
      string HostName { get; }

      /// <summary>
      /// DNS search name.
      /// </summary>      
      string[] SearchDomain { get; }

      /// <summary>
      /// Virtual switches on the astociated host.
      /// </summary>
      VirtualSwitch[] VirtualSwitch { get; }

      /// <summary>
      /// Physical NICs on the astociated host.
      /// </summary>
      PhysicalNic[] PhysicalNic { get; }

      /// <summary>
      /// Unsupported. This property is deprecated and will be removed in a future release.
      /// </summary>
      HostVirtualNic[] ConsoleNic { get; }      

      /// <summary>
      /// Virtual NICS on the astociated host.
      /// </summary>
      HostVirtualNic[] VirtualNic { get; }      

      /// <summary>
      /// Unsupported. This property is deprecated and will be removed in a future release.
      /// </summary>      
      string DnsDhcpDevice { get; }

      /// <summary>
      /// True if IPv6 is enabled on the host.
      /// </summary>      
      bool? IPv6Enabled { get; }

      /// <summary>
      /// Unsupported. This property is deprecated and will be removed in a future release.
      /// </summary>      
      string ConsoleV6Gateway { get; }

      /// <summary>
      /// Unsupported. This property is deprecated and will be removed in a future release.
      /// </summary>      
      string ConsoleV6GatewayDevice { get; }

      /// <summary>
      /// Returns the IPv6 address of the active VMkernel gateway.
      /// </summary>      
      string VMKernelV6Gateway { get; }

      /// <summary>
      /// The device on which the VMKernelV6Gateway is configures.
      /// </summary>      
      string VMKernelV6GatewayDevice { get; }

      /// <summary>
      /// Extension object of this object. Contains additional network information.
      /// </summary>      
      object ExtensionData2 { get; }
   }
}
