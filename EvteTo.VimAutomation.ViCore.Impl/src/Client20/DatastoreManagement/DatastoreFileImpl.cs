/*
 * Adds a file length to the datastore item contract, so datastore file objects carry a nullable
 * size alongside the inherited item fields.
 */
using EvteTo.VimAutomation.Types.DatastoreManagement;

namespace EvteTo.VimAutomation.Client20.DatastoreManagement
{
   using ViCore.Types.V1.DatastoreManagement;
   using Types.DatastoreManagement;


   public interface DatastoreFileImpl : DatastoreItemImpl, Types.DatastoreManagement.DatastoreFile 
   {
      long? Length { get; }
   }
}
