/*
 * Typed id for persistent disks, with nothing added to EntityId.
 */
namespace EvteTo.Hv {
   public class PersistentDiskId :EntityId {
   }
}
