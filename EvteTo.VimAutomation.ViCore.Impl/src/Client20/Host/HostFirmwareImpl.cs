/*
 * Gives host firmware an upload URL and ties it to its host in two forms, as an object and as an
 * id string.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Helpers;

namespace EvteTo.VimAutomation.Client20.Host
{
   using ViCore.Types.V1.Inventory;
   using Client20;
   using ViCore.Interop.V1.Host.Upgrade;

   public interface HostFirmwareImpl : EvteTo.VimAutomation.Types.Host.HostFirmware
   {
      string UploadUrl { get; }

      /// <summary>
      /// Host and VMHostId are both exposed, and nothing in this contract ties their values
      /// together. Implementers must keep them in step themselves.
      /// </summary>
      VMHost Host { get; }

      string VMHostId { get; }
   }
}
