namespace EvteTo.Hv {
   /// <summary>
   /// Typed id for pod assignments, adding no members to EntityId.
   /// </summary>
   public class PodAssignmentId :EntityId {
   }
}
