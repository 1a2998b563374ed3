/*
 * Describes one virtual switch on a host: key, name, port counts, NIC names, MTU, network system
 * id and the raw server object, all fixed at construction. The constructor derives two
 * identifiers: the host Uid, from the connection id and host id, and the switch Uid, from that
 * host Uid and the switch key. VMHost is not queried up front; its first read creates a lazy
 * object from the host Uid through MoServiceImpl. The client is kept only as a connection id and
 * resolved again whenever GetClient is called.
 */
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking
{
   public class VirtualSwitchImpl : VersionedObjectImpl, VirtualSwitchInterop
   {
      #region Fields

      /// <summary>
      /// Stored instead of the client, which GetClient resolves through ClientManager on each call.
      /// </summary>
      private readonly string _connectionId;

      private readonly string _key;

      private readonly string _name;

      private readonly int _numPorts;

      private readonly int _numPortsAvailable;

      private readonly string _networkSystemId;

      private readonly string[] _nic;

      /// <summary>
      /// Nullable, so a switch without an MTU value keeps null rather than a default number.
      /// </summary>
      private readonly int? _mtu;

      private readonly string _uid;

      private readonly string _vmHostId;

      /// <summary>
      /// Computed once in the constructor and used for both the switch Uid and the lazy VMHost.
      /// </summary>
      private readonly string _vmHostUid;

      /// <summary>
      /// Null until the first read of VMHost.
      /// </summary>
      private VMHost _vmHost;

      private readonly HostVirtualSwitch _extensionData;

      #endregion

      #region IVIAutomationObjectInterface implementation

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService
            .ClientManager
            .TryGetClientByConnectionId(_connectionId);
      }

      #endregion

      #region Properties
      /// <summary>
      /// Returns the key, so Id and Key are always equal.
      /// </summary>
      public string Id { [System.Diagnostics.DebuggerStepThrough] get { return _key; } }

      public string Key { [System.Diagnostics.DebuggerStepThrough] get { return _key; } }

      public string Name { [System.Diagnostics.DebuggerStepThrough] get { return _name; } }

      public int NumPorts { [System.Diagnostics.DebuggerStepThrough] get { return _numPorts; } }

      public int NumPortsAvailable { [System.Diagnostics.DebuggerStepThrough] get { return _numPortsAvailable; } }

      public string[] Nic { [System.Diagnostics.DebuggerStepThrough] get { return _nic; } }

      public int? Mtu { [System.Diagnostics.DebuggerStepThrough] get { return _mtu; } }

      public string VMHostId { get { return _vmHostId;}}

      /// <summary>
      /// The first read builds the lazy host object; later reads return the same instance.
      /// </summary>
      public VMHost VMHost {
            get {
               if (_vmHost == null) {
                  InitializeVMHost();
               }
               return _vmHost;
            }
            
         }

      private void InitializeVMHost()
      {
         // Creates a lazy object from the host Uid alone, so no server call is made at this point.
         _vmHost = MoServiceImpl.CreateSmartLazyMo<VMHostInterop>(_vmHostUid);
      }

      public string VMHostUid { get { return _vmHostUid; } }

       internal string NetworkSystemId { [System.Diagnostics.DebuggerStepThrough] get { return _networkSystemId; } }

      public string Uid { [System.Diagnostics.DebuggerStepThrough] get { return _uid; } }

      #endregion

      #region Constructors

      /// <summary>
      /// Arrays and ExtensionData are stored as given, without copying. A null client throws when
      /// its connection id is read.
      /// </summary>
      internal VirtualSwitchImpl(VIAutomation client,string key, string name, int numPorts, int numPortsAvailable,
         string[] nic,string networkSystemId, int? mtu, string vmHostId, HostVirtualSwitch extensionData)
      {
         _connectionId = client.ConnectionId;

         _key = key;
         _vmHostId = vmHostId;
         // Builds the host Uid by appending a "VMHost" part holding the host id to the connection
         // id, for example connection "c1" and host "h1".
         _vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId,
                                      "VMHost",
                                      vmHostId);
         _name = name;
         _numPorts = numPorts;
         _numPortsAvailable = numPortsAvailable;
         _nic = nic;
         _networkSystemId = networkSystemId;
         _mtu = mtu;
         // Builds the switch Uid from the host Uid plus a "VirtualSwitch" part holding the key, so
         // two switches on one host differ only by key.
         _uid = DistinguishedName.AppendRdn(_vmHostUid, "VirtualSwitch", _key);
         _extensionData = extensionData;
      }

      #endregion

      #region Instace methods
      
      /// <summary>
      /// Returns the switch name, which is null if null was passed to the constructor.
      /// </summary>
      public override string ToString()
      {
         return Name;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Returns the HostVirtualSwitch given at construction, with no warning and no refresh.
      /// </summary>
      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Does nothing, because the stored object never changes here.
      /// </summary>
      void Types.V1.ExtensionData.LockUpdates()
      {
      }

      void Types.V1.ExtensionData.UnlockUpdates()
      {
      }

      #endregion

    }
}
