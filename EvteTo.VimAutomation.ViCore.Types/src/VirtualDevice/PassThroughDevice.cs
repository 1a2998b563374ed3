using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a host device passed through to a virtual machine, or available for it.
   /// </summary>
   public interface PassThroughDevice : VIObjectCore, ExtensionData
   {
      /// <summary>
      /// Gets the name of the device vendor.
      /// </summary>
      string VendorName { get; }

      /// <summary>
      /// Gets the name of the device.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Gets the id of the virtual machine the device is attached to; null for a host device.
      /// </summary>
      string VMId { get; }

      /// <summary>
      /// Gets the virtual machine the device is attached to; null for a host device.
      /// </summary>
      VirtualMachine VM { get; }

      /// <summary>
      /// Gets the id of the host the device belongs to.
      /// </summary>
      string VMHostId { get; }

      /// <summary>
      /// Gets the host the device belongs to.
      /// </summary>
      VMHost VMHost { get; }

      /// <summary>
      /// Gets the device key within the virtual machine; null for a host device.
      /// </summary>
      int? Key { get; }
   }
}
