namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
   #region Interfaces

   /// <summary>
   /// Represents an iSCSI target on a host bus adapter.
   /// </summary>
   public interface IScsiHbaTarget : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, ExtensionData
   {
      /// <summary>
      /// The target address. This could be a DNS name or IP address.
      /// </summary>
      string Address { get; }

      /// <summary>
      /// The port number that the initiator should contact to access the target. 
      /// If not set, the default port 3260 is used.
      /// </summary>
      int? Port { get; }

      /// <summary>
      /// The iSCSI hba key.
      /// </summary>
      string IScsiHbaKey { get; }

      /// <summary>
      /// The authentication properties for the iSCSI static target. 
      /// </summary>
      IScsiHbaAuthenticationProperties AuthenticationProperties { get; }

      /// <summary>
      /// The type of target.
      /// </summary>
      IScsiHbaTargetType Type { get; }

      /// <summary>
      /// The iSCSI HBA name.
      /// </summary>
      string IScsiHbaName { get; }
   }

   #endregion
}
