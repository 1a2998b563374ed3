/*
 * Defines the base privilege contract that privilege groups and privilege items both extend:
 * description, server id, id and name.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Authorization;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

namespace EvteTo.VimAutomation.Client20.PermissionManagement
{
   public interface PrivilegeImpl : EvteTo.VimAutomation.Types.PermissionManagement.Privilege, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Description { get; }

      string ServerId { get; }

      string Id { get; }

      string Name { get; }
   }
}
