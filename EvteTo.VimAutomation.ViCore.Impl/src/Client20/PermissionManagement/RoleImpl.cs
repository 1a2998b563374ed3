/*
 * Describes a role by its name, description, a system flag, its privilege list as strings, and the
 * server id.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Authorization;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

namespace EvteTo.VimAutomation.Client20.PermissionManagement
{
   using ViCore.Impl.V1.Inventory.InventoryProviders;
   

   public interface RoleImpl : EvteTo.VimAutomation.Types.PermissionManagement.Role, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Description { get; }

      bool IsSystem { get; }

      string[] PrivilegeList { get; }

      string ServerId { get; }

      /// <summary>
      /// An int here, while PrivilegeImpl and most sibling types use string ids.
      /// </summary>
      int Id { get; }

      string Name { get; }
   }
}
