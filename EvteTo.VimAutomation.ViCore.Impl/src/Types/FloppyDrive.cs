using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a VMX floppy drive
   /// </summary>
   public interface FloppyDrive : VirtualDevice
   {
      /// <summary>
      /// Datatore file path of the floppy image
      /// </summary>
      string FloppyImagePath { get; }

      /// <summary>
      /// Local device path
      /// </summary>
      string HostDevice { get; }

      /// <summary>
      /// Remote device path
      /// </summary>
      string RemoteDevice { get; }
   }
}
