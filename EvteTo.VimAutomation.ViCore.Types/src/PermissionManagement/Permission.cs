namespace EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement
{
   /// <summary>
   /// Represents association between a role, principal and an inventory object.
   /// </summary>   
   public interface Permission :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
      ExtensionData
   {
      /// <summary>
      /// Identifier of the associated inventory object.
      /// </summary>
      string EntityId { get; }

      /// <summary>
      /// Inventory object associated with the current permission.
      /// </summary>      
      EvteTo.VimAutomation.Sdk.Types.V1.VIObject Entity { get; }


      /// <summary>
      /// Name of the role that defines the permissions.   
      /// </summary>
      string Role { get; }

      /// <summary>
      /// Name of the associated user/group.
      /// </summary>
      string Principal { get; }

      /// <summary>
      /// Gets a value indicating whether the this permission should 
      /// propagate to child objects.
      /// </summary>
      bool Propagate { get; }

      /// <summary>
      /// Gets whether the associated user/group is a group.
      /// </summary>
      bool IsGroup { get; }
   }
}
