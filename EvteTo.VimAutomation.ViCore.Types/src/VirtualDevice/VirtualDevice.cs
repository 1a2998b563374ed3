using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a device of a virtual machine.
   /// </summary>
   public interface VirtualDevice : VIObject, ExtensionData
   {
      /// <summary>
      /// Gets the id of the virtual machine or template the device belongs to.
      /// </summary>
      string ParentId { get; }

      /// <summary>
      /// Gets the virtual machine or template the device belongs to.
      /// </summary>
      VIObject Parent { get; }

      /// <summary>
      /// Gets the connection flags of the device, such as whether it is connected now and at power on.
      /// </summary>
      ConnectInfo ConnectionState { get; }
   }
}
