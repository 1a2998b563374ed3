using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a NIC device in VMX
   /// </summary>
   public interface NetworkAdapter : VirtualDevice
   {
      /// <summary>
      /// MAC address of the NIC device
      /// </summary>
      string MacAddress { get; }

      /// <summary>
      /// Wake on LAN (WOL) flag on the NIC
      /// </summary>
      bool WakeOnLanEnabled { get; }

      /// <summary>
      /// Port or Network the NIC is connected to.
      /// </summary>
      string NetworkName { get; }

      /// <summary>
      /// The type of network adapter (e1000, VMXNET2, VMXNET3, etc.)
      /// </summary>
      VirtualNetworkAdapterType Type { get; }
   }
}
