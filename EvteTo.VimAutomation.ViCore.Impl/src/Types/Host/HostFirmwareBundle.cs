using System.IO;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// VIServer.Firmware() metadata.
   /// </summary>
   public interface HostFirmwareBundle
   {
      /// <summary>
      /// Firmware Bundle URL.
      /// </summary>
      string Url { get; }

      /// <summary>
      /// Local path for downloaded firmware bundle or null if not downloaded.
      /// </summary>
      FileInfo Data { get; }

      /// <summary>
      /// VMHost object.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost Host { get; }
   }
}
