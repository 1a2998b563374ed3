/*
 * Models a host console virtual network adapter. It reuses the shared virtual-adapter construction
 * under its own "HostConsoleVirtualNic" Uid key, then adds IPv6 settings taken from the same
 * server adapter object.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic
{
   using System.Collections.Generic;

   using Vim = EvteTo.Vim;
   using Types = EvteTo.VimAutomation.ViCore.Types.V1;
   using VimService = EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using Interop = EvteTo.VimAutomation.ViCore.Interop.V1;
   using SdkTypes = EvteTo.VimAutomation.Sdk.Types.V1;

   public class HostConsoleVirtualNicImpl : HostVirtualNicImpl,
       EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic.HostConsoleVirtualNicInterop
   {
      private readonly Types.IPv6Address[] _ipv6;
      private readonly bool? _automaticIPv6;
      private readonly bool? _ipv6ThroughDhcp;
      private readonly bool? _ipv6Enabled;

      /// <summary>
      /// The base constructor runs first and sets the identity, IP and port group fields; only the
      /// IPv6 fields are filled here.
      /// </summary>
      internal HostConsoleVirtualNicImpl(
         Vim.HostVirtualNic virtualNic,
         string hostId,
         string hostNetworkSystemId,
         Dictionary<string, DistributedPortGroupImpl> dvPortgroupList,
         Interop.VIAutomation client)
          : base(virtualNic, "HostConsoleVirtualNic",
          hostId, hostNetworkSystemId, dvPortgroupList, client)
      {
         // The readonly IPv6 fields can be passed as out arguments because this happens inside the
         // constructor. The shared helper fills all four in one call.
         VimService.VirtualNetworkServiceImpl.InitIPv6Settings(virtualNic,
             out _ipv6Enabled, out _ipv6ThroughDhcp, out _automaticIPv6, out _ipv6);
      }

      public Types.IPv6Address[] IPv6
      {
         get { return _ipv6; }
      }

      public bool? AutomaticIPv6
      {
         get { return _automaticIPv6; }
      }

      public bool? IPv6ThroughDhcp
      {
         get { return _ipv6ThroughDhcp; }
      }

      public bool? IPv6Enabled
      {
         get { return _ipv6Enabled; }
      }

      /// <summary>
      /// Returns the device name, matching the base class.
      /// </summary>
      public override string ToString()
      {
         return Name;
      }
   }
}
