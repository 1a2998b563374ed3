/*
 * Describes a host firmware bundle by its URL, a local file handle for its data, and the host it
 * belongs to.
 */
using System.IO;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;

using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Helpers;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface HostFirmwareBundleImpl : EvteTo.VimAutomation.Types.Host.HostFirmwareBundle
   {
      string Url { get; }

      /// <summary>
      /// A System.IO.FileInfo only describes a path. Reading this property does not by itself open
      /// or create the file.
      /// </summary>
      FileInfo Data { get; }

      VMHost Host { get; }
   }
}
