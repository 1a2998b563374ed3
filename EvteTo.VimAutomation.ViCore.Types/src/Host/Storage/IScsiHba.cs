namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
   #region Interfaces

   /// <summary>
   /// Adapter interface for iSCSI devices (hardware and software).
   /// </summary>
   public interface IScsiHba : Hba
   {

      /// <summary>
      /// Authentication capabilities of the HBA.
      /// </summary>
      IScsiHbaAuthenticationCapability AuthenticationCapability { get; }

      /// <summary>
      /// Default authentication properties for a target discovered using dynamic discovery.        
      /// </summary>
      IScsiHbaAuthenticationProperties AuthenticationProperties { get; }

      /// <summary>
      /// Actual speed in Megabits per second. (readonly property). 
      /// Only valid for hardware iSCSI adapters.
      /// </summary>
      int? CurrentSpeedMb { get; }

      /// <summary>
      /// iSCSI Alias.
      /// </summary>
      string IScsiAlias { get; }

      /// <summary>
      ///  iSCSI Name of the HBA.
      /// </summary>
      string IScsiName { get; }

      /// <summary>
      ///  If true it indicates a software iSCSI, if false a hardware one.
      /// </summary>
      bool IsSoftwareBased { get; }     

      /// <summary>
      /// Maximum supported speed in Megabits per second. 
      /// Only valid for hardware iSCSI adapters.
      /// </summary>
      int? MaxSpeedMb { get; }
   }

   #endregion
}
