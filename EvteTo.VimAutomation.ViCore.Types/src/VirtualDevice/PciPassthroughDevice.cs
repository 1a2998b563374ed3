namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a PCI device passed through to a virtual machine, or available for it.
   /// </summary>
   public interface PciPassthroughDevice : PassThroughDevice
   {
      /// <summary>
      /// Gets the PCI bus number.
      /// </summary>
      int Bus { get; }

      /// <summary>
      /// Gets the PCI class id.
      /// </summary>
      int ClassId { get; }

      /// <summary>
      /// Gets the PCI device id.
      /// </summary>
      int DeviceId { get; }

      /// <summary>
      /// Gets the PCI function number.
      /// </summary>
      int Function { get; }

      /// <summary>
      /// Gets the PCI slot number.
      /// </summary>
      int Slot { get; }

      /// <summary>
      /// Gets the passthrough state of the device on the host.
      /// </summary>
      PciPassthroughDeviceState State { get; }

      /// <summary>
      /// Gets the PCI vendor id.
      /// </summary>
      int VendorId { get; }
   }
}
