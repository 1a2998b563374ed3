/*
 * Typed id for network cards, adding nothing to EntityId itself.
 */
namespace EvteTo.Hv {
   public class NetworkInterfaceCardId :EntityId {
   }
}
