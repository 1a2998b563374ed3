namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi
{
   /// <summary>
   /// Current status of the disk?s ability to participate in the vsan cluster. 
   /// </summary>
   public enum ScsiDiskVsanStatus
   {
      /// <summary>
      /// Indicates not able to determine whether or not this disk can be claimed.
      /// </summary>
      Unknown = -1,

      /// <summary>
      /// Indicates that the disk is elligible for vsan uage.
      /// </summary>
      Eligible = 0,

      /// <summary>
      /// Indicates that the disk is not elligible for vsan usage. Details about the reason are encapsulated in VmodlTypes.VsanDiskIssue.
      /// </summary>
      Ineligible = 1,

      /// <summary>
      /// Indicates that the disk has been claimed by vsan.
      /// </summary>
      InUse = 2
   }
}
