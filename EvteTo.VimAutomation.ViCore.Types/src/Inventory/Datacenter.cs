using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   ///    Represents a datacenter in vSphere inventory.
   /// </summary>
   public interface Datacenter :
      FolderContainer,
      DatastoreRelatedObjectBase
   {
      /// <summary>
      /// The id of the parent object.
      /// </summary>
      string ParentFolderId { get; }
      /// <summary>
      /// The parent inventory item.
      /// </summary>
      Folder ParentFolder { get; }
   }
}
