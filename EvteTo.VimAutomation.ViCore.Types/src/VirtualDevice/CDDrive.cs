namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a CD/DVD drive of a virtual machine.
   /// </summary>
   public interface CDDrive : VirtualDevice
   {
      /// <summary>
      /// Gets the datastore path of the ISO image the drive uses, if any.
      /// </summary>
      string IsoPath { get; }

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
