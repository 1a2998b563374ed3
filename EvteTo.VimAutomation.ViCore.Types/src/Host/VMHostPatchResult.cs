namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Base class that represents the result of applying a specific patch on a VMHost.
   /// </summary>
   public interface VMHostPatchResult : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
   {
      /// <summary>
      /// Patch Id.
      /// </summary>
      string Id { get; }

      /// <summary>
      /// The Id of the VMHost associated with this patch result.
      /// </summary>
      string VMHostId { get; }

      /// <summary>
      /// VMHost on which the associated patch was scanned.
      /// </summary>
      VMHost VMHost { get; }

      /// <summary>
      /// True if this patch is applicable to the VMHost.
      /// </summary>
      bool IsApplicable { get; }

      /// <summary>
      /// True if this patch is installed to the VMHost.
      /// </summary>
      bool IsInstalled { get; }

      /// <summary>
      /// True if this patch needs a reconnect
      /// </summary>
      bool NeedsReconnect { get; }

      /// <summary>
      /// True if this patch needs a restart.
      /// </summary>
      bool NeedsRestart { get; }
   }
}
