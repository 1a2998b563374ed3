/*
 * Extends PrivilegeImpl for privilege groups, adding the group's privileges as a string array.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

namespace EvteTo.VimAutomation.Client20.PermissionManagement
{
   /// <summary>
   /// Privilege and VIObjectCore also arrive through PrivilegeImpl.
   /// </summary>
   public interface PrivilegeGroupImpl : EvteTo.VimAutomation.Types.PermissionManagement.Privilege, EvteTo.VimAutomation.Types.VIObjectCore, EvteTo.VimAutomation.Types.PermissionManagement.PrivilegeGroup, PrivilegeImpl
   {
      string[] PrivilegeList { get; }
   }
}
