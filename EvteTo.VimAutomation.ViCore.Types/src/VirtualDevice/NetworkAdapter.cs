namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a network adapter of a virtual machine.
   /// </summary>
   public interface NetworkAdapter : VirtualDevice
   {
      /// <summary>
      /// Gets the MAC address of the adapter.
      /// </summary>
      string MacAddress { get; }

      /// <summary>
      /// Gets whether wake-on-LAN is enabled on the adapter.
      /// </summary>
      bool WakeOnLanEnabled { get; }

      /// <summary>
      /// Gets the name of the network the adapter is connected to.
      /// </summary>
      string NetworkName { get; }

      /// <summary>
      /// Gets the type of the adapter.
      /// </summary>
      VirtualNetworkAdapterType Type { get; }
   }
}
