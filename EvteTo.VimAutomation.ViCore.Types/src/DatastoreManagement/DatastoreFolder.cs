using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   /// <summary>
   /// A folder on a datastore; it adds nothing to the item and is told apart from files by its type.
   /// </summary>
   public interface DatastoreFolder : DatastoreItem
   {
   }
}
