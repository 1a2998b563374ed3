/*
 * Represents a privilege group. The base PrivilegeImpl keeps the description, id, name and
 * connection, builds the Uid from the connection id and the group id, and stores the
 * ElementDescription as extension data; this subclass only adds the group's list of privilege ids.
 */
using System.Diagnostics;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using TypesPrivilegeGroup = EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.PrivilegeGroup;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement
{
   /// <summary>
   /// Implements the PowerCLI PrivilegeGroup type.
   /// </summary>
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement.PrivilegeImpl" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement.PrivilegeGroupInterop" />
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.PrivilegeGroup" />
   internal class PrivilegeGroupImpl : PrivilegeImpl, PrivilegeGroupInterop, TypesPrivilegeGroup
   {
      private readonly string[] _privilegeList;

      internal PrivilegeGroupImpl(string description, string id, string name, string[] privilegeList, VIAutomation client, ElementDescription privilegeGroup) : 
         base(description, id, name, client, privilegeGroup)
      {
         // The array is stored and returned as the same reference, not a copy, so changes to it by
         // a caller show through PrivilegeList.
         _privilegeList = privilegeList;
      }

      #region TypesPrivilegeGroup Members

      /// <summary>
      /// Gets the list of privileges in the privilege group.
      /// </summary>
      public string[] PrivilegeList
      {
         [DebuggerStepThrough]
         get { return _privilegeList; }
      }

      #endregion
   }
}
