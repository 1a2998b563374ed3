using System;

namespace EvteTo.VimAutomation.Types.PermissionManagement
{
   /// <summary>
   /// Interface defining the data returned when querying privilege groups.
   /// </summary>
   public interface PrivilegeGroup : Privilege
   {
      /// <summary>
      /// Retrieves the individual privileges included in this privilege group.
      /// </summary>
      /// <returns>Array with the names of all the privileges included in this privilege group</returns>
      String[] PrivilegeList { get; }
   }
}
