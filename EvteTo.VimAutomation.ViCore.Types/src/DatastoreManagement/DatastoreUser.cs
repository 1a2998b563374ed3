/*
 * Lists ids of the datastores associated with the implementing object.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   public interface DatastoreUser
   {
      string[] DatastoreIdList { get; }
   }
}
