/*
 * Typed id for network labels, with no members beyond EntityId.
 */
namespace EvteTo.Hv {
   public class NetworkLabelId :EntityId {
   }
}
