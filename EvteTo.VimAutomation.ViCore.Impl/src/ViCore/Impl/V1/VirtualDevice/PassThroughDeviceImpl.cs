using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   /// <summary>
   /// Represents a physical PCIPassthrough device that is attached to a Host or VM.
   /// </summary>
   public class PassThroughDeviceImpl : VersionedObjectImpl, PassThroughDeviceInterop
   {
      /// <summary>
      /// Passed-through device seen from a host or a virtual machine. The related objects are
      /// fetched lazily on first access and then cached.
      /// </summary>
      private readonly string _name;
      private readonly string _vendorName;
      
      private string _vmHostId;
      private string _vmId;
      private int? _key;

      private VirtualMachine _vm;
      private VMHost _vmHost;

      protected readonly VIAutomation _client;
      private readonly object _extensionData;

      public string VendorName
      {
         [DebuggerStepThrough]
         get { return this._vendorName; }
      }

      public string Name
      {
         [DebuggerStepThrough]
         get { return this._name; }
      }

      public string VMId
      {
         [DebuggerStepThrough]
         get { return _vmId; }
         internal set { _vmId = value; }
      }

      public VirtualMachine VM
      {
         get
         {
            // A failed lookup leaves the field null, so the next read queries again.
            if (_vm == null)
            {
               InitializeVM();
            }
            return _vm;
         }
      }

      private void InitializeVM()
      {
         // A host's device that no machine uses has no VM id, and a query by a null id lists every machine.
         if (_vmId == null)
         {
            return;
         }

         var vmList = _client.InventoryService.GetVM(new[] { _vmId }, null, null, null, true, null, null);

         // Any result count other than one leaves VM null, and it is queried again on the next read.
         if (vmList.Count == 1)
         {
            _vm = vmList[0];
         }
      }

      public string VMHostId
      {
         [DebuggerStepThrough]
         get { return _vmHostId; }
         internal set { _vmHostId = value; }
      }

      public VMHost VMHost
      {
         get
         {
            if (_vmHost == null)
            {
               InitializeHost();
            }
            return _vmHost;
         }
      }

      private void InitializeHost()
      {
         var vmHostList = _client.InventoryService.GetVMHost(new List<string> { _vmHostId }, null, null, true, null, null, null, null, null);

         // Any result count other than one leaves VMHost null, and it is queried again on the next
         // read.
         if (vmHostList.Count == 1)
         {
            _vmHost = vmHostList[0];
         }
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      public int? Key
      {
         [DebuggerStepThrough]
         get { return _key; }
         internal set { _key = value; }
      }

      /// <summary>
      /// Uid is built from host id, VM id, name and key. For example host "h1", VM "vm2", name
      /// "a/b" and no key give "h1-vm2-a.b-0".
      /// </summary>
      public virtual string Uid
      {
         get
         {
            string conId = _client.ConnectionId;
            string type = "PassthroughDevice";
            // Slashes in the name become dots, and a null key is written as 0.
            string id = String.Format("{0}-{1}-{2}-{3}", _vmHostId, _vmId, _name.Replace("/", "."), Key ?? 0);

            return DistinguishedName.AppendRdn(conId, type, id);
         }
      }

      internal PassThroughDeviceImpl(string name, string vendorName, string vmId, string vmHostId, 
         int? key, VIAutomation client, object extensionData)
      {
         _vmId = vmId;
         _vmHostId = vmHostId;
         _name = name;
         _vendorName = vendorName;
         _key = key;
         _client = client;
         _extensionData = extensionData;
      }

      #region ExtensionData

      /// <summary>
      /// VmImpl and VMHostImp types are conforming to the ExtensionData interface.
      /// As such we are required to implement LockUpdates & UnlockUpdates methods.
      /// Since the retrieval of those types is via a proxy there is no need for
      /// explicit locking and unlocking. These methods are doing nothing.
      /// </summary>

      public object ExtensionData
      {
         get
         {
            return _extensionData;
         }
      }

      /// <summary>
      /// Both lock methods are no-ops, because the related objects are fetched through a proxy.
      /// </summary>
      void ExtensionData.LockUpdates()
      {
      }

      void ExtensionData.UnlockUpdates()
      {
      }
      #endregion

      public override string ToString()
      {
         return Name;
      }
   }
}
