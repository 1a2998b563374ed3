/*
 * Extends DatastoreItem with a nullable Length, so callers must check for null before using it.
 */
namespace EvteTo.VimAutomation.Types.DatastoreManagement
{
   public interface DatastoreFile : DatastoreItem
   {
      long? Length { get; }
   }
}
