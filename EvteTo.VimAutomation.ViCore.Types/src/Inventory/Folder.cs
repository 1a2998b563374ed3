using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   ///    Represents a folder in the vSphere inventory
   /// </summary>
   public interface Folder : FolderContainer,
      DatastoreRelatedObjectBase
   {
      /// <summary>
      /// The id of the parent object.
      /// </summary>
      string ParentId { get; }

      /// <summary>
      /// The parent inventory item.
      /// </summary>
      InventoryItem Parent { get; }

      /// <summary>
      /// Indicates whether or not the folder may contain virtual machines. 
      /// </summary>
      [Obsolete("Use Type instead.")]
      bool IsChildTypeVm { get; }

      /// <summary>
      /// Indicates whether or not the folder may contain host computer resources. 
      /// </summary>
      [Obsolete("Use Type instead.")]
      bool IsChildTypeComputeResource { get; }
      
      /// <summary>
      /// Indicates whether or not the folder may contain datacenters. 
      /// </summary>
      [Obsolete("Use Type instead.")]
      bool IsChildTypeDatacenter { get; }

      /// <summary>
      /// Gets whether the folder may contain datastores. 
      /// </summary>
      [Obsolete("Use Type instead.")]
      bool IsChildTypeDatastore { get; }

      /// <summary>
      /// Gets the type of the folder.
      /// </summary>
      FolderType Type { get; }
   }
}
