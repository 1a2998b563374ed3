namespace EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement
{
   /// <summary>
   ///    Represents a privilege in the vSphere inventory
   /// </summary>
   public interface Privilege :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
      EvteTo.VimAutomation.Sdk.Types.V1.NamedObject,
      ExtensionData
   {
      /// <summary>
      /// Description of the privilege.
      /// </summary>
      string Description { get; }

      /// <summary>
      /// The Identifier of the VIServer, this Privilege belongs to.
      /// </summary>
      string ServerId { get; }

      /// <summary>
      /// The VIServer, this Privilege belongs to.
      /// </summary>
      VIServer Server { get; }

      /// <summary>
      /// Gets the privilege Id.
      /// </summary>
      string Id { get; }
   }
}
