using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement
{
   public partial interface PrivilegeItemInterop : PrivilegeInterop, PrivilegeItem
   {
   }
}
