namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Connection flags of a virtual device; each one is null when the server does not report it.
   /// </summary>
   public interface ConnectInfo
   {
      /// <summary>
      /// Gets whether the guest may connect and disconnect the device.
      /// </summary>
      bool? AllowGuestControl { get; }

      /// <summary>
      /// Gets whether the device is connected.
      /// </summary>
      bool? Connected { get; }

      /// <summary>
      /// Gets whether the device is connected when the virtual machine powers on.
      /// </summary>
      bool? StartConnected { get; }
   }
}
