/*
 * Lists the states a datastore can report through Datastore.State.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public enum DatastoreState
   {
      Available,
      Maintenance,
      EnteringMaintenance,
      Unavailable
   }
}
