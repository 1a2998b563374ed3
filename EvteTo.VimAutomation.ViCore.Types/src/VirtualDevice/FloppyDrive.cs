namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a floppy drive of a virtual machine.
   /// </summary>
   public interface FloppyDrive : VirtualDevice
   {
      /// <summary>
      /// Gets the datastore path of the floppy image the drive uses, if any.
      /// </summary>
      string FloppyImagePath { get; }

      /// <summary>
      /// Gets the host device the drive uses, if any.
      /// </summary>
      string HostDevice { get; }

      /// <summary>
      /// Gets the remote (client) device the drive uses, if any.
      /// </summary>
      string RemoteDevice { get; }
   }
}
