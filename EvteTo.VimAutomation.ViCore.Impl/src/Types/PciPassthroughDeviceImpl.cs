namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// PCI pass-through device contract that joins the public contract with the implementation base;
   /// members are redeclared with new to settle the clash between them.
   /// </summary>
   public interface PciPassthroughDeviceImpl : PciPassthroughDevice, EvteTo.VimAutomation.Client20.PassThroughDeviceImpl
   {
      /// <summary>
      /// A  PCI device can be accessed by a given bus number, device number, and function number. 
      /// </summary>
      new int Bus { get; }

      /// <summary>
      /// The class ID is a four-digit hexadecimal number.
      /// </summary>
      new int ClassId { get; }

      /// <summary>
      /// Specifies the Device ID as a four-digit hexadecimal number.
      /// </summary>
      new int DeviceId { get; }

      /// <summary>
      /// A  PCI device can be accessed by a given bus number, device number, and function number. 
      /// </summary>
      new int Function { get; }

      /// <summary>
      /// A  PCI device can be accessed by a given bus number, device number, and function number. 
      /// </summary>
      new int Slot { get; }

      /// <summary>
      /// State is a flag that indicates whether the device state is available.
      /// </summary>
      new EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.PciPassthroughDeviceState State { get; }

      /// <summary>
      /// Specifies the vendor ID as a four-digit hexadecimal number.
      /// </summary>
      new int VendorId { get; }
   }
}
