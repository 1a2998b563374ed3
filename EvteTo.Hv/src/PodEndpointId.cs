namespace EvteTo.Hv {
   /// <summary>
   /// Typed id for pod endpoints, with no members beyond EntityId.
   /// </summary>
   public class PodEndpointId :EntityId {
   }
}
