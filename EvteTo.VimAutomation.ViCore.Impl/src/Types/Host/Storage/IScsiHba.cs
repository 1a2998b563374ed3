using System;

namespace EvteTo.VimAutomation.Types.Host.Storage
{
   /// <summary>
   /// Interface defining iSCSI HBA information returned by the Get-VMHostHba cmdlet.
   /// </summary>
   public interface IScsiHba : Hba
   {
      #region Properties.

      /// <summary>
      /// Supported authentication capabilities of the iSCSI Hba.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.IScsiHbaAuthenticationCapability AuthenticationCapability { get; }

      /// <summary>
      /// Authentication properties of the iSCSI Hba.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.IScsiHbaAuthenticationProperties AuthenticationProperties { get; }

      /// <summary>
      /// Current speed of the adapter in megabits per second.
      /// </summary>
      int? CurrentSpeedMb { get; }

      /// <summary>
      /// Alias assigned to the iSCSI node.
      /// </summary>
      String IScsiAlias { get; }

      /// <summary>
      /// Canonical name assigned to the iSCSI node.
      /// </summary>
      String IScsiName { get; }

      /// <summary>
      /// True if the adapter is a software iSCSI adapter.
      /// </summary>
      Boolean IsSoftwareBased { get; }

      /// <summary>
      /// Maximum speed of the adapter in megabits per second.
      /// </summary>
      int? MaxSpeedMb { get; }

      #endregion
   }
}
