namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
   #region Interfaces

   /// <summary>
   /// iScsi authentication capabilities for the host bus adapter.
   /// </summary>
   public interface IScsiHbaAuthenticationCapability : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
   {
      /// <summary>
      /// True when CHAP authentication is supported by the iSCSI services and false when not.
      /// </summary>
      bool Chap { get; }

      /// <summary>
      /// True when Kerberos credentials are supported and false when not.
      /// </summary>
      bool Krb5 { get; }

      /// <summary>
      /// True when iSCSI initiator supports mutual CHAP and false when not.     
      /// </summary>
      bool? MutualChap { get; }

      /// <summary>
      /// True when iSCSI SPKM credentials are supported and false when not.
      /// </summary>
      bool Spkm { get; }

      /// <summary>
      /// True when SRP credentials are supported and false when not.
      /// </summary>
      bool Srp { get; }

      /// <summary>
      /// True when iSCSI target supports CHAP and false when not.
      /// Specific to hardware iSCSI only.
      /// </summary>
      bool? TargetChap { get; }

      /// <summary>
      /// True when iSCSI target supports mutual CHAP and false when not.
      /// Specific to hardware iSCSI only.
      /// </summary>
      bool? TargetMutualChap { get; }
   }

   #endregion
}
