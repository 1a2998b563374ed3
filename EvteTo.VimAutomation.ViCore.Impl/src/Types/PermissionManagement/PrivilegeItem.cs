using System;

namespace EvteTo.VimAutomation.Types.PermissionManagement
{
   /// <summary>
   /// Interface defining the data returned when querying individual privileges.
   /// </summary>
   public interface PrivilegeItem : Privilege
   {
      /// <summary>
      /// Flag indicating if this privilege is only applicable on privilege holders
      /// (otherwise it can be applied on descendant entities as well).
      /// </summary>
      /// <returns>True if the privilege is applicable only on privilege holders and false otherwise.</returns>
      bool AppliedOnParent { get; }

      /// <summary>
      /// The privilege group to which the current privilege belongs. Can be null.
      /// </summary>
      String ParentGroupId { get; }
   }
}
