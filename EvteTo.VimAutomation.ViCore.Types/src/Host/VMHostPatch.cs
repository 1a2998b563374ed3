namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using System;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Represents a VMHost patch.
   /// </summary>
   public interface VMHostPatch : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
   {
      /// <summary>
      ///  Is the patch Id. 
      /// </summary>
      string Id { get; }

      /// <summary>
      /// The Id of the VMHost this patch is applied on.
      /// </summary>
      string VMHostId { get; }

      /// <summary>
      /// The VMHost this patch is applied on.
      /// </summary>
      VMHost VMHost { get; }

      /// <summary>
      /// Returns the date and time when the patch was installed on the VMHost or a null value if the patch is not installed.
      /// </summary>
      DateTime? InstallDate { get; }

      /// <summary>
      /// Gets the description of the patch.
      /// </summary>
      string Description { get; }
   }
}
