/*
 * A datastore item that is a file, with a nullable length.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public interface DatastoreFile : DatastoreItem
   {
      long? Length { get; }
   }
}
