using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest
{
   /// <summary>
   /// A network adapter as the guest operating system sees it.
   /// </summary>
   public interface NicInfo
   {
      /// <summary>
      /// Gets whether the link is up.
      /// </summary>
      bool Connected { get; }

      /// <summary>
      /// Gets the virtual device of the adapter.
      /// </summary>
      NetworkAdapter Device { get; }

      /// <summary>
      /// Gets the IP addresses of the adapter.
      /// </summary>
      string[] IPAddress { get; }

      /// <summary>
      /// Gets the MAC address of the adapter.
      /// </summary>
      string MacAddress { get; }

      /// <summary>
      /// Gets the name of the network the adapter is connected to.
      /// </summary>
      string NetworkName { get; }
   }
}
