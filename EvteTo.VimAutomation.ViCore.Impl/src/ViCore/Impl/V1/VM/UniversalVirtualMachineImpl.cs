/*
 * Presents a virtual machine whose values come from caller-supplied delegates through the
 * inventory, interop, remote console and export lease interfaces that other code expects of a VM.
 * A constructor checks and stores the delegates, and each getter either returns one delegate's
 * result or derives a value from others, such as the rounded integer memory, the GB memory, the
 * host, folder and pool ids, and the obsolete version enumeration. Operations that need the
 * server, namely extension data, export leases and console parameters, are passed to service
 * helpers using the MoRef, Id and VimClient held by the base class. A delegate that throws
 * surfaces its exception from the property that called it.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10;
using VimInventoryInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using ViTypes = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using ViCore59 = EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using VMVersionConverter = EvteTo.VimAutomation.ViCore.Util10.VMVersionConverter;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VM
{
   /// <summary>
   /// A virtual machine whose properties are supplied as functions, so each value is produced by
   /// its function on every read and nothing is cached except ExtensionData.
   /// </summary>
   public class UniversalVirtualMachineImpl : InventoryItemImpl,
      ViCore.Types.V1.Inventory.VirtualMachine, VimInventoryInterop.VirtualMachineInterop,
      ViCore.Interop.V1.VM.RemoteConsoleVMInterop, VimInventoryInterop.ObtainExportLease, ViCore59.VirtualMachineImpl
   {
      #region fields and properties

      /// <summary>
      /// Backs the Name override and, through it, ToString, so this delegate also decides how the
      /// object is displayed.
      /// </summary>
      private readonly Func<string> _vmName;
      private readonly Func<PowerState> _powerState;
      private readonly Func<string> _notes;
      private readonly Func<VMGuest> _guest;
      private readonly Func<string> _guestId;
      private readonly Func<int> _numCpu;
      private readonly Func<int> _coresPerSocket;
      /// <summary>
      /// The single memory source: MemoryMB, MemoryGB and both integer MemoryMB views all call it
      /// again on each read.
      /// </summary>
      private readonly Func<decimal> _memoryMb;
      /// <summary>
      /// Read by both VMHost and VMHostId, so the two agree only if the delegate returns the same
      /// host on consecutive calls.
      /// </summary>
      private readonly Func<ViTypes.VMHost> _vmHost;
      private readonly Func<ViTypes.VApp> _vApp;
      private readonly Func<ViTypes.Folder> _folder;
      private readonly Func<ViTypes.ResourcePool> _resourcePool;
      private readonly Func<HARestartPriority?> _haRestartPriority;
      private readonly Func<HAIsolationResponse?> _haIsolationResponse;
      private readonly Func<DrsAutomationLevel?> _drsAutomationLevel;
      private readonly Func<VMSwapfilePolicy?> _vmSwapfilePolicy;
      private readonly Func<VMResourceConfiguration> _vmResourceConfiguration;
      /// <summary>
      /// Holds the string form in both constructors: the enum-based overload stores a converting
      /// wrapper, the string-based overload stores the caller's delegate as is.
      /// </summary>
      private readonly Func<string> _hardwareVersion;
      private readonly Func<string> _persistentId;
      private readonly Func<decimal> _usedSpaceGB;
      private readonly Func<decimal> _provisionedSpaceGB;
      private readonly Func<string[]> _datastoreIdList;

      /// <summary>
      /// Overrides the base name so that the delegate, not any name stored by the base class, is
      /// what callers see.
      /// </summary>
      public override string Name
      {
         get
         {
            return _vmName();
         }
      }

      public PowerState PowerState
      {
         get
         {
            return _powerState();
         }
      }

      public string Notes
      {
         get
         {
            return _notes();
         }
      }

      public VMGuest Guest
      {
         get
         {
            return _guest();
         }
      }

      /// <summary>
      /// NumCpu and CoresPerSocket come from separate delegates; nothing here checks that one is
      /// consistent with the other.
      /// </summary>
      public int NumCpu
      {
         get
         {
            return _numCpu();
         }
      }

      public int CoresPerSocket
      {
         get
         {
            return _coresPerSocket();
         }
      }

      public decimal MemoryMB
      {
         get
         {
            return _memoryMb();
         }
      }

      /// <summary>
      /// Both integer views round memory up, so 1536.5 MB is reported as 1537 rather than
      /// truncated.
      /// </summary>
      int ViCore59.VirtualMachineImpl.MemoryMB
      {
         get
         {
            // The decimal-to-int cast throws OverflowException if the rounded value is outside the
            // int range, rather than wrapping.
            return (int)Math.Ceiling(MemoryMB);
         }
      }

      /// <summary>
      /// A second explicit implementation for another interface with the same name; using the same
      /// rounding keeps both interfaces reporting the same integer, e.g. 1024.1 becomes 1025
      /// through either.
      /// </summary>
      int VimAutomation.Types.VirtualMachine.MemoryMB
      {
         get
         {
            return (int)Math.Ceiling(MemoryMB);
         }
      }

      public decimal MemoryGB
      {
         get
         {
            // Derived from MemoryMB on each read, so it calls the memory delegate again instead of
            // using a stored GB value.
            return ViCore.Util10.Common.UnitConverter.ConvertMBToGB(MemoryMB);
         }
      }

      public string VMHostId
      {
         get
         {
            // Each of these id getters calls the underlying function again and throws if it
            // returns null.
            return _vmHost().Id;
         }
      }

      public ViTypes.VMHost VMHost
      {
         get
         {
            return _vmHost();
         }
      }

      public ViTypes.VApp VApp
      {
         get
         {
            return _vApp();
         }
      }

      /// <summary>
      /// Unlike ResourcePoolId, this has no fallback when the folder delegate returns null.
      /// </summary>
      public string FolderId
      {
         get
         {
            return _folder().Id;
         }
      }

      public ViTypes.Folder Folder
      {
         get
         {
            return _folder();
         }
      }

      public string ResourcePoolId
      {
         get
         {
            // Falls back to the vApp: if the pool delegate returns null or a pool with a null Id,
            // the vApp delegate is called and its Id used; if both are absent the result is null
            // rather than an exception. The vApp delegate is not called when the pool has an Id.
            return _resourcePool()?.Id ?? _vApp()?.Id;
         }
      }

      public ViTypes.ResourcePool ResourcePool
      {
         get
         {
            return _resourcePool();
         }
      }

      /// <summary>
      /// These nullable cluster settings are returned exactly as the delegates give them, including
      /// null; no default is filled in here.
      /// </summary>
      public HARestartPriority? HARestartPriority
      {
         get
         {
            return _haRestartPriority();
         }
      }

      public HAIsolationResponse? HAIsolationResponse
      {
         get
         {
            return _haIsolationResponse();
         }
      }

      public DrsAutomationLevel? DrsAutomationLevel
      {
         get
         {
            return _drsAutomationLevel();
         }
      }

      public VMSwapfilePolicy? VMSwapfilePolicy
      {
         get
         {
            return _vmSwapfilePolicy();
         }
      }

      public VMResourceConfiguration VMResourceConfiguration
      {
         get
         {
            return _vmResourceConfiguration();
         }
      }

      public ViCore.Types.V1.VM.VMVersion Version
      {
         get
         {
            // Warns on every read and converts the hardware version string back into the older
            // version enumeration.
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VirtualMachineImpl_Version_Obsolete, true);
            // With the enum-based constructor this is a round trip, enum to string in the stored
            // wrapper and string back to enum here, on every read.
            return VMVersionConverter.ConvertFromString(_hardwareVersion());
         }
      }

      public string HardwareVersion
      {
         get
         {
            // Calls the stored delegate directly and, unlike Version, writes no warning.
            return _hardwareVersion();
         }
      }

      public string PersistentId
      {
         get
         {
            return _persistentId();
         }
      }

      public string GuestId
      {
         get
         {
            return _guestId();
         }
      }

      public decimal UsedSpaceGB
      {
         get
         {
            // Already in GB as supplied, so no unit conversion happens here, unlike MemoryGB.
            return _usedSpaceGB();
         }
      }

      public decimal ProvisionedSpaceGB
      {
         get
         {
            return _provisionedSpaceGB();
         }
      }

      public string[] DatastoreIdList
      {
         get
         {
            // The array from the delegate is returned without copying, so a caller that changes it
            // changes whatever array the delegate hands out.
            return _datastoreIdList();
         }
      }

      public override object ExtensionData
      {
         get
         {
            // Fetched once on first read and then reused; the override below fetches fresh data
            // each time it is called.
            return _extensionData ?? (_extensionData = VmServiceImpl.UpdateExtensionData(MoRef, VimClient));
         }
      }


      /// <summary>
      /// Reuses the regular virtual machine's class metadata, so this type is registered and
      /// queried under the same managed class as VirtualMachineImpl.
      /// </summary>
      internal static ManagedClassInfo ClassInfo
      {
         get
         {
            return VirtualMachineImpl.ClassInfo;
         }
      }
      #endregion

      #region constructors

      /// <summary>
      /// This overload takes the hardware version as a version enumeration and converts it to a
      /// string on each read.
      /// </summary>
      public UniversalVirtualMachineImpl(string uid,
                                         Func<string> name,
                                         Func<PowerState> powerState,
                                         Func<string> notes,
                                         Func<VMGuest> guest,
                                         Func<string> guestId,
                                         Func<int> numCpu,
                                         Func<int> coresPerSocket,
                                         Func<decimal> memoryMb,
                                         Func<ViTypes.VMHost> vmHost,
                                         Func<ViTypes.VApp> vApp,
                                         Func<ViTypes.Folder> folder,
                                         Func<ViTypes.ResourcePool> resourcePool,
                                         Func<HARestartPriority?> haRestartPriority,
                                         Func<HAIsolationResponse?> haIsolationResponse,
                                         Func<DrsAutomationLevel?> drsAutomationLevel,
                                         Func<VMSwapfilePolicy?> vmSwapfilePolicy,
                                         Func<VMResourceConfiguration> vmResourceConfiguration,
                                         Func<ViCore.Types.V1.VM.VMVersion> vmVersion,
                                         Func<string> persistentId,
                                         Func<decimal> usedSpaceGb,
                                         Func<decimal> provisionedSpaceGb,
                                         Func<string[]> datastoreIdList)
         : base(uid)
      {
         // Every function must be given, since the getters call them without checking; a null one
         // fails here instead of on first property read.
         if (name == null ||
             powerState == null ||
             notes == null ||
             guest == null ||
             guestId == null ||
             numCpu == null ||
             coresPerSocket == null ||
             memoryMb == null ||
             vmHost == null ||
             vApp == null ||
             folder == null ||
             resourcePool == null ||
             haRestartPriority == null ||
             haIsolationResponse == null ||
             drsAutomationLevel == null ||
             vmSwapfilePolicy == null ||
             vmResourceConfiguration == null ||
             vmVersion == null ||
             persistentId == null ||
             usedSpaceGb == null ||
             provisionedSpaceGb == null ||
             datastoreIdList == null)
         {
            // The message does not say which function was null, so the caller has to check the
            // arguments it passed.
            throw new ArgumentException("Property function can't be null");
         }

         _vmName = name;
         _powerState = powerState;
         _notes = notes;
         _guest = guest;
         _guestId = guestId;
         _numCpu = numCpu;
         _coresPerSocket = coresPerSocket;
         _memoryMb = memoryMb;
         _vmHost = vmHost;
         _vApp = vApp;
         _folder = folder;
         _resourcePool = resourcePool;
         _haRestartPriority = haRestartPriority;
         _haIsolationResponse = haIsolationResponse;
         _drsAutomationLevel = drsAutomationLevel;
         _vmSwapfilePolicy = vmSwapfilePolicy;
         // Stored as given, since the getter adds nothing beyond calling it.
         _vmResourceConfiguration = vmResourceConfiguration;
         // Wrapped rather than stored, so vmVersion is still called on each read and its
         // conversion happens every time.
         _hardwareVersion = () => VMVersionConverter.ConvertToString(vmVersion());
         _persistentId = persistentId;
         _usedSpaceGB = usedSpaceGb;
         _provisionedSpaceGB = provisionedSpaceGb;
         _datastoreIdList = datastoreIdList;
      }

      /// <summary>
      /// This overload takes the hardware version already as a string and stores it unchanged.
      /// </summary>
      public UniversalVirtualMachineImpl(string uid,
                                         Func<string> name,
                                         Func<PowerState> powerState,
                                         Func<string> notes,
                                         Func<VMGuest> guest,
                                         Func<string> guestId,
                                         Func<int> numCpu,
                                         Func<int> coresPerSocket,
                                         Func<decimal> memoryMb,
                                         Func<ViTypes.VMHost> vmHost,
                                         Func<ViTypes.VApp> vApp,
                                         Func<ViTypes.Folder> folder,
                                         Func<ViTypes.ResourcePool> resourcePool,
                                         Func<HARestartPriority?> haRestartPriority,
                                         Func<HAIsolationResponse?> haIsolationResponse,
                                         Func<DrsAutomationLevel?> drsAutomationLevel,
                                         Func<VMSwapfilePolicy?> vmSwapfilePolicy,
                                         Func<VMResourceConfiguration> vmResourceConfiguration,
                                         Func<string> hardwareVersion,
                                         Func<string> persistentId,
                                         Func<decimal> usedSpaceGb,
                                         Func<decimal> provisionedSpaceGb,
                                         Func<string[]> datastoreIdList)
         : base(uid)
      {
         // The same all-or-nothing check as the other overload, with hardwareVersion checked in
         // place of vmVersion.
         if (name == null ||
             powerState == null ||
             notes == null ||
             guest == null ||
             guestId == null ||
             numCpu == null ||
             coresPerSocket == null ||
             memoryMb == null ||
             vmHost == null ||
             vApp == null ||
             folder == null ||
             resourcePool == null ||
             haRestartPriority == null ||
             haIsolationResponse == null ||
             drsAutomationLevel == null ||
             vmSwapfilePolicy == null ||
             vmResourceConfiguration == null ||
             hardwareVersion == null ||
             persistentId == null ||
             usedSpaceGb == null ||
             provisionedSpaceGb == null ||
             datastoreIdList == null)
         {
            throw new ArgumentException("Property function can't be null");
         }

         _vmName = name;
         _powerState = powerState;
         _notes = notes;
         _guest = guest;
         _guestId = guestId;
         _numCpu = numCpu;
         _coresPerSocket = coresPerSocket;
         _memoryMb = memoryMb;
         _vmHost = vmHost;
         _vApp = vApp;
         _folder = folder;
         _resourcePool = resourcePool;
         _haRestartPriority = haRestartPriority;
         _haIsolationResponse = haIsolationResponse;
         _drsAutomationLevel = drsAutomationLevel;
         _vmSwapfilePolicy = vmSwapfilePolicy;
         _vmResourceConfiguration = vmResourceConfiguration;
         // Stored unchanged, so Version parses this string back to the enumeration on each
         // obsolete read.
         _hardwareVersion = hardwareVersion;
         _persistentId = persistentId;
         _usedSpaceGB = usedSpaceGb;
         _provisionedSpaceGB = provisionedSpaceGb;
         _datastoreIdList = datastoreIdList;
      }
      #endregion

      /// <summary>
      /// Calls the name delegate each time the object is formatted, for example when it is written
      /// to the console.
      /// </summary>
      public override string ToString()
      {
         return Name;
      }

      /// <summary>
      /// The lease is requested from the service using this item's Id.
      /// </summary>
      ManagedObjectReference VimInventoryInterop.ObtainExportLease.ObtainExportLease()
      {
         // Id is the uid passed to the base constructor, so the lease is requested for whatever
         // object that uid identifies on the client's connection.
         return VmServiceImpl.ObtainExportLease(Id, VimClient);
      }

      protected override object UpdateExtensionData()
      {
         // Uses the same service call and MoRef as the ExtensionData getter, so both read the same
         // server object.
         return VmServiceImpl.UpdateExtensionData(MoRef, VimClient);
      }

      #region Not implemented VirtualMachineInterop members
      /// <summary>
      /// Lock and unlock have nothing to guard here, since values are pulled from the delegates on
      /// demand and never pushed into this object.
      /// </summary>
      void ViCore.Types.V1.ExtensionData.LockUpdates()
      {
      }

      void ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
      }
      #endregion

      #region RemoteConsoleVMInterop

      ViCore.Interop.V1.VM.RemoteConsoleVMParams ViCore.Interop.V1.VM.RemoteConsoleVMInterop.GetConnectionParameters()
      {
         // Console parameters come from the server through the MoRef rather than from any of the
         // property delegates.
         return Service.Vm.VMConsoleWindowServiceImpl.GetConnectionParameters(MoRef, VimClient);
      }

      #endregion
   }
}
