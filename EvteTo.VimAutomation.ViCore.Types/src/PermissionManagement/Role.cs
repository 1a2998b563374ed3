namespace EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement
{
   /// <summary>
   /// Definition of a role in the vSphere inventory.
   /// </summary>   
   public interface Role :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
      EvteTo.VimAutomation.Sdk.Types.V1.NamedObject,
      ExtensionData
   {
      /// <summary>
      /// Gets the role Id.
      /// </summary>
      int Id { get; }

      /// <summary>
      /// Description of the role.
      /// </summary>
      string Description { get; }

      /// <summary>
      /// Gets whether this role is a system role.
      /// </summary>
      bool IsSystem { get; }

      /// <summary>
      /// Collection of privilege Ids that belongs to this role.
      /// </summary>
      string[] PrivilegeList { get; }

      /// <summary>
      /// The Identifier of the VIServer, this Role belongs to.
      /// </summary>
      string ServerId { get; }

      /// <summary>
      /// The VIServer, this Role belongs to.
      /// </summary>
      VIServer Server { get; }
   }
}
