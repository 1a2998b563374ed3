using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a PCI pass-through device.
   /// </summary>
   public interface PciPassthroughDevice : PassThroughDevice
   {
      /// <summary>
      /// Specifies the Device ID as a four-digit hexadecimal number.
      /// </summary>
      int DeviceId { get; }

      /// <summary>
      /// Specifies the vendor ID as a four-digit hexadecimal number.
      /// </summary>
      /// <value>Specifies the vendor ID as a four-digit hexadecimal number.</value>
      int VendorId { get; }

      /// <summary>
      /// The class ID is a four-digit hexadecimal number.
      /// </summary>
      int ClassId { get; }

      /// <summary>
      /// A  PCI device can be accessed by a given bus number, device number, and function number. 
      /// </summary>
      int Bus { get; }

      /// <summary>
      /// A  PCI device can be accessed by a given bus number, device number, and function number. 
      /// </summary>
      int Slot { get; }

      /// <summary>
      /// A  PCI device can be accessed by a given bus number, device number, and function number. 
      /// </summary>
      int Function { get; }

      /// <summary>
      /// State is a flag that indicates whether the device state is available.
      /// </summary>
      PciPassthroughDeviceState State { get; }
   }
}
