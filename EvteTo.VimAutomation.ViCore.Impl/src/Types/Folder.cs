using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a folder
   /// </summary>
   public interface Folder : VIContainer
   {
      /// <summary>
      /// Id of parent folder, if any
      /// </summary>
      string ParentId { get; }

      /// <summary>
      /// Does this folder type support virtual machine children
      /// </summary>
      bool IsChildTypeVm { get; }

      /// <summary>
      /// Does this folder type support compute resource children
      /// </summary>
      bool IsChildTypeComputeResource { get; }

      /// <summary>
      /// Does this folder type support datacenter children
      /// </summary>
      bool IsChildTypeDatacenter { get; }

      /// <summary>
      /// Does this folder type support datastore children
      /// </summary>
      bool IsChildTypeDatastore { get; }
   }
}
