/*
 * Defines the base NIC contract that the virtual, console, VMkernel and physical NIC interfaces
 * here all build on: id, host id, device name, MAC, DHCP flag, IP, subnet mask and name.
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
   // Declared inside the namespace: at file level the namespace of the same name would be found first.
   using NIC = EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
   public interface HostNicImpl : EvteTo.VimAutomation.Types.Host.NIC.HostNic, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Id { get; }

      /// <summary>
      /// The host is referenced by an id string rather than by an object.
      /// </summary>
      string VMHostId { get; }

      string DeviceName { get; }

      string Mac { get; }

      /// <summary>
      /// A plain bool, so unlike the nullable IPv6 flags in derived interfaces it always holds a
      /// value.
      /// </summary>
      bool DhcpEnabled { get; }

      string IP { get; }

      string SubnetMask { get; }

      string Name { get; }
   }
}
