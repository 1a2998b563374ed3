using System;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Util10;
using HostFirewallRuleset = EvteTo.Vim.HostFirewallRuleset;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   /// <summary>
   /// Implementation of VMHostFirewallException
   /// </summary>
   internal class VMHostFirewallExceptionImpl : VersionedObjectImpl, VMHostFirewallExceptionInterop
   {
      private readonly String _connectionId;
      private readonly String _hostId;
      private readonly String _vmHostUid;
      private readonly String _incomingPorts;
      private readonly String _name;
      private readonly bool _enabled;
      private readonly String _outgoingPorts;
      private readonly String _protocols;
      private readonly bool? _serviceRunning;
      private readonly String _uid;
      private VMHost _vmHost;
      private readonly HostFirewallRuleset _extensionData;

      internal VMHostFirewallExceptionImpl(VIAutomation client, String hostId, String name, bool enabled,
         String incomingPorts, String outgoingPorts, String protocols, bool? serviceRunning, HostFirewallRuleset extensionData)
      {
         _connectionId = client.ConnectionId;
         _hostId = hostId;
         // The host UID is the connection ID with a "VMHost" RDN appended; the exception UID below
         // nests under it, so both change if the connection or host ID changes.
         _vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", hostId);

         _name = name;
         _enabled = enabled;
         _incomingPorts = incomingPorts;
         _outgoingPorts = outgoingPorts;
         _protocols = protocols;
         _serviceRunning = serviceRunning;
         // The exception UID is keyed by name, so two rulesets with the same name on one host
         // share a UID.
         _uid = DistinguishedName.AppendRdn(_vmHostUid, "VMHostFirewallException", _name);
         _extensionData = extensionData;
      }

      /// <summary>
      /// Parent VMHost's ID.
      /// </summary>
      ///
      public String VMHostId
      {
         //basic data
         get { return _hostId; }
      }

      /// <summary>
      /// Parent VMHost.
      /// </summary>
      ///
      public VMHost VMHost
      {
         get
         {
            // The host is looked up on first access and cached; until then no client lookup
            // happens.
            if (_vmHost == null)
            {
               InitializeHost();
            }
            return _vmHost;
         }
      }

      private void InitializeHost()
      {
         // The client is resolved by connection ID at call time. If that lookup returns null, the
         // next line throws.
         VIAutomation client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         _vmHost = client.MoService.GetMoById<VMHostInterop>(_hostId, true);
      }

      /// <summary>
      /// Parent VMHost's Uid.
      /// </summary>
      /// Internal use only - required for Filtering.
      ///
      internal String VMHostUid
      {
         //basic data
         get { return _vmHostUid; }
      }

      /// <summary>
      /// The name of this firewall exception.
      /// </summary>
      ///
      public String Name
      {
         get { return _name; }
      }

      /// <summary>
      /// Whether the firewall exception is enabled.
      /// </summary>
      ///
      public bool Enabled
      {
         get { return _enabled; }
      }

      /// <summary>
      /// Ports that the firewall will allow incoming.
      /// </summary>
      ///
      public String IncomingPorts
      {
         get { return _incomingPorts; }
      }

      /// <summary>
      /// Ports that the firewall will allow outgoing.
      /// </summary>
      ///
      public String OutgoingPorts
      {
         get { return _outgoingPorts; }
      }

      /// <summary>
      /// Protocols that can be accessed over the specified ports on the host.
      /// </summary>
      ///
      public String Protocols
      {
         get { return _protocols; }
      }

      /// <summary>
      /// Whether the service associated with the firewall port should be running or not.
      /// </summary>
      ///
      public bool? ServiceRunning
      {
         get { return _serviceRunning; }
      }

      /// <summary>
      /// This resolves the client afresh on every call rather than holding a reference, so the
      /// object survives only as long as its connection is registered.
      /// </summary>
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public String Uid
      {
         get { return _uid; }
      }

      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// These are empty because every field except the cached host is readonly, so there is
      /// nothing to lock.
      /// </summary>
      void ExtensionData.LockUpdates()
      {
      }

      void ExtensionData.UnlockUpdates()
      {
      }

      /// <summary>
      /// Returns the string representation of this object.
      /// </summary>
      /// <returns>The string representation of this object.</returns>
      public override String ToString()
      {
         return Name;
      }
   }
}
