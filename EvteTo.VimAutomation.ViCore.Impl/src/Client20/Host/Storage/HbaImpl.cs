/*
 * Defines the base host bus adapter contract that the Fibre Channel and iSCSI adapter interfaces
 * extend: device, key, model, PCI location, driver, bus, host id, status and type.
 */
using System;

using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.ManagedObjectReference;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

namespace EvteTo.VimAutomation.Client20.Host.Storage
{
   public interface HbaImpl : EvteTo.VimAutomation.Types.Host.Storage.Hba, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Device { get; }

      string Key { get; }

      string Model { get; }

      string Pci { get; }

      string Driver { get; }

      int Bus { get; }

      string VMHostId { get; }

      string Status { get; }

      HbaType Type { get; }
   }
}
