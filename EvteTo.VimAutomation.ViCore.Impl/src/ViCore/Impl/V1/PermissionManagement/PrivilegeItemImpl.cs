/*
 * Represents a single privilege that names its group only by id. The group object is looked up on
 * the first read of ParentGroup: the inventory service of the item's connection is asked for
 * privileges, and the one whose Id matches the stored group id is kept in a field, so later reads
 * make no server call.
 */
using System;
using System.Diagnostics;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using TypesPrivilegeItem = EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.PrivilegeItem;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement
{
   internal class PrivilegeItemImpl : PrivilegeImpl, PrivilegeItemInterop, TypesPrivilegeItem
   {
      private readonly bool _appliedOnParent;
      private readonly string _parentGroupId;
      private PrivilegeGroup _parentGroup;

      internal PrivilegeItemImpl(string description, string id, string name, bool appliedOnParent, string parentGroupId, VIAutomation client, AuthorizationPrivilege privilegeItem) :
         base(description, id, name, client, privilegeItem)
      {
         _appliedOnParent = appliedOnParent;
         _parentGroupId = parentGroupId;
      }

      /// <summary>
      /// Gets a value indicating whether the privilege is applied to the parent object.
      /// </summary>
      public bool AppliedOnParent
      {
         [DebuggerStepThrough]
         get { return _appliedOnParent; }
      }

      /// <summary>
      /// Gets the id of the privilege to which parent group belongs.
      /// </summary>
      public string ParentGroupId
      {
         [DebuggerStepThrough]
         get { return _parentGroupId; }
      }

      /// <summary>
      /// Gets the parent group to which privilege belongs.
      /// </summary>
      public PrivilegeGroup ParentGroup
      {
         get
         {
            // A null cache also remains when no group matched, so an unmatched id is looked up
            // again on every read.
            if (_parentGroup == null)
            {
               InitializeParentGroup();
            }

            return _parentGroup;
         }
      }

      private void InitializeParentGroup()
      {
         // The base sets ServerId to the same connection id it keeps privately, so this finds the
         // client that created the item.
         var parentGroupList = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(ServerId).InventoryService.GetPrivilege(true, false, null, null);

         // Array.Find returns null when nothing matches, and the cast then yields null.
         _parentGroup = (PrivilegeGroup)Array.Find(parentGroupList, interop => ((Privilege)interop).Id == _parentGroupId);
      }
   }
}
