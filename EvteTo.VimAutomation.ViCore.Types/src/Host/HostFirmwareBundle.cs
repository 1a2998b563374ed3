namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using System.IO;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Base class that represents firmware bundle to apply to an ESX host.
   /// </summary>
   public interface HostFirmwareBundle
   {
      /// <summary>
      /// URL of the new firmware bundle for the host.
      /// </summary>
      string Url { get; }

      /// <summary>
      /// Binary data of the new firmware vib20 archive for the host.
      /// </summary>
      FileInfo Data { get; }

      /// <summary>
      /// Host to which the firmware bundle should be applied.
      /// </summary>
      VMHost Host { get; }
   }
}
