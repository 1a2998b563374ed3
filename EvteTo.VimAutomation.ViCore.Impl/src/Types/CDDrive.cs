using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a VMX CD/DVD drive
   /// </summary>
   public interface CDDrive : VirtualDevice
   {
      /// <summary>
      /// Datastore path to ISO file
      /// </summary>
      string IsoPath { get; }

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
