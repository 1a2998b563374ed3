/*
 * Describes a permission: the entity it applies to (by id), the role as a string, the principal,
 * whether it propagates, and whether the principal is a group.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Authorization;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;

using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.PermissionManagement
{
   public interface PermissionImpl : EvteTo.VimAutomation.Types.PermissionManagement.Permission, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string EntityId { get; }

      /// <summary>
      /// Held as a string, not as a RoleImpl object.
      /// </summary>
      string Role { get; }

      string Principal { get; }

      bool Propagate { get; }

      bool IsGroup { get; }
   }
}
