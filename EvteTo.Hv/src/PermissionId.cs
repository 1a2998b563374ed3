/*
 * Typed id for permissions, adding no members to EntityId.
 */
namespace EvteTo.Hv {
   public class PermissionId :EntityId {
   }
}
