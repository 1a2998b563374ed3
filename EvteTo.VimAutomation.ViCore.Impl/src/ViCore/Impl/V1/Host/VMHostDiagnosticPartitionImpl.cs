/*
 * Describes one diagnostic partition on a host's storage. It is a fixed snapshot taken in the
 * constructor, and the raw server object is kept as extension data that is never refreshed. Only
 * the connection id and the host id are kept; the client is looked up from the client manager when
 * needed, and the host is found by an inventory query on the first access to VMHost. The Uid
 * places the partition under a ScsiLun entry named by the canonical name, which in turn sits under
 * the host. The diagnostic system id and the partition number are readable only within the
 * assembly.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   /// <summary>
   ///Implementation of VMHostDiagnosticPartition.
   ///</summary>
   public class VMHostDiagnosticPartitionImpl : VersionedObjectImpl,
                                                VMHostDiagnosticPartitionInterop,
                                                EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostDiagnosticPartition
   {
      private readonly string _canonicalName;
      private readonly string _connectionId;
      private readonly string _diagnosticType;
      private readonly string _hostId;
      private readonly string _hostUid;
      private readonly int _slotCount;
      private readonly string _storageType;

      private readonly string _hostDiagnosticSystemId;
      private readonly int _partitionNumber;

      private readonly bool _active;
      private readonly string _uid;

      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost _vmHost;
      private readonly Vim.HostDiagnosticPartition _extensionData;

      [Obsolete("Use VMHostId instead", false)]
      public string HostId { get { BaseCmdlet.MessageHelper.WriteObsoleteWarning(Impl.Resources.Strings.Client20_VMHostDiagnosticPartitionImpl_HostId_Obsolete, true); return _hostId; } }
      public string VMHostId { get { return _hostId; } }

      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost
      {
         get
         {
            if (_vmHost == null)
            {
               // Runs only while the cache is null, so after one successful lookup the host is
               // cached for the life of the instance.
               InitializeHost();
            }
            return _vmHost;
         }
      }

      private void InitializeHost()
      {
         var impl = ViCoreServiceFactory.ViCoreService.ClientManager
            .TryGetClientByConnectionId(_connectionId);
         // Queries the inventory for a list holding only this host id and takes the first element
         // of the result.
         _vmHost = impl.InventoryService
            .GetVMHost(new List<string> { _hostId }, null, null, true, null, null, null, null, null)[0];
      }

      public string HostUid { get { return _hostUid; } }

      public string CanonicalName { get { return _canonicalName; } }

      public string DiagnosticType { get { return _diagnosticType; } }

      public int SlotCount { get { return _slotCount; } }

      public string StorageType { get { return _storageType; } }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         // Looked up from the connection id on every call; the client object itself is never
         // stored.
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      internal string HostDiagnosticSystemId { get { return _hostDiagnosticSystemId; } }
      internal int PartitionNumber { get { return _partitionNumber; } }

      public bool Active { get { return _active; } }
      public string Uid { get { return _uid; } }

      #region Constructor

      internal VMHostDiagnosticPartitionImpl(string canonicalName, VIAutomation client, string diagnosticType, string hostId, 
                                             int slotCount, string storageType,
                                             bool active, string hostDiagnosticSystemId, int partitionNumber,
                                             Vim.HostDiagnosticPartition extensionData)
      {
         _canonicalName = canonicalName;
         _connectionId = client.ConnectionId;
         _diagnosticType = diagnosticType;
         _hostId = hostId;
         // Built from the connection id and the host id rather than from a host object, so
         // creating the Uid needs no host lookup.
         _hostUid = DistinguishedName.AppendRdn(client.ConnectionId, "VMHost", hostId);
         _slotCount = slotCount;
         _storageType = storageType;
         _hostDiagnosticSystemId = hostDiagnosticSystemId;
         _partitionNumber = partitionNumber;
         _active = active;

         _extensionData = extensionData;
         var scsiLunUid = DistinguishedName.AppendRdn(_hostUid, "ScsiLun", _canonicalName);
         // For host Uid H, canonical name C and partition number 3, the Uid is H, then a ScsiLun
         // RDN of C, then a VMHostDiagnosticPartition RDN of 3.
         _uid = DistinguishedName.AppendRdn(scsiLunUid, "VMHostDiagnosticPartition", _partitionNumber.ToString());
      }

      #endregion

      #region ExtensionData members

      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Does nothing, like UnlockUpdates, because ExtensionData only returns the object given at
      /// construction.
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
         // Prints only the canonical name, so partitions on the same device print alike.
         return CanonicalName;
      }
   }
}
