/*
 * Wraps a distributed virtual port group from the server as an inventory object that can be built
 * in two ways. Create builds it fully from a property list holding the properties registered in
 * the static constructor. The uid-and-name constructor builds a stub that fills itself in later.
 * Property getters call Initialize, which, for a stub, fetches a complete instance by Id through
 * the virtual network service and copies its fields across. The owning switch and datacenter are
 * resolved on demand into lazy objects keyed by the connection and the stored ids. ExtensionData
 * pulls a fresh server view once unless updates are locked.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking
{
   using System;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimExceptions;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.RelatedObject;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;

   using Vim = EvteTo.Vim;

   public class DistributedPortGroupImpl : EvteTo.VimAutomation.ViCore.Impl.V1.VIObjectImpl, DistributedPortGroupInterop, VmRelatedObject, NetworkAdapterRelatedObject
   {
      #region Class Info

      /// <summary>
      /// Maps the server type DistributedVirtualPortgroup to this class and lists the server
      /// properties that Create reads, each with its minimum API version.
      /// </summary>
      private static readonly ManagedClassInfo s_classInfo;

      static DistributedPortGroupImpl()
      {
         s_classInfo = new ManagedClassInfo("DistributedVirtualPortgroup", typeof(DistributedPortGroupImpl), "DistributedPortgroup", new Dictionary<string, ApiVersion>());

         // Register its properties
         s_classInfo.Properties.Add("key", ApiVersion.v2_5);
         s_classInfo.Properties.Add("name", ApiVersion.v2_5);
         s_classInfo.Properties.Add("config.type", ApiVersion.v2_5);
         s_classInfo.Properties.Add("config.numPorts", ApiVersion.v2_5);
         s_classInfo.Properties.Add("config.description", ApiVersion.v2_5);
         // Create reads key, name, config.type and config.numPorts without checking, so they must
         // stay registered here; description and switch are guarded with ContainsKey.
         s_classInfo.Properties.Add("config.distributedVirtualSwitch", ApiVersion.v2_5);
      }

      internal static ManagedClassInfo ClassInfo { [System.Diagnostics.DebuggerStepThrough] get { return s_classInfo; } }

      #endregion

      #region Properties

      private string _key;
      /// <summary>
      /// Server id of the owning switch, which forms the switch uid together with the connection
      /// id. It is null when the property list had no switch entry, and VirtualSwitch then stays
      /// null.
      /// </summary>
      private string _virtualSwitchId;
      private int _numPorts;
      private string _notes;
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Datacenter _datacenter;
      private string _datacenterId;
      private VirtualSwitchBase _virtualSwitch;
      private DistributedPortGroupPortBinding _portBinding;

      /// <summary>
      /// Built at most once: the first read with a known switch id creates a lazy switch object,
      /// and later reads return the cached one.
      /// </summary>
      public VirtualSwitchBase VirtualSwitch
      {
         get
         {
            // Initialize runs first so that a stub has loaded _virtualSwitchId before the null
            // check.
            Initialize();
            if (_virtualSwitch == null && !string.IsNullOrEmpty(_virtualSwitchId))
            {
               InitializeVirtualSwitch();
            }

            return _virtualSwitch;
         }
      }

      /// <summary>
      /// Hands this port group to the virtual device service as the target network for the adapter
      /// and returns the task it produces.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop
      EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.VirtualPortGroupBaseInterop.AttachNetworkAdapter(
         EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice.NetworkAdapterInterop adapter)
      {
         return VimClient.VirtualDeviceService.AttachNetworkAdapter(this, adapter);
      }

      #endregion

      #region Selected Properties

      /// <summary>
      /// A stub made from a uid and name already has its name, so only an object without one
      /// triggers the full fetch.
      /// </summary>
      public override string Name
      {
         get
         {
            if (_isNameInitialized == false)
            {
               Initialize();
            }

            return base.Name;
         }
      }

      public string Key
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            Initialize();
            return _key;
         }
      }

      public string Notes
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            Initialize();
            return _notes;
         }
      }

      public int NumPorts
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            Initialize();
            return _numPorts;
         }
      }

      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Datacenter Datacenter
      {
         get
         {
            // Unlike the other getters this does not call Initialize itself; InitializeDatacenter
            // does, so a stub has _datacenterId before the uid is built.
            if (_datacenter == null)
            {
               InitializeDatacenter();
            }
            return _datacenter;
         }
      }

      public DistributedPortGroupPortBinding PortBinding
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            Initialize();
            return _portBinding;
         }
      }

      #endregion

      #region Static Creator Method

      /// <summary>
      /// Builds a fully loaded instance from the raw property list. config.type is converted by
      /// enum name and then mapped to a port binding, the switch reference is turned into its
      /// string form, and the datacenter id is looked up separately from the port group reference.
      /// A missing key, name, config.type or config.numPorts entry makes the dictionary indexer
      /// throw.
      /// </summary>
      internal static DistributedPortGroupImpl Create(Vim.ManagedObjectReference moRef, VimClient client,
         Dictionary<string, Object> propertyList, object extensionData)
      {
         string datacenterId = client.VirtualNetworkService.GetDatacenterIdByDistributedNetworkId(moRef);
         var portType = CommonUtil.ConvertEnumNameBased<EvteTo.Vim.DistributedVirtualPortgroupPortgroupType>(propertyList["config.type"]);
         string notes = propertyList.ContainsKey("config.description") ? (string)propertyList["config.description"] : null;
         string vSwitchId = propertyList.ContainsKey("config.distributedVirtualSwitch") ? propertyList["config.distributedVirtualSwitch"].ToString() : null;
         return new DistributedPortGroupImpl(moRef.ToString(), (string)propertyList["key"], (string)propertyList["name"], (int)propertyList["config.numPorts"],
            vSwitchId, datacenterId, notes, client.VirtualNetworkService.GetPortBindingFromDistributedPortGroupType(portType), client, (Vim.DistributedVirtualPortgroup)extensionData);
      }

      #endregion

      #region Constructor
      /// <summary>
      /// Used by Create; it sets both flags so no getter goes back to the server for these fields.
      /// </summary>
      internal DistributedPortGroupImpl(string id, string key, string name, int numPorts, string virtualSwitchId,
          string datacenterId, string notes, DistributedPortGroupPortBinding portBinding, VIAutomation client, Vim.DistributedVirtualPortgroup extensionData)
          : base(id, name, "DistributedPortgroup", client)
      {
         _key = key;                
         _virtualSwitchId = virtualSwitchId;
         _datacenterId = datacenterId;
         _notes = notes;
         _numPorts = numPorts;
         _portBinding = portBinding;
         _extensionData = extensionData;

         _isInitialized = true;
         _isNameInitialized = true;
      }

      /// <summary>
      /// Stub form: the uid is split into the relative id and the connection part that selects the
      /// client. Only the name is known, so the first read of any other property triggers
      /// Initialize.
      /// </summary>
      internal DistributedPortGroupImpl(string uid, string name)
         : base(DistinguishedName.GetRdnValue(uid), name, "DistributedPortgroup",
         ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(uid)))
      {
         _name = name;
         _isNameInitialized = true;

         _isInitialized = false;
      }
      #endregion

      #region Initialization Methods

      private void InitializeDatacenter()
      {
         Initialize(); // Get info for lazy loading
         // The datacenter is addressed by a uid made of this object's connection id plus a
         // Datacenter rdn holding _datacenterId.
         string datacenterUid = DistinguishedName.AppendRdn(_connectionId, "Datacenter", _datacenterId);
         _datacenter = MoServiceImpl.CreateSmartLazyMo<DatacenterInterop>(datacenterUid);
      }

      private void InitializeVirtualSwitch()
      {
         Initialize(); // Get info for lazy loading
         string vSwitchUid = DistinguishedName.AppendRdn(_connectionId, "DistributedSwitch", _virtualSwitchId);
         _virtualSwitch = MoServiceImpl.CreateSmartLazyMo<DistributedSwitchInterop>(vSwitchUid);
      }

      #endregion

      #region Extension Data

      private bool                        _isInitialized          = false;
      private bool                        _isNameInitialized      = false;
      /// <summary>
      /// Raw server object, set by the full constructor and otherwise filled by the first
      /// ExtensionData read.
      /// </summary>
      private Vim.DistributedVirtualPortgroup   _extensionData           = null;
      /// <summary>
      /// Set after the first refresh so that later reads return the cached view instead of querying
      /// again.
      /// </summary>
      private bool                        _extensionDataUpdated   = false;
      /// <summary>
      /// While true, ExtensionData returns whatever is cached, which is still null for a stub that
      /// was never refreshed, instead of querying the server.
      /// </summary>
      private bool                        _lock                   = false;

      public object ExtensionData
      {
         get
         {
            // Locking this instance makes the check and the refresh a single step. LockUpdates and
            // UnlockUpdates use the same monitor, so the flag cannot change halfway through a
            // refresh.
            lock (this)
            {
               if ((_extensionDataUpdated == false) && (_lock == false))
               {
                  _extensionData = UpdateExtensionData();
                  _extensionDataUpdated = true;
               }

               return _extensionData;
            }
         }
      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
         lock (this)
         {
            _lock = true;
         }
      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
         lock (this)
         {
            _lock = false;
         }
      }

      /// <summary>
      /// Creates a new server view bound to this object's reference and loads its data. Any failure
      /// is rethrown as the error service's converted exception under this method's message key, so
      /// callers never see the raw exception.
      /// </summary>
      protected Vim.DistributedVirtualPortgroup UpdateExtensionData()
      {
         var serviceContent = new Vim.DistributedVirtualPortgroup(VimClient.ConnectivityService.ViNetClient, MoRef);

         try
         {
            serviceContent.UpdateViewData();
         }
         catch (Exception e)
         {
            throw VimClient.ErrorService.ConvertRawServerException("Client20_DistributedPortGroupImpl_UpdateExtensionData_ViError", e);
         }

         return serviceContent;
      }

      #endregion

      #region Implement Interface

      /// <summary>
      /// Both lookups pass this port group to the virtual network service; the VM results are
      /// upcast one by one from the interop type to the public VirtualMachine type.
      /// </summary>
      IEnumerable<NetworkAdapterInterop> NetworkAdapterRelatedObject.ToNetworkAdapter()
      {
         return VimClient.VirtualNetworkService.GetNetworkAdapterByDistributedPortgroup(this);
      }

      IEnumerable<VirtualMachine> VmRelatedObject.ToVirtualMachine()
      {
         return CommonUtil.UpcastStream<VirtualMachineInterop, VirtualMachine>(VimClient.VirtualNetworkService.GetVirtualMachineByDistributedPortgroup(this));
      }

      #endregion

      /// <summary>
      /// Loads a stub once by fetching a complete instance by Id and copying its fields across,
      /// name included. Extension data is not copied, so it is still obtained through the
      /// ExtensionData getter.
      /// </summary>
      private void Initialize()
      {
         if (!_isInitialized)
         {
            var info = (DistributedPortGroupImpl)VimClient.VirtualNetworkService.GetDistributedPortgroupById(Id);

            _key = info._key;
            _virtualSwitchId = info._virtualSwitchId;
            _numPorts = info._numPorts;
            _notes = info._notes;
            _datacenterId = info._datacenterId;
            _portBinding = info._portBinding;
            _name = info._name;

            // Both flags are set only after every copy, so if the fetch throws, the object stays a
            // stub and retries on the next read.
            _isInitialized = true;
            _isNameInitialized = true;
         }
      }
   }
}
