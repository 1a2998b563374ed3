namespace EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement
{
   /// <summary>
   /// Represents an inventory object of type User.
   /// </summary>   
   public interface VIAccount :   
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
      EvteTo.VimAutomation.Sdk.Types.V1.NamedObject,
      ExtensionData
   {
      /// <summary>
      /// Username of the account.
      /// </summary>
      string Id { get; }

      /// <summary>
      /// Gets the Identifier of the VIServer, this VIAccount belongs to.
      /// </summary>
      VIServer Server { get; }

      /// <summary>
      /// Name of the domain that the user or group is defined in.
      /// </summary>
      string Domain { get; }

      /// <summary>
      /// User comment.
      /// </summary>
      string Description { get; }
   }
}
