using System;

namespace EvteTo.VimAutomation.Types.Host.Storage
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

   /// <summary>
   /// Interface defining IScsi Hba target information returned by the 
   /// Get-IScsiHbaTarget cmdlet.
   /// </summary>
   public interface IScsiHbaTarget : NamedObject
   {
      #region Properties.

      /// <summary>
      /// Gets the address (hostname/ip) of the iSCSI target.
      /// </summary>
      String Address { get; }

      /// <summary>
      /// Gets the port number representing the port used by the iSCSI target.
      /// </summary>
      int? Port { get; }

      /// <summary>
      /// Key of the IScsiHba to which the target is configured.
      /// </summary>
      String IScsiHbaKey { get; }

      /// <summary>
      /// Authentication details defining the target authentication types and auth 
      /// settings.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.IScsiHbaAuthenticationProperties AuthenticationProperties { get; }

      /// <summary>
      /// Type of target.
      /// </summary>
      IScsiHbaTargetType Type { get; }

      /// <summary>
      /// Name of the IScsiHba to which the target is configured.
      /// </summary>
      String IScsiHbaName { get; }

      #endregion
   }
}
