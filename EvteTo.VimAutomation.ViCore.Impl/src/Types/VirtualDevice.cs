using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a Device inside a VirtualMachine
   /// </summary>
   public interface VirtualDevice : VIObject
   {
      /// <summary>
      /// Id of the parent virtual machine
      /// </summary>
      string ParentId { get; }

      /// <summary>
      /// Connection flags of the device, such as whether it is connected now and at power on.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.ConnectInfo ConnectionState { get; }
   }
}
