using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a datacenter
   /// </summary>
   public interface Datacenter : VIContainer
   {
      /// <summary>
      /// Id of the parent folder
      /// </summary>
      string ParentFolderId { get; }
   }
}
