namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Specifies how a virtual disk file allocates its space on the datastore.
   /// </summary>
   public enum VirtualDiskStorageFormat
   {
      /// <summary>
      /// Space is allocated as it is used.
      /// </summary>
      Thin,
      /// <summary>
      /// All space is allocated when the disk is created.
      /// </summary>
      Thick,
      /// <summary>
      /// All space is allocated and zeroed when the disk is created.
      /// </summary>
      EagerZeroedThick,
      /// <summary>
      /// Thin, split into files of 2GB.
      /// </summary>
      Thin2GB,
      /// <summary>
      /// Thick, split into files of 2GB.
      /// </summary>
      Thick2GB,
      /// <summary>
      /// The native format of the target datastore.
      /// </summary>
      Native,
      /// <summary>
      /// A format not listed here.
      /// </summary>
      Unknown
   }
}
