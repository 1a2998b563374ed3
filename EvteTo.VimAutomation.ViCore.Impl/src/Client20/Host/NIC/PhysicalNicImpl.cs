/*
 * Extends HostNicImpl for physical NICs with link bit rate, duplex mode and Wake-on-LAN support.
 */
using EvteTo.VimAutomation.Types.Host.NIC;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ManagedObjectReference;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;

using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host.NIC
{
   /// <summary>
   /// HostNic and VIObjectCore are also inherited through HostNicImpl, so listing them here adds
   /// nothing.
   /// </summary>
   public interface PhysicalNicImpl : Types.Host.NIC.HostNic, EvteTo.VimAutomation.Types.VIObjectCore, Types.Host.NIC.PhysicalNic, HostNicImpl
   {
      long BitRatePerSec { get; }

      bool FullDuplex { get; }

      /// <summary>
      /// Nullable, so null is a valid value besides true and false.
      /// </summary>
      bool? WakeOnLanSupported { get; }
   }
}
