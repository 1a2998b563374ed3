namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a PCI or SCSI pass-through device.
   /// </summary>
   public interface PassThroughDevice : VIObjectCore
   {
      /// <summary>
      /// The key of the device on the Host is it resides on.
      /// </summary>
      int? Key { get; }

      /// <summary>
      /// The device's Name.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// The vendor's name.
      /// </summary>
      string VendorName { get; }

      /// <summary>
      /// The id of the VM, this device is attached to.
      /// </summary>
      string VMId { get; }

      /// <summary>
      /// The id of the host, this device resides on.
      /// </summary>
      string VMHostId { get; }
   }
}
