/*
 * Adds cluster identity to a resource scheduling rule for the concrete DRS rule types. The
 * constructor keeps the cluster ID and Uid and builds the rule's own Uid from the cluster Uid, a
 * type-specific key passed by the subclass, and the rule key; the Cluster object itself is fetched
 * through the shared client only on first read.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Diagnostics;
using EvteTo.VimAutomation.Common.Impl;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.Vim;
using ClusterImpl3_Strings = EvteTo.VimAutomation.ViCore.Impl.Resources.Strings;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cluster
{
   public abstract class DrsRuleImpl : ResourceSchedulingRuleImpl, DrsRuleInterop
   {
      #region Public Members

      protected readonly string _uid;

      public int Key
      {
         [DebuggerStepThrough]
         get
         {
            return _key;
         }
      }

      public string Uid
      {
         [DebuggerStepThrough]
         get
         {
            return _uid;
         }
      }


      #region Lazy InventoryObjects accessors

      /// <summary>
      /// Cached after the first read, which asks the inventory service for the one cluster matching
      /// _clusterId and takes the first element.
      /// </summary>
      public EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster Cluster
      {
         get
         {
            if (_cluster == null)
            {
               InitializeCluster();
            }
            return _cluster;
         }
      }
      
      private void InitializeCluster()
      {
         _cluster = _client.InventoryService.GetCluster(new String[] { _clusterId }, null, null, true, null, null)[0];
      }

      #endregion

      protected EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster _cluster;

      protected readonly string _clusterId;

      protected readonly string _clusterUid;

      /// <summary>
      /// Each read writes an obsolete warning through the cmdlet message helper before returning
      /// the stored value; ClusterUid does the same.
      /// </summary>
      [Obsolete("Use Cluster.Id instead.")]
      public string ClusterId
      {
         [DebuggerStepThrough]
         get
         {
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(ClusterImpl3_Strings.ViCore_DrsRuleImpl_ClusterId_Obsolete, true);
            return _clusterId;
         }
      }

      [Obsolete("Use Cluster.Uid instead.")]
      public string ClusterUid
      {
         [DebuggerStepThrough]
         get
         {
            BaseCmdlet.MessageHelper.WriteObsoleteWarning(ClusterImpl3_Strings.ViCore_DrsRuleImpl_ClusterUid_Obsolete, true);
            return _clusterUid;
         }
      }
      
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }
      #endregion

      #region Constructor
      protected DrsRuleImpl(int key, string name, bool enabled, bool mandatory, string clusterId, string clusterUid, ResourceSchedulingRuleType type, ClusterRuleInfo extensionData, VimClient client, string dnKey)
      : base( key, name, enabled, mandatory, type, extensionData, client )
      {
         _clusterUid = clusterUid;
         // The key is written as text, so a subclass passing DrsVMAffinityRule with rule key 3
         // gets the cluster Uid extended by a DrsVMAffinityRule part with value 3.
         _uid = DistinguishedName.AppendRdn(clusterUid , dnKey, _key.ToString());
         _cluster = null;
         _clusterId = clusterId;
      }
      #endregion
   }
}
