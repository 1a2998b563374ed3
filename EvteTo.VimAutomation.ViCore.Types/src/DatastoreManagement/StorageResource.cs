/*
 * Base of datastores and datastore clusters, giving capacity and free space in GB.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public interface StorageResource : VIObject
   {
      decimal CapacityGB { get; }
      decimal FreeSpaceGB { get; }
   }
}
