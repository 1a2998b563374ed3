using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// VIServer.Firmware() metadata.
   /// </summary>
   public interface HostFirmware
   {
      /// <summary>
      /// Upload URL.
      /// </summary>
      string UploadUrl { get; }

      /// <summary>
      /// VMHost object.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost Host { get; }

      /// <summary>
      /// Id of VMHost.
      /// </summary>
      string VMHostId { get; }
   }
}
