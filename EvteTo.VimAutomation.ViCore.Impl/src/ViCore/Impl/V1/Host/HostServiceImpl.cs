/*
 * Holds a snapshot of one service on a host. Every descriptive field is copied in the constructor
 * and never changes, and the raw server object is kept as extension data that is never fetched
 * again. The owning host is not stored; only its id and the connection id are, and the host object
 * is looked up through the client registered for that connection on the first use of VMHost. Uids
 * form a chain: the connection id, then a VMHost RDN holding the host id, then a HostService RDN
 * holding the service key.
 */
using Vim=EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   ///<summary>
   ///Implementation of HostService.
   ///</summary>
   [System.Obsolete("The type will be renamed to VMHostService in a future release.")]
   public class HostServiceImpl : VersionedObjectImpl,
                                  HostServiceInterop,
                                  EvteTo.VimAutomation.ViCore.Types.V1.Host.HostService
   {
      private readonly string _key;
      private readonly string _label;
      private readonly string _policy;
      private readonly bool _required;
      private readonly string[] _ruleset;
      private readonly bool _running;
      private readonly bool _uninstallable;
      private readonly string _vmHostId;
      private readonly string _vmHostUid;
      private readonly string _uid;
      /// <summary>
      /// Stored instead of the client, so the client is looked up again by this id whenever the
      /// host or the client is needed.
      /// </summary>
      private readonly string _connectionId;

      /// <summary>
      /// Filled by VMHost on first read and cached; it stays null until then.
      /// </summary>
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost _vmHost;
      private readonly Vim.HostService _extensionData;

      public string Key { get { return _key; } }
      public string Label { get { return _label; } }
      public string Policy { get { return _policy; } }
      public bool Required { get { return _required; } }
      public string[] Ruleset { get { return _ruleset; } }
      public bool Running { get { return _running; } }
      public bool Uninstallable { get { return _uninstallable; } }
      public string VMHostId { get { return _vmHostId; } }

      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost
      {
         get
         {
            // A lookup runs only while the cache is null, so after one successful lookup the same
            // host object is returned for the life of this instance.
            if (_vmHost == null)
            {
               InitializeVMHost();
            }
            return _vmHost;
         }
      }

      private void InitializeVMHost()
      {
         var impl = ViCoreServiceFactory.ViCoreService.ClientManager
            .TryGetClientByConnectionId(_connectionId);
         // Looks the host up by its id through the client's managed object service; the result is
         // cached in _vmHost.
         _vmHost = impl.MoService.GetMoById<VMHostInterop>(_vmHostId, true);
      }

      public string VMHostUid { get { return _vmHostUid; } }
      public string Uid { get { return _uid; } }

      EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         // Resolves the client from the connection id on each call rather than caching it.
         return EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      internal HostServiceImpl(string key, string label, string policy, bool required, string[] ruleset, bool running,    
                               bool uninstallable, VIAutomation client, string vmHostId, Vim.HostService extensionData)
      {
         _key = key;
         _label = label;
         _policy = policy;
         _required = required;
         _ruleset = ruleset;
         _running = running;
         _uninstallable = uninstallable;
         _connectionId = client.ConnectionId;
         _vmHostId = vmHostId;
         _vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", vmHostId);
         // For a key such as ntpd, the Uid is the host Uid with a HostService RDN of value ntpd
         // appended, which keeps it distinct per service key on a host within one connection.
         _uid = DistinguishedName.AppendRdn(_vmHostUid, "HostService", _key);
         _extensionData = extensionData;
      }


      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Does nothing, like UnlockUpdates, because the extension data is never refreshed and there
      /// is no fetch to block.
      /// </summary>
      void Types.V1.ExtensionData.LockUpdates()
      {
      }

      void Types.V1.ExtensionData.UnlockUpdates()
      {
      }

      public override string ToString()
      {
         // Prints only the key, so the same service on different hosts prints the same text.
         return Key;
      }
   }
}
