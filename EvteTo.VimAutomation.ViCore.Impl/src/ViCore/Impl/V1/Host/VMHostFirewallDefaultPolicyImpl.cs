/*
 * Records whether a host's firewall allows incoming and outgoing traffic by default. The two flags
 * are fixed at construction, alongside the raw server policy kept as extension data. The host and
 * the client are not held; both are resolved from the stored connection id, and the host is found
 * by an inventory query whose result is cached on first access. The class is internal, so only
 * code in this assembly can construct it or read VMHostUid.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   internal class VMHostFirewallDefaultPolicyImpl : VersionedObjectImpl,
                                             VMHostFirewallDefaultPolicyInterop,
                                             EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostFirewallDefaultPolicy
   {
      #region Data members

      private readonly string _connectionId;

      private readonly bool _incomingEnabled;
      private readonly bool _outgoingEnabled;
      private readonly string _vmHostId;
      private readonly string _vmHostUid;

      private readonly string _uid;
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost _vmHost;
      private readonly Vim.HostFirewallDefaultPolicy _extensionData;

      #endregion

      #region Constructor

      internal VMHostFirewallDefaultPolicyImpl(VIAutomation client, string vmHostId, 
                                               bool incomingEnabled, bool outgoingEnabled,
                                               Vim.HostFirewallDefaultPolicy extensionData)
      {
         _vmHostId = vmHostId;
         _vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", vmHostId);
         _incomingEnabled = incomingEnabled;
         _outgoingEnabled = outgoingEnabled;
         _connectionId = client.ConnectionId;
         // The policy's Uid is the host Uid with a single VMHostFirewallDefaultPolicy RDN
         // appended, giving one Uid per host and connection.
         _uid = DistinguishedName.AppendRdn(_vmHostUid, "VMHostFirewallDefaultPolicy", "");

         _extensionData = extensionData;
      }

      #endregion

      #region Implementaion of VMHostFirewallDefaultPolicyInterop

      public string VMHostId { get { return _vmHostId; } }

      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost
      {
         get
         {
            if (_vmHost == null)
            {
               // Looks the host up only while the cache is null; later reads return the cached
               // object.
               InitializeHost();
            }
            return _vmHost;
         }
      }

      private void InitializeHost()
      {
         var impl = ViCoreServiceFactory.ViCoreService.ClientManager
            .TryGetClientByConnectionId(_connectionId);
         // Passes a one-element id list and takes element zero of the result.
         _vmHost = impl.InventoryService
            .GetVMHost(new List<string>{_vmHostId}, null, null, true, null, null, null, null, null)[0];
      }

      internal string VMHostUid { get { return _vmHostUid; } }

      public bool IncomingEnabled { get { return _incomingEnabled; } }
      public bool OutgoingEnabled { get { return _outgoingEnabled; } }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         // Resolved again from the connection id on each call.
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public string Uid { get { return _uid; } }
      #endregion

      #region ExtensionData members
      
      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Does nothing, like UnlockUpdates, because the extension data is fixed at construction and
      /// never fetched again.
      /// </summary>
      void Types.V1.ExtensionData.LockUpdates()
      {
      }

      void Types.V1.ExtensionData.UnlockUpdates()
      {
      }

      #endregion

      public override string ToString()
      {
         // Identifies the policy by host id, so a host id of host-1 prints
         // VMHostFirewallDefaultPolicy:host-1.
         return string.Format("VMHostFirewallDefaultPolicy:{0}", VMHostId);
      }
   }
}
