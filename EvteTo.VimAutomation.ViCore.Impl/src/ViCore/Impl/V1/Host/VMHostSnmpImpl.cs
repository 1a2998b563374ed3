/*
 * Represents the SNMP settings of one host as values fixed at construction, while the host object
 * and the server-side HostSnmpSystem view are fetched only when first needed. The object keeps the
 * connection id, not the client, and looks the client up through the client manager each time
 * GetClient, InitializeHost or UpdateExtensionData needs it. ExtensionData starts as the view
 * passed to the constructor. It is replaced by a fresh server read on its first access, unless
 * LockUpdates was called first.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   public class VmHostSnmpImpl : VersionedObjectImpl, VmHostSnmpInterop, ExtensionData
   {
      private readonly bool _enabled;
      private readonly int _port;
      /// <summary>
      /// Never null: the constructor substitutes an empty array for a null argument, as it also
      /// does for the trap targets.
      /// </summary>
      private readonly string[] _readOnlyCommunities;
      private readonly string _connectionId;
      private readonly string _vmHostId;
      private readonly string _vmHostUid;
      private TrapTarget[] _trapTargets;
      private readonly string _uid;
      private VMHost _vmHost;
      private readonly ManagedObjectReference _hostSnmpSystemMoRef;
      private object _extensionData;
      private bool _extensionDataUpdated;
      private bool _lock;

      public bool Enabled
      {
         get { return _enabled; }
      }

      public int Port
      {
         get { return _port; }
      }

      public string[] ReadOnlyCommunities
      {
         get { return _readOnlyCommunities; }
      }

      public string VmHostId
      {
         get { return _vmHostId; }
      }

      public VMHost VMHost
      {
         get 
         { 
            // The host is looked up on first access and then cached. ToString also goes through
            // this getter, so printing the object may cause a server call.
            if (_vmHost == null)
            {
               InitializeHost();
            }
            
            return _vmHost;
         }
      }

      private void InitializeHost()
      {
         VIAutomation client;

         client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // Asks the inventory for exactly one id and takes the first result.
         _vmHost = client.InventoryService.GetVMHost(new List<string> { VmHostId }, null, null, true, null, null, null, null, null)[0];
      }

      public string VmHostUid
      {
         get { return _vmHostUid; }
      }

      public TrapTarget[] TrapTargets
      {
         get { return _trapTargets; }
      }


      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      public string Uid
      {
         get { return _uid; }
      }

      internal VmHostSnmpImpl(bool enabled, int port, string[] readOnlyCommunity, VIAutomation client, string vmHostId,
         TrapTarget[] trapTargetList, ManagedObjectReference hostSnmpSystemMoRef, HostSnmpSystem extensionData)
      {
         _enabled = enabled;
         _vmHostId = vmHostId;
         // Builds the host uid from the connection id and the host id. The object's own uid below
         // appends a VMHostSnmp part with an empty value to that host uid, so each host gets one
         // SNMP uid.
         _vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", vmHostId);
         _port = port;
         _readOnlyCommunities = readOnlyCommunity ?? new string[0];

         _connectionId = client.ConnectionId;

         _trapTargets = trapTargetList ?? new TrapTarget[0];
         _uid = DistinguishedName.AppendRdn(_vmHostUid, "VMHostSnmp", string.Empty);

         _hostSnmpSystemMoRef = hostSnmpSystemMoRef;
         _extensionData = extensionData;
      }

      public object ExtensionData
      {
         get
         {
            lock (this)
            {
               // The refresh happens at most once. While updates are locked, the current view is
               // returned untouched, and the first read after UnlockUpdates does the refresh if
               // none has happened yet.
               if (!_extensionDataUpdated && !_lock)
               {
                  _extensionData = UpdateExtensionData();
                  _extensionDataUpdated = true;
               }

               return _extensionData;
            }
         }
      }

      void ExtensionData.LockUpdates()
      {
         lock (this)
         {
            _lock = true;
         }
      }

      void ExtensionData.UnlockUpdates()
      {
         lock (this)
         {
            _lock = false;
         }
      }

      private object UpdateExtensionData()
      {
         var extensionData = new HostSnmpSystem(((ConnectivityServiceImpl) ((VIObjectCoreInterop) this).GetClient().ConnectivityService).ViNetClient, _hostSnmpSystemMoRef);

         try
         {
            extensionData.UpdateViewData();
         }
         catch (Exception ex)
         {
            // A failed read throws before the getter sets _extensionDataUpdated, so the cached
            // view stays as it was and the next access tries again. Callers see the error
            // service's converted exception rather than the raw one.
            throw ((VIObjectCoreInterop) this).GetClient().ErrorService.ConvertRawServerException("Client20_FolderImpl_UpdateExtensionData_ViError", ex);
         }

         return extensionData;
      }

      public override string ToString()
      {
         return string.Format("Snmp - VMHost:{0}, Enabled:{1}", VMHost.Name, Enabled);
      }
   }
}
