namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using System;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// References the firmware of the VMHost.
   /// </summary>
   public interface HostFirmware : ExtensionData
   {
      /// <summary>
      /// Gets the upload url of the host.
      /// </summary>
      string UploadUrl { get; }

      /// <summary>
      /// The associated VMHost object.
      /// </summary>
      [Obsolete("Use VMHost instead.")]
      VMHost Host { get; }

      /// <summary>
      /// The Id of the associated VMHost object.
      /// </summary>
      string VMHostId { get; }

      /// <summary>
      /// The associated VMHost object.
      /// </summary>
      VMHost VMHost { get; }

      /// <summary>
      /// Id of the host.
      /// </summary>
      string Uid { get; }
   }
}
