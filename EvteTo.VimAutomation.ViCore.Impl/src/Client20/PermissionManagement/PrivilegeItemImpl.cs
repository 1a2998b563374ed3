/*
 * Extends PrivilegeImpl for single privileges, adding the id of the parent group and a flag named
 * AppliedOnParent.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Authorization;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

namespace EvteTo.VimAutomation.Client20.PermissionManagement
{
   using ViCore.Impl.V1.Inventory.InventoryProviders;
   

   public interface PrivilegeItemImpl : EvteTo.VimAutomation.Types.PermissionManagement.Privilege, EvteTo.VimAutomation.Types.VIObjectCore, EvteTo.VimAutomation.Types.PermissionManagement.PrivilegeItem, PrivilegeImpl
   {
      bool AppliedOnParent { get; }

      /// <summary>
      /// A string id rather than a PrivilegeGroupImpl object.
      /// </summary>
      string ParentGroupId { get; }
   }
}
