/*
 * Carries a content library item's metadata as values fixed at construction. Id, name and client
 * go to the shared VI object base, with "ContentLibraryItem" passed as the distinguished-name key.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.ContentLibrary
{
   public class ContentLibraryItemImpl : VIObjectImpl,
      ContentLibraryItemInterop
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public ContentLibraryItemImpl(
         string id, 
         string name, 
         VIAutomation client, 
         decimal sizeGB, 
         string description, 
         DateTime creationTime, 
         DateTime lastWriteTime, 
         string itemType,
         Types.V1.ContentLibrary.ContentLibrary contentLibrary) :
         base(id, name, "ContentLibraryItem", client)
      {
         // Every property has a private setter, so these assignments are the only place the values
         // are set.
         SizeGB = sizeGB;
         Description = description;
         CreationTime = creationTime;
         LastWriteTime = lastWriteTime;
         ItemType = itemType;
         // Back-reference to the owning library, stored exactly as passed; nothing here rejects
         // null.
         ContentLibrary = contentLibrary;
      }

      #region ContentLibraryItemImpl implementation

      /// <summary>
      /// Item size in Gb.
      /// </summary>
      public decimal SizeGB {get; private set;}

      /// <summary>
      /// Item description.
      /// </summary>
      public string Description { get; private set; }

      /// <summary>
      /// Item creation time.
      /// </summary>
      public DateTime CreationTime {get; private set;}

      /// <summary>
      /// Item last modified time.
      /// </summary>
      public DateTime LastWriteTime { get; private set; }

      /// <summary>
      /// Kept as the plain string given to the constructor, with no check against a known set of
      /// types.
      /// </summary>
      public string ItemType { get; private set; }

      /// <summary>
      /// Item container
      /// </summary>
      public Types.V1.ContentLibrary.ContentLibrary ContentLibrary { get; private set; }
      #endregion
   }
}
