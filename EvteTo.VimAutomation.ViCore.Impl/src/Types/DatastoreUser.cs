/*
 * Exposes datastore ids as a string array; VMHost and VirtualMachine in this namespace both
 * inherit it.
 */
namespace EvteTo.VimAutomation.Types
{
   public interface DatastoreUser
   {
      string[] DatastoreIdList { get; }
   }
}
