/*
 * Represents a rule linking a VM group to a host group in a cluster as a set of values fixed at
 * construction. Unlike the DRS rule classes, it does not derive from the resource scheduling rule
 * base: it takes the already built cluster and group objects from the caller and keeps the client
 * to answer GetClient.
 */
using System;
using EvteTo.VimAutomation.Common.Impl;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.Vim;

using InvInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using ObjectModelInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using HostNetworkingInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using DatastoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cluster
{
   class DrsVMHostRuleImpl : VersionedObjectImpl, DrsVMHostRuleInterop
   {
      #region Public Properties
      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster Cluster { get; private set; }

      public bool Enabled { get; private set; }

      public object ExtensionData { get; private set; }

      public string Name { get; private set; }

      public DrsVMHostRuleType Type { get; private set; }

      public string Uid { get; private set; }

      public DrsClusterVMGroup VMGroup { get; private set; }

      public DrsClusterVMHostGroup VMHostGroup { get; private set; }

      #endregion Public Properties

      #region Private Members

      private readonly VimClient _client;

      #endregion Private Members

      #region Constructor

      public DrsVMHostRuleImpl(string name, bool enabled, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster cluster, DrsVMHostRuleType type, DrsClusterVMGroup vmGroup, DrsClusterVMHostGroup vmHostGroup, ClusterRuleInfo extensionData, VimClient client)
      {
         Name = name;
         Enabled = enabled;
         Cluster = cluster;
         Type = type;
         VMGroup = vmGroup;
         VMHostGroup = vmHostGroup;
         ExtensionData = extensionData;
         // The Uid appends a DrsVMHostRule part holding the rule key to the connection ID, not to
         // a cluster Uid; extensionData must not be null because its Key is read here.
         Uid = DistinguishedName.AppendRdn(client.ConnectionId, "DrsVMHostRule", extensionData.Key.ToString());

         _client = client;
      }

      #endregion Constructor

      #region Client Accessor implementation

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      #endregion Client Accessor implementation

      #region Public Methods

      /// <summary>
      /// Returns the rule name as given, which may be null.
      /// </summary>
      public override string ToString()
      {
         return Name;
      }

      /// <summary>
      /// Update locking has no effect for this object; both calls return at once.
      /// </summary>
      public void LockUpdates() { }

      public void UnlockUpdates() { }

      #endregion Public Methods
   }
}
