using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Network Interface Card Information in Guest OS
   /// </summary>
   public interface NicInfo
   {
      /// <summary>
      /// Link state
      /// </summary>
      bool Connected { get; }

      /// <summary>
      /// Virtual device
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.NetworkAdapter Device { get; }

      /// <summary>
      /// IP addresses
      /// </summary>
      string[] IPAddress { get; }

      /// <summary>
      /// Mac Address
      /// </summary>
      string MacAddress { get; }
      
      /// <summary>
      /// Network name
      /// </summary>
      string NetworkName { get; }
   }
}
