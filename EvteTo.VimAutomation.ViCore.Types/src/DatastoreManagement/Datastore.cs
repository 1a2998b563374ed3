using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   /// <summary>
   /// Represents an abstraction of a storage volume.
   /// </summary>
   public interface Datastore : StorageResource, ExtensionData
   {
      /// <summary>
      /// Gets the identifier of the datacenter in which this data store resides.
      /// </summary>
      string DatacenterId { get; }

      /// <summary>
      /// Gets the datacenter in which this data store resides.
      /// </summary>
      Datacenter Datacenter { get; }

      /// <summary>
      /// Gets the datastore folder that holds this datastore.
      /// </summary>
      string ParentFolderId { get; }

      /// <summary>
      /// Gets the folder that holds this datastore.
      /// </summary>
      Folder ParentFolder { get; }

      /// <summary>
      /// Path of the datastore browser, used when browsing the datastore's files.
      /// </summary>
      string DatastoreBrowserPath { get; }

      /// <summary>
      /// The megabyte sizes duplicate the gigabyte ones from StorageResource at a finer unit; 1024
      /// MB make 1 GB.
      /// </summary>
      decimal FreeSpaceMB { get; }

      decimal CapacityMB { get; }

      /// <summary>
      /// Accessible is replaced by State, which also tells maintenance from unavailability.
      /// </summary>
      [Obsolete("Use State instead.", false)]
      bool Accessible { get; }

      string Type { get; }

      bool StorageIOControlEnabled { get; }

      /// <summary>
      /// Nullable; null when no congestion threshold is set.
      /// </summary>
      int? CongestionThresholdMillisecond { get; }

      DatastoreState State { get; }
   }
}
