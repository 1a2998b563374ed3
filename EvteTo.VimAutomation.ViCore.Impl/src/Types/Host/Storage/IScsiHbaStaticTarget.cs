using System;

namespace EvteTo.VimAutomation.Types.Host.Storage
{
   /// <summary>
   /// Interface defining IScsi Hba static target information returned by the 
   /// Get-IScsiHbaTarget cmdlet.
   /// </summary>
   public interface IScsiHbaStaticTarget : IScsiHbaTarget
   {
      #region Properties.

      /// <summary>
      /// Canonical name assigned to the iSCSI node.
      /// </summary>
      String IScsiName { get; }

      #endregion
   }
}
