namespace EvteTo.VimAutomation.ViCore.Types.V1.Vsan
{
   /// <summary>
   /// Specifies how the disks of the hosts are claimed for vSAN.
   /// </summary>
   public enum VsanDiskClaimMode
   {
      /// <summary>
      /// Empty local disks are claimed automatically.
      /// </summary>
      Automatic,
      /// <summary>
      /// Disks are claimed by hand.
      /// </summary>
      Manual
   }
}
