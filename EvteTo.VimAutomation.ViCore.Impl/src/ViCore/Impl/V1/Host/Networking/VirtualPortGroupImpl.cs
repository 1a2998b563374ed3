/*
 * Models a standard virtual port group on a host, built either from all of its fields or from a
 * distinguished-name uid, optionally with a name. The uid nests connection, VMHost, VirtualSwitch
 * and VirtualPortGroup parts. The uid-based constructors parse the key, connection id and host id
 * from it and leave _isInitialized false. The first read of a lazy property then calls Initialize,
 * which fetches a complete instance from VirtualNetworkService and copies its fields. Each
 * related-object method looks up the client by the stored connection id and hands the port group
 * to VirtualNetworkService or VirtualDeviceService.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Util;
using EvteTo.VimAutomation.Types;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking
{
   public class VirtualPortGroupImpl : VersionedObjectImpl, VirtualPortGroupInterop, VirtualSwitchRelatedObject, VmRelatedObject, NetworkAdapterRelatedObject
   {
      /// <summary>
      /// No client reference is kept; every service call resolves the client from this id through
      /// ClientManager.TryGetClientByConnectionId.
      /// </summary>
      private readonly String _connectionId;
      private readonly String _key;
      private string _name;
      private String _networkSystemId;
      private readonly String _vmHostId;
      private readonly String _vmHostUid;
      private PortGroupPort[] _port;
      private String _virtualSwitchName;
      private int _vLanId;
      private String _virtualSwitchId;
      private String _virtualSwitchUid;
      private readonly String _uid;
      private VirtualSwitchBase _virtualSwitch;
      /// <summary>
      /// False only after the uid-based constructors; Initialize sets it to true once the service
      /// data has been copied.
      /// </summary>
      private bool _isInitialized;
      /// <summary>
      /// Set only by the (uid, name) constructor, so Name can answer without the service round trip
      /// that Initialize would make.
      /// </summary>
      private bool _isNameInitialized;
      private HostPortGroup _extensionData;

      /// <summary>
      /// Represents the name of the virtual port group.
      /// </summary>
      public string Name
      {
         [DebuggerStepThrough]
         get
         {
            // The full constructor leaves this flag false, but Initialize then returns at once
            // because _isInitialized is already true, so no service call happens.
            if (!_isNameInitialized)
            {
               Initialize();
            }
            return _name;
         }
      }

      /// <summary>
      /// The port group's key on its host, for example "key-vim.host.PortGroup-VM Network".
      /// </summary>
      public string Id
      {
         [DebuggerStepThrough]
         get { return _key; }
      }

      /// <summary>
      /// Represents the ID of the virtual switch which the port group is part of.
      /// </summary>
      public string VirtualSwitchId
      {
         [DebuggerStepThrough]
         get
         {
            Initialize();
            return _virtualSwitchId;
         }
      }

      /// <summary>
      /// Represents the unique identifier of the virtual switch which the port group is part of.
      /// </summary>
      public string VirtualSwitchUid
      {
         [DebuggerStepThrough]
         get
         {
            Initialize();
            return _virtualSwitchUid;
         }
      }

      /// <summary>
      /// Represents the virtual switch which the port group is part of.
      /// </summary>
      public VirtualSwitchBase VirtualSwitch
      {
         get
         {
            // Initialize must run before the lookup so that, for a uid-built object,
            // _virtualSwitchId and _networkSystemId are filled in; otherwise they would still be
            // null.
            Initialize();

            // The switch is cached after a successful lookup; if the lookup yields null, every
            // later read repeats it.
            if (_virtualSwitch == null)
            {
               InitializeVirtualSwitch();
            }

            return _virtualSwitch;
         }
      }

      private void InitializeVirtualSwitch()
      {
         // The switch is found by its id, host id and network system id, using the client
         // registered for this port group's connection.
         VimClient client = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         _virtualSwitch = client.VirtualNetworkService.GetVirtualSwitch(_virtualSwitchId, _vmHostId, _networkSystemId);
      }

      /// <summary>
      /// Represents the unique identifier of the virtual port group.
      /// </summary>
      public string Key
      {
         [DebuggerStepThrough]
         get
         {
            return _key;
         }
      }

      /// <summary>
      /// Represents the ports of the virtual port group.
      /// </summary>
      public PortGroupPort[] Port
      {
         [DebuggerStepThrough]
         get
         {
            Initialize();
            return _port;
         }
      }

      /// <summary>
      /// Represents the VLan ID of the virtual port group.
      /// </summary>
      public int VLanId
      {
         [DebuggerStepThrough]
         get
         {
            Initialize();
            return _vLanId;
         }
      }

      /// <summary>
      /// Represents the name of the virtual switch which the port group is part of.
      /// </summary>
      public string VirtualSwitchName
      {
         [DebuggerStepThrough]
         get
         {
            Initialize();
            return _virtualSwitchName;
         }
      }

      /// <summary>
      /// Represents the ID of the VMHost which the virtual port group belongs to.
      /// </summary>
      [Obsolete("Access the host id through the VirtualSwitch property instead.")]
      public string VMHostId
      {
         [DebuggerStepThrough]
         get
         {
            // Every read writes the obsolete warning through the cmdlet message helper before
            // returning the stored host id.
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(Strings.Client20_VirtualPortGroupImpl_VMHostId_Obsolete, true);
            return _vmHostId;
         }
      }

      /// <summary>
      /// Represents the unique identifier of the VMHost which the virtual port group belongs to.
      /// </summary>
      public string VMHostUid
      {
         [DebuggerStepThrough]
         get { return _vmHostUid; }
      }

      internal VirtualPortGroupImpl(
         String key,
         PortGroupPort[] port,
         Int32 vLanId,
         String virtualSwitchName,
         String name,
         String networkSystemId,
         String vmHostId,
         String virtualSwitchId,
         VIAutomation client,
         HostPortGroup extensionData)
      {
         _key = key;
         _port = port;
         _vLanId = vLanId;
         _virtualSwitchName = virtualSwitchName;
         _name = name;
         _networkSystemId = networkSystemId;
         _vmHostId = vmHostId;
         // Host uid is the connection id with a VMHost part appended. With connection C, host h,
         // switch s and key k, the uids built below are C+VMHost h, then +VirtualSwitch s, then
         // +VirtualPortGroup k.
         _vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", vmHostId);
         _virtualSwitchId = virtualSwitchId;
         _virtualSwitchUid = DistinguishedName.AppendRdn(_vmHostUid, "VirtualSwitch", virtualSwitchId);
         _connectionId = client.ConnectionId;
         // This gives the same chain GenerateUid builds from the same four values.
         _uid = DistinguishedName.AppendRdn(_virtualSwitchUid, "VirtualPortGroup", _key);
         _extensionData = extensionData;
         // Every field comes from the caller, so Initialize never contacts the service for an
         // instance built here.
         _isInitialized = true;
      }

      /// <summary>
      /// Represents the VirtualPortGroup constructor by uid.
      /// </summary>
      /// <param name="uid">VirtualPortGroup uid.</param>
      internal VirtualPortGroupImpl(String uid)
      {
         _uid = uid;
         // Only key, connection, host id and host uid can be read from the uid. Name, ports, VLAN,
         // switch name and ids, network system id and extension data stay at their defaults until
         // Initialize runs.
         _key = DistinguishedName.GetRdnValue(uid, "VirtualPortGroup");
         _connectionId = DistinguishedName.GetConnectionDn(uid);
         _vmHostId = DistinguishedName.GetRdnValue(uid, "VMHost");
         _vmHostUid = DistinguishedName.AppendRdn(_connectionId, "VMHost", _vmHostId);
         _isInitialized = false;
      }

      /// <summary>
      /// Represents the VirtualPortGroup constructor by uid and name.
      /// </summary>
      /// <param name="uid">VirtualPortGroup uid.</param>
      /// <param name="name">VirtualPortGroup name.</param>
      internal VirtualPortGroupImpl(
         String uid,
         String name)
         : this(uid)
      {
         _name = name;
         // Name is then served from this value, while the other lazy properties still trigger
         // Initialize.
         _isNameInitialized = true;
      }

      /// <summary>
      /// Retrieves a string representation of this object.
      /// </summary>
      /// <returns>The string representation.</returns>
      public override string ToString()
      {
         // For an object built only from a uid, this triggers Initialize and so a service call.
         return Name;
      }

      #region VirtualSwitchRelatedObject
      IEnumerable<VirtualSwitchBase> VirtualSwitchRelatedObject.ToVirtualSwitch()
      {
         VIAutomation client = (VIAutomation)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);

         client.VirtualNetworkService.GetVirtualPortGroup(Uid);

         IEnumerable<VirtualSwitchBase> virtualSwitches = new List<VirtualSwitchBase>();

         // A VimException from the switch query goes to the error service instead of propagating,
         // and the empty list created above is returned.
         try
         {
            // Reading VirtualSwitchId runs Initialize first, so the query also works for a
            // uid-built object.
            List<VirtualSwitchBaseInterop> switches = new List<VirtualSwitchBaseInterop>(client.VirtualNetworkService.GetVirtualSwitch(null, new string[] { VirtualSwitchId }, null, true, false));
            // ConvertAll casts each interop switch to the public VirtualSwitchBase type.
            virtualSwitches = switches.ConvertAll<VirtualSwitchBase>(delegate(VirtualSwitchBaseInterop input)
            {
               return (VirtualSwitchBase)input;
            });
         }
         catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
         }

         return virtualSwitches;
      }

      #endregion

      #region NetworkAdapterRelatedObject
      IEnumerable<NetworkAdapterInterop> NetworkAdapterRelatedObject.ToNetworkAdapter()
      {
         VIAutomation client = (VIAutomation)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // The whole port group is passed, so the service can match adapters against its own
         // fields.
         IEnumerable<NetworkAdapterInterop> adapters = client.VirtualNetworkService.GetNetworkAdapterByStandardPortgroup(this);
         return adapters;
      }
      #endregion

      #region VmRelatedObject
      IEnumerable<VirtualMachine> VmRelatedObject.ToVirtualMachine()
      {
         VIAutomation client = (VIAutomation)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // The service selects the machines whose adapters use this standard port group; the
         // stream is then upcast to the public VirtualMachine type.
         IEnumerable<VirtualMachineInterop> machines = client.VirtualNetworkService.GetVirtualMachineByStandardPortgroup(this);

         return machines.UpcastStream<VirtualMachineInterop, VirtualMachine>();
      }

      #endregion

      #region VirtualPortGroupBaseInterop
      TaskInterop VirtualPortGroupBaseInterop.AttachNetworkAdapter(NetworkAdapterInterop adapter)
      {
         VIAutomation client = (VIAutomation)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // The returned task is the service's; this object keeps no reference to it.
         return client.VirtualDeviceService.AttachNetworkAdapter(this, adapter);
      }
      #endregion

      internal string NetworkSystemId
      {
         [DebuggerStepThrough]
         get
         {
            // Runs Initialize so a uid-built object reports the network system id fetched from the
            // service instead of null.
            Initialize();
            return _networkSystemId;
         }
      }

      #region VIObjectCore
      VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         return (VIAutomation)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public string Uid
      {
         [DebuggerStepThrough]
         get
         {
            return _uid;
         }
      }
      #endregion

      #region ExtensionData
      /// <summary>
      /// Represents the extended data of the relevant object that comes from the VIM model
      /// </summary>
      public Object ExtensionData
      {
         get
         {
            // For a uid-built object this triggers Initialize, since extension data is not
            // recoverable from the uid.
            Initialize();
            return _extensionData;
         }
      }

      /// <summary>
      /// Locking is a no-op here; the extension data is not refreshed by this object.
      /// </summary>
      void ExtensionData.LockUpdates()
      {
      }

      void ExtensionData.UnlockUpdates()
      {
      }

      #endregion

      private void Initialize()
      {
         // The flag is set only after all fields are copied, so if the service call throws, the
         // flag stays false and the next property read retries. Key, uid and host ids are not
         // copied because the constructor already derived them from the uid.
         if (!_isInitialized)
         {
            //This means we have been constructed from a uid, thus we need to perform additional calls to the service to get more properties.
            VirtualPortGroupImpl completeVirtualPortGroupImpl = (VirtualPortGroupImpl)((VIAutomation)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId)).VirtualNetworkService.GetVirtualPortGroup(_uid);
            _name = completeVirtualPortGroupImpl._name;
            _networkSystemId = completeVirtualPortGroupImpl._networkSystemId;
            _port = completeVirtualPortGroupImpl._port;
            _virtualSwitchName = completeVirtualPortGroupImpl._virtualSwitchName;
            _vLanId = completeVirtualPortGroupImpl._vLanId;
            _virtualSwitchId = completeVirtualPortGroupImpl._virtualSwitchId;
            _virtualSwitchUid = completeVirtualPortGroupImpl._virtualSwitchUid;
            _extensionData = completeVirtualPortGroupImpl._extensionData;
            _isInitialized = true;
         }
      }

      /// <summary>
      /// Builds the same nested uid as the full constructor; for connection C, host h, switch s and
      /// key k the VMHost, VirtualSwitch and VirtualPortGroup parts are appended in that order.
      /// </summary>
      internal static string GenerateUid(string connectionId, string hostId, string vSwitchId, string key)
      {
         return DistinguishedName.AppendRdn(DistinguishedName.AppendRdn(DistinguishedName.AppendRdn(connectionId, "VMHost", hostId), "VirtualSwitch", vSwitchId), "VirtualPortGroup", key);
      }
   }
}
