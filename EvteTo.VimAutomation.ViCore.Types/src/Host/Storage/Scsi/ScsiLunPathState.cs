namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi
{
   /// <summary>
   /// Represents Lun Path state enumeration.
   /// </summary>
   public enum ScsiLunPathState
   {
      /// <summary>
      /// Lun Path active state.
      /// </summary>
      Active = 0,

      /// <summary>
      /// Lun Path dead state.
      /// </summary>
      Dead = 1,

      /// <summary>
      /// Lun Path disabled state.
      /// </summary>
      Disabled = 2,

      /// <summary>
      /// Lun Path standby state.
      /// </summary>
      Standby = 3,

      /// <summary>
      /// Lun Path unknown state.
      /// </summary>
      Unknown = 4
   }
}
