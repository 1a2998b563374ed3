/*
 * Models a physical host network adapter. It passes the key, device, MAC and IP spec to the shared
 * base under the "PhysicalNic" Uid key, and adds link speed, duplex mode and Wake-on-LAN support
 * from the server object.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic
{
   using Vim = EvteTo.Vim;
   using Types = EvteTo.VimAutomation.ViCore.Types.V1;
   using VimService = EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using Interop = EvteTo.VimAutomation.ViCore.Interop.V1;
   using SdkTypes = EvteTo.VimAutomation.Sdk.Types.V1;

   public class PhysicalNicImpl : HostNicImpl,
      EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic.PhysicalNicInterop
   {
      private readonly long _bitRatePerSec;
      private readonly bool _fullDuplex;
      private readonly bool? _wakeOnLanSupported;

      public long BitRatePerSec { get { return _bitRatePerSec; } }

      public bool FullDuplex { get { return _fullDuplex; } }

      public bool? WakeOnLanSupported { get { return _wakeOnLanSupported; } }

      /// <summary>
      /// The MAC comes from the physical adapter itself, not from its spec, unlike the virtual
      /// adapters.
      /// </summary>
      internal PhysicalNicImpl(
         Vim.PhysicalNic physicalNic,
         string hostId,
         string hostNetworkSystemId,
         Interop.VIAutomation client
         )
          : base(physicalNic.Key, "PhysicalNic",
          physicalNic.Device, physicalNic.Mac,
          physicalNic.Spec.Ip.Dhcp, physicalNic.Spec.Ip.IpAddress, physicalNic.Spec.Ip.SubnetMask,
          hostId, hostNetworkSystemId, client, physicalNic)
      {
         // Stores the SpeedMb figure as reported, with no unit conversion. When LinkSpeed is null,
         // the speed becomes 0 and duplex becomes false.
         _bitRatePerSec = physicalNic.LinkSpeed != null ? physicalNic.LinkSpeed.SpeedMb : 0;
         _fullDuplex = physicalNic.LinkSpeed != null ? physicalNic.LinkSpeed.Duplex : false;
         // Kept nullable so that a missing value stays null instead of reading as false.
         _wakeOnLanSupported = physicalNic.WakeOnLanSupported;
      }
   }
}
