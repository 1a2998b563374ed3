namespace EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement
{
   /// <summary>
   /// Represents a privilege in the vSphere inventory 
   /// that is a member of certain privilege group.
   /// </summary>
   public interface PrivilegeItem :
      EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement.Privilege
   {
      /// <summary>
      /// Indicates whether the privilege gets applied to the parent inventory object.
      /// </summary>
      bool AppliedOnParent { get; }

      /// <summary>
      /// Id of the parent privilege group.
      /// </summary>
      string ParentGroupId { get; }

      /// <summary>
      /// Parent privilege group.
      /// </summary>
      PrivilegeGroup ParentGroup { get; }
   }
}
