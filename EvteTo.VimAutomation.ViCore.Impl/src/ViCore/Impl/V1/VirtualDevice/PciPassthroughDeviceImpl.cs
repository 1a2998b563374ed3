/*
 * Extends the passthrough device with the PCI details of one device, all fixed at construction:
 * its address as bus, slot and function, its device, vendor and class ids, its passthrough state
 * and a system id. It overrides Uid to build the identifier from the device id instead of the key
 * the base uses. It also offers a shallow copy for callers that must not change a cached instance.
 */
using System.Diagnostics;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   public class PciPassthroughDeviceImpl : PassThroughDeviceImpl, PciPassthroughDeviceInterop
    {
      readonly int _bus;
      readonly int _classId;
      readonly int _deviceId;
      readonly int _function;
      readonly int _slot;
      readonly PciPassthroughDeviceState _state;
      readonly int _vendorId;
      readonly string _systemId;
      readonly string _id;

      public int Bus
      {
         [DebuggerStepThrough]
         get { return _bus; }
      }

      public int ClassId
      {
         [DebuggerStepThrough]
         get { return _classId; }
      }

      public int DeviceId
      {
         [DebuggerStepThrough]
         get { return _deviceId; }
      }

      public int Function
      {
         [DebuggerStepThrough]
         get { return _function; }
      }

      public int Slot
      {
         [DebuggerStepThrough]
         get { return _slot; }
      }

      public PciPassthroughDeviceState State
      {
         [DebuggerStepThrough]
         get { return _state; }
      }

      public int VendorId
      {
         [DebuggerStepThrough]
         get { return _vendorId; }
      }

      internal string SystemId
      {
         [DebuggerStepThrough]
         get { return _systemId; }
      }

      internal string Id
      {
         [DebuggerStepThrough]
         get { return _id; }
      }

      /// <summary>
      /// Example: VMHostId "host-1", VMId "vm-2", Name "a/b" and id "x" give the id part
      /// "host-1-vm-2-a.b-x". Slashes in the name become dots, and a null VMId is formatted as
      /// empty, giving "host-1--a.b-x".
      /// </summary>
      public override string Uid
      {
        get
        {
           // The uid is based on host, vm, adapter name and id
           return DistinguishedName.AppendRdn(_client.ConnectionId,
              "PassthroughDevice", string.Format("{0}-{1}-{2}-{3}", VMHostId, VMId, Name.Replace("/", "."), _id));
        }
      }

      internal PciPassthroughDeviceImpl(string id, string name, string vendorName, int deviceId, int vendorId, int classId, int bus, 
         int slot, int function, PciPassthroughDeviceState state, string systemId, string vmId, string vmHostId, int? key, 
         VIAutomation client, VirtualMachinePciPassthroughInfo extensionData)
         : base(name, vendorName, vmId, vmHostId, key, client, extensionData)
      {
         _id = id;
         _deviceId = deviceId;
         _vendorId = vendorId;
         _classId = classId;
         _bus = bus;
         _slot = slot;
         _function = function;
         _state = state;
         _systemId = systemId;
      }

      /// <summary>
      /// Consumed by views in the PowerCLI modules which needs to be able to create 
      /// a copy of an object that is in the client cache. Directly changing anything
      /// in the object in the client cache is VERY BAD.
      /// </summary>
      internal PciPassthroughDeviceImpl Clone()
      {
         // MemberwiseClone copies fields one by one, so the copy shares referenced objects with
         // the original, such as the extension data and any VM or host already loaded.
         return (PciPassthroughDeviceImpl)this.MemberwiseClone();
      }
   }
}
