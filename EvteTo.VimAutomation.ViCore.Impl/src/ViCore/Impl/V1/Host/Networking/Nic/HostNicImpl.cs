/*
 * Base for host network adapters, both physical and virtual. It stores the identity, address and
 * host data given by a subclass constructor, and builds a Uid nested under the owning host's Uid.
 * Subclasses choose the Uid key. The client is not kept; only its connection id is. That id is
 * used to find the client again for GetClient and for the lazy load of the host inventory object
 * on first access to VMHost.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic
{
   using System.Collections.Generic;
   using Vim = EvteTo.Vim;
   using Types = EvteTo.VimAutomation.ViCore.Types.V1;
   using Interop = EvteTo.VimAutomation.ViCore.Interop.V1;
   using SdkTypes = EvteTo.VimAutomation.Sdk.Types.V1;

   public class HostNicImpl : EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl,
      EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic.HostNicInterop
   {
      private readonly bool _dhcpEnabled;
      private readonly string _id;
      private readonly string _vmHostId;
      private readonly string _vmHostUid;
      private readonly string _deviceName;
      private readonly string _ip;
      private readonly string _mac;
      private readonly string _subnetMask;
      private readonly string _hostNetworkSystemId;

      /// <summary>
      /// Link to the client manager; the VMHost load and GetClient both find their client through
      /// this id.
      /// </summary>
      private readonly string _connectionId;
      private readonly string _uid;
      /// <summary>
      /// Left null until VMHost is first read; it is not readonly because the lazy load assigns it.
      /// </summary>
      private Types.Inventory.VMHost _vmHost;
      
      public string Id { get { return _id; } }

      public string VMHostId { get { return _vmHostId; } }

      public Types.Inventory.VMHost VMHost
      {
         // The first read runs an inventory query; later reads return the cached object, unless
         // the query left it null.
         get
         {
            if (_vmHost == null)
            {
               InitializeVMHost();
            }

            return _vmHost;
         }
      }

      public string VMHostUid { get { return _vmHostUid; } }

      public string DeviceName { get { return _deviceName; } }

      public string Mac { get { return _mac; } }

      public bool DhcpEnabled { get { return _dhcpEnabled; } }

      public string IP { get { return _ip; } }

      public string SubnetMask { get { return _subnetMask; } }

      internal string HostNetworkSystemId { get { return _hostNetworkSystemId; } }

      /// <summary>
      /// Converted from the stored id on every access; no reference object is cached.
      /// </summary>
      internal Vim.ManagedObjectReference HostNetworkSystemMoRef
      {
         get
         {
            return InteropHelper.ConvertToMoRef(_hostNetworkSystemId);
         }
      }

      /// <summary>
      /// Virtual so subclasses may replace how the Uid is produced.
      /// </summary>
      public virtual string Uid { get { return _uid; } }

      Interop.VIAutomation Interop.VIObjectCoreInterop.GetClient()
      {
         return Interop.ViCoreServiceFactory.ViCoreService.ClientManager.
             TryGetClientByConnectionId(_connectionId);
      }

      public string Name
      {
         get
         {
            return DeviceName;
         }
      }

      /// <summary>
      /// Asks the inventory service for exactly one host, by this adapter's host id, and keeps
      /// element 0 of the result. The boolean argument is the only non-null option passed.
      /// </summary>
      private void InitializeVMHost()
      {
         Interop.VIAutomation client = Interop.ViCoreServiceFactory.ViCoreService.ClientManager.
             TryGetClientByConnectionId(_connectionId);

         _vmHost = client.InventoryService.GetVMHost(
             new List<string> { _vmHostId },
             null,
             null,
             true,
             null,
             null,
             null,
             null,
             null)[0];          
      }

      internal HostNicImpl(
         string id,
         string uidDistinguishedNameKey,
         string deviceName,
         string mac,
         bool dhcpEnabled,
         string ip,
         string subnetMask,
         string hostId,
         string hostNetworkSystemId,
         Interop.VIAutomation client,
         object extensionData
      )
      {
         _id = id;
         _vmHostId = hostId;
         // The host Uid is the connection id with a "VMHost" part keyed by the host id; the
         // adapter Uid is then built on top of it.
         _vmHostUid = SdkTypes.DistinguishedName.AppendRdn(client.ConnectionId,
             "VMHost", hostId);
         _deviceName = deviceName;
         _ip = ip;
         _mac = mac;
         _subnetMask = subnetMask;
         _dhcpEnabled = dhcpEnabled;
         _hostNetworkSystemId = hostNetworkSystemId;

         _connectionId = client.ConnectionId;
         // Example: with key "PhysicalNic" and id "k1", the Uid is the host Uid with a
         // "PhysicalNic" part for "k1" appended, so equal keys on different hosts stay distinct.
         _uid = SdkTypes.DistinguishedName.AppendRdn(_vmHostUid, uidDistinguishedNameKey, id);
         _extensionData = extensionData;
      }

      public override string ToString()
      {
         return Name;
      }

      /// <summary>
      /// Subclasses pass the raw server adapter object here; it is returned unchanged by
      /// ExtensionData.
      /// </summary>
      private readonly object _extensionData;

      public object ExtensionData
      {
         get
         {
            return _extensionData;
         }
      }

      /// <summary>
      /// Both lock hooks have empty bodies; the extension data is fixed at construction.
      /// </summary>
      void Types.ExtensionData.LockUpdates()
      {
      }

      void Types.ExtensionData.UnlockUpdates()
      {
      }
   }
}
