/*
 * Describes one PCI device of a host, built from the host view, the device record and the client.
 * The constructor derives the Uid from the connection id, host MoRef and device id, builds a
 * display name from the vendor and device names, creates a VMHost object from the host Uid, and
 * takes the device class from the class id; the other ids are copied as they are. Unlike the other
 * host objects, it holds the client directly.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   public class VMHostPciDeviceImpl : VMHostPciDeviceInterop
   {
      private readonly VIAutomation _client;

      public string Uid { get; private set; }
      public string Id { get; private set; }
      public string Name { get; private set; }

      public VIAutomation GetClient()
      {
         return _client;
      }

      public VMHost VMHost { get; private set; }
      public string DeviceName { get; private set; }
      public string VendorName { get; private set; }
      public PciDeviceClass DeviceClass { get; private set; }
      public short DeviceId { get; private set; }
      public short SubDeviceId { get; private set; }
      public short ClassId { get; private set; }
      public short VendorId { get; private set; }
      public short SubVendorId { get; private set; }

      public VMHostPciDeviceImpl(HostSystem hostView, HostPciDevice device, VimClient client)
      {
         // Host Uid built from the connection id and the host's MoRef string; it is reused both
         // for this device's Uid and for the VMHost object.
         var vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", hostView.MoRef.ToString());
         // A null device id becomes an empty segment, so a Uid is still built while Id itself
         // stays null.
         Uid = DistinguishedName.AppendRdn(vmHostUid, "VMHostPciDevice", device.Id ?? "");
         Id = device.Id;
         // string.Concat treats a null vendor name as empty, which leaves a leading space; a null
         // device name is replaced by a resource string.
         Name = string.Concat(device.VendorName, " ", device.DeviceName ?? Impl.Resources.Strings.ViCore_VMHostPciDeviceImpl_UnknownDeviceName);
         _client = client;
         // On a direct ESX session the host name comes from the connection's server address;
         // otherwise it comes from the host view's name.
         VMHost = new VMHostImpl(vmHostUid, client.ConnectivityService.IsEsxSession() ? client.ConnectivityService.ServerAddress : hostView.Name);
         DeviceName = device.DeviceName;
         VendorName = device.VendorName;
         // The class id is cast to ushort before the shift so the upper byte comes out unsigned:
         // 0x0C03 gives 0x0C, and a negative short such as -1 (0xFFFF) gives 255 rather than -1.
         DeviceClass = (PciDeviceClass)( (ushort)device.ClassId >> 8 ); // see also https://pci-ids.ucw.cz/v2.2/pci.ids
         DeviceId = device.DeviceId;
         SubDeviceId = device.SubDeviceId;
         ClassId = device.ClassId;
         VendorId = device.VendorId;
         SubVendorId = device.SubVendorId;
      }


      public T ConvertToVersion<T>()
      {
         // Cast through object; it throws InvalidCastException when this object is not a T.
         return (T)(object)this;
      }

      public bool IsConvertableTo(System.Type toType)
      {
         // Matches ConvertToVersion: true when this object is an instance of the given type.
         return toType.IsInstanceOfType(this);
      }
   }
}
