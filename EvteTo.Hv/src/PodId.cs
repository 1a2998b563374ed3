/*
 * Typed id for pods, adding no members to EntityId.
 */
namespace EvteTo.Hv {
   public class PodId :EntityId {
   }
}
