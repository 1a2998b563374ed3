namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Specifies how a hard disk is backed.
   /// </summary>
   public enum DiskType
   {
      /// <summary>
      /// A disk backed by a virtual disk file.
      /// </summary>
      Flat,
      /// <summary>
      /// A raw device mapping in physical compatibility mode.
      /// </summary>
      RawPhysical,
      /// <summary>
      /// A raw device mapping in virtual compatibility mode.
      /// </summary>
      RawVirtual,
      /// <summary>
      /// A disk file that is not attached to a virtual machine.
      /// </summary>
      FlatFile,
      /// <summary>
      /// A disk that is still to be created.
      /// </summary>
      NewVirtualDisk,
      /// <summary>
      /// A disk of a type not listed here.
      /// </summary>
      Unknown,
      /// <summary>
      /// Same as Flat.
      /// </summary>
      Normal = Flat
   }
}
