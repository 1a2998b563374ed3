namespace EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement
{
   /// <summary>
   ///    Represents a group of privileges in the vSphere inventory
   /// </summary>
   public interface PrivilegeGroup :
      EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Privilege
   {
      /// <summary>
      /// Collection of privilege Ids that belongs to this privilege group.
      /// </summary>
      string[] PrivilegeList { get; }
   }
}
