namespace EvteTo.VimAutomation.ViCore.Types.V1.VM
{
   /// <summary>
   ///    VMResourceConfiguration Disk settings
   /// </summary>
   public interface VMDiskResourceConfiguration
   {
      /// <summary>
      /// The Component ID.
      /// </summary>
      int Key { get; }

      /// <summary>
      /// The number of I/O shares assigned to this virtual machine.
      /// </summary>
      int NumDiskShares { get; }

      /// <summary>
      /// A value indicating the relative priority of Disk access.
      /// </summary>
      SharesLevel DiskSharesLevel { get; }

		/// <summary>
		/// The Disk IOPs limit.
		/// </summary>
		long? DiskLimitIOPerSecond { get; }
   }
}
