/*
 * Holds the outcome of one host profile compliance check for one host. It keeps the host and
 * profile ids, uids derived from them, one element per reported incompliance, and the raw server
 * result. Everything except the host and profile objects is fixed in the constructor; those two
 * are fetched on first access through the client found by the stored connection id. ExtensionData
 * returns the stored result unchanged, and its lock and unlock calls have no effect.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Profile
{
   using System;
   using System.Collections.Generic;

   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using DatastoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop;
   using DistributedSwitchInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.DistributedSwitchInterop;

   public class VMHostProfileIncomplianceImpl : EvteTo.VimAutomation.ViCore.Util10.VersionedObjectImpl, VMHostProfileIncomplianceInterop, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData
   {
      private readonly string                                        _vmHostId;
      private readonly string                                        _vmHostUid;
      private readonly string                                        _vmHostProfileId;
      private readonly string                                        _vmHostProfileUid;
      private readonly VMHostProfileIncomplianceElement[]            _incomplianceElementList;
      private readonly string                                        _uid;
      /// <summary>
      /// Only the connection id is kept, so each lazy lookup and GetClient resolve the client again
      /// through the client manager.
      /// </summary>
      private readonly string                                        _connectionId;
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost  _vmHost;
      private VMHostProfile                                          _vmHostProfile;
      private readonly EvteTo.Vim.ComplianceResult                   _extensionData;

      public string VMHostId
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _vmHostId; }
      }

      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost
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
         var client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // Asks the inventory service for hosts matching only this id and keeps the first; an
         // empty result throws on the index.
         _vmHost = client.InventoryService.GetVMHost(
            new List<string>(new[] { _vmHostId }), null, null, true,
            null, null, null, null, null)[0];
      }

      public string VMHostUid
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _vmHostUid; }
      }

      public string VMHostProfileId
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _vmHostProfileId; }
      }

      public VMHostProfile VMHostProfile
      {
         get
         {
            if (_vmHostProfile == null)
            {
               InitializeVMHostProfile();
            }
            return _vmHostProfile;
         }
      }

      private void InitializeVMHostProfile()
      {
         var client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // The service's result stream is collected into an array, and the first entry, expected
         // to be the profile with this id, is kept.
         _vmHostProfile = CommonUtil.CollectStreamToArray<EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile.VMHostProfileInterop>
            (client.SystemManagementService.GetVMHostProfile(
                  null, new[] {_vmHostProfileId}, null, null, null))[0];
      }

      public string VMHostProfileUid
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _vmHostProfileUid; }
      }

      public VMHostProfileIncomplianceElement[] IncomplianceElementList
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _incomplianceElementList; }
      }

      public string Uid
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _uid; }
      }

      VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         return  ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      internal VMHostProfileIncomplianceImpl(string vmHostId, string vmHostProfileId, DateTime checkTime,
         List<KeyValuePair<string, string>> incomplianceDetails, VIAutomation client, EvteTo.Vim.ComplianceResult extensionData)
      {
         _connectionId = client.ConnectionId;
         _vmHostId = vmHostId;
         _vmHostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", vmHostId);
         _vmHostProfileId = vmHostProfileId;
         _vmHostProfileUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHostProfile", vmHostProfileId);
         _uid = GetType().Name + "-" + client.ServerUri + "-" + _vmHostId +
             "-" + _vmHostProfileId + "-" + checkTime;
         // The uid nests under the host uid with a VMHostProfileIncompliance rdn whose value joins
         // the profile id and checkTime in its default string form. Two checks of the same host
         // and profile therefore differ only by time.
         _uid = DistinguishedName.AppendRdn(VMHostUid, "VMHostProfileIncompliance", _vmHostProfileId + "-" + checkTime);

         var incompliances = new List<VMHostProfileIncomplianceElement>();
         // Each key/value detail becomes one element linked to this result through _uid, so _uid
         // must be set before this loop. An empty details list gives an empty array, not null.
         foreach (var kv in incomplianceDetails)
         {
            var incompliance = new VMHostProfileIncomplianceElementImpl(kv.Key, kv.Value, _uid, client);

            incompliances.Add(incompliance);
         }
         _incomplianceElementList = incompliances.ToArray();
         _extensionData = extensionData;
      }

      public object ExtensionData
      {
         get
         {
            return _extensionData;
         }
      }

      /// <summary>
      /// Lock and unlock do nothing because the extension data is readonly and never refreshed.
      /// </summary>
      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
      {
      }

      void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
      {
      }

      /// <summary>
      /// Reading VMHost here loads the host from the server on the first call, so printing can
      /// cause a server round trip.
      /// </summary>
      public override string ToString()
      {
         return string.Format("VMHostProfileIncompliance:{0}", VMHost.Name);
      }
   }
}
