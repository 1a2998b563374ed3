using System;

namespace EvteTo.VimAutomation.Types.Host.Storage
{
   /// <summary>
   /// Supported authentication capabilities and types of an iSCSI Hba.
   /// </summary>
   public interface IScsiHbaAuthenticationCapability
   {
      #region Properties.

      /// <summary>
      /// True if one-way CHAP authentication is supported.
      /// </summary>
      Boolean Chap { get; }

      /// <summary>
      /// True if Kerberos authentication is supported.
      /// </summary>
      Boolean Krb5 { get; }

      /// <summary>
      /// True if mutual CHAP authentication is supported. This property is null 
      /// if getChapAuthSettings is not supported.
      /// </summary>
      Boolean? MutualChap { get; }

      /// <summary>
      /// True if SPKM authentication is supported.
      /// </summary>
      Boolean Spkm { get; }

      /// <summary>
      /// True if SRP authentication is supported.
      /// </summary>
      Boolean Srp { get; }

      /// <summary>
      /// True if target one-way CHAP authentication is supported.
      /// </summary>
      Boolean? TargetChap { get; }

      /// <summary>
      /// True if target mutual CHAP authentication is supported.
      /// </summary>
      Boolean? TargetMutualChap { get; }

      #endregion
   }
}
