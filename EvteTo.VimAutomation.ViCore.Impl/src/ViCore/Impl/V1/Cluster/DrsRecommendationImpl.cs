/*
 * Wraps one cluster recommendation from the server as a read-only object with a key, a priority, a
 * readable message, a reason and a target. The constructor does the eager work: it derives the
 * cluster ID and this object's Uid from the cluster's distinguished name, turns the server rating
 * into a priority, and builds the message by looking up object names on the server. Only the
 * connection ID is kept, so Cluster, Target and GetClient look the client up again through the
 * client manager whenever they need it. Cluster and Target are fetched on first read and cached.
 */
using System.Diagnostics;
using EvteTo.VimAutomation.Common.Impl;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.Vim;
using System.Collections.Generic;
using System;
using VirtualMachine = EvteTo.Vim.VirtualMachine;

using InvInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using ObjectModelInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using HostNetworkingInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using DatastoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using ResourcesHelper = EvteTo.VimAutomation.ViCore.Impl.ResourceHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cluster
{
   public class DrsRecommendationImpl : VersionedObjectImpl, DrsRecommendationInterop
   {
      #region Private Members

      /// <summary>
      /// The raw server recommendation, handed back unchanged through ExtensionData.
      /// </summary>
      private readonly EvteTo.Vim.ClusterRecommendation _extensionData;

      #endregion

      #region Public Members

      public string Key
      {
         [DebuggerStepThrough]
         get
         {
            return _key;
         }
      }

      public int Priority
      {
         [DebuggerStepThrough]
         get
         {
            return _priority;
         }
      }

      public string Recommendation
      {
         [DebuggerStepThrough]
         get
         {
            return _recommendation;
         }
      }

      public string Reason
      {
         [DebuggerStepThrough]
         get
         {
            return _reason;
         }
      }

      public string ClusterId
      {
         [DebuggerStepThrough]
         get
         {
            return _clusterId;
         }
      }


      #region Lazy InventoryObjects accessors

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
         VIAutomation client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // Asks for the single cluster whose ID was taken from the cluster Uid and keeps the first
         // element of the result.
         _cluster = client.InventoryService.GetCluster(new string[] { _clusterId }, null, null, true, null, null)[0];
      }

      #endregion

      public string TargetId
      {
         [DebuggerStepThrough]
         get
         {
            return _targetId;
         }
      }

      public VIObject Target
      {
         get
         {
            // A null _target alone does not mean nothing was tried: InitializeTarget uses
            // _targetInitialized so the lookup runs at most once, even when it yields null or
            // there is no target ID.
            if (_target == null)
            {
               InitializeTarget();
            }
            return _target;
         }
      }
      
      private void InitializeTarget()
      {
         if (!_targetInitialized)
         {
            VIAutomation client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
            if (_targetId != null)
            {
               // The inventory lookup goes through the VimClient type, so the client found by
               // connection ID is cast to it.
               _target = ((VimClient)client).InventoryService.GetInventory(_targetId);
            }
            _targetInitialized = true;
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

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }
      #endregion

      #region Constructor
      /// <summary>
      /// Builds every stored value up front; because the message is built here, creating an
      /// instance can make server calls to resolve object names.
      /// </summary>
      internal DrsRecommendationImpl(EvteTo.Vim.ClusterRecommendation recommendation, string clusterUid, VimClient client)
      {
         this._extensionData = recommendation;
         this._key = recommendation.Key;
         this._clusterId = DistinguishedName.GetRdnValue(clusterUid);
         // A recommendation without a target leaves TargetId null, which Target later turns into a
         // null result without a server call.
         this._targetId = recommendation.Target != null ?
                          InteropHelper.ConvertToStringId(recommendation.Target)
                          : null;
         this._recommendation = GetRecommendationMessage(recommendation, client);
         this._reason = recommendation.ReasonText;
         // The rating is inverted into a priority; see ConvertRatingToPriority.
         this._priority = ConvertRatingToPriority(recommendation.Rating);
         this._connectionId = client.ConnectionId;
         this._uid = DistinguishedName.AppendRdn(clusterUid, "DrsRecommendation", this._key);
      }
      #endregion
      
      #region Public Methods
      /// <summary>
      /// A priority of 1 and a message M give the text P1: M.
      /// </summary>
      public override String ToString()
      {
         return string.Format("P{0}: {1}", Priority, Recommendation);
      }
      #endregion
      
      #region Private Members

      private readonly string _key;
      private readonly int _priority;
      private readonly string _recommendation;
      private readonly string _reason;
      private readonly string _clusterId;
      private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster _cluster;
      private readonly string _targetId;
      private VIObject _target;
      private bool _targetInitialized;
      private readonly string _uid;
      private readonly string _connectionId;

      #endregion
      
      #region Private Methods

      /// <summary>
      /// Rating and priority run in opposite directions around 6: rating 5 gives priority 1 and
      /// rating 1 gives priority 5.
      /// </summary>
      internal static int ConvertRatingToPriority(int rating)
      {
         return (6-rating);
      }

      /// <summary>
      /// Same subtraction as ConvertRatingToPriority, so the two undo each other: priority 1 maps
      /// back to rating 5.
      /// </summary>
      internal static int ConvertPriorityToRating(int priority)
      {
         return (6-priority);
      }

      /// <summary>
      /// Only the first action of the recommendation shapes the message.
      /// </summary>
      private static String GetRecommendationMessage(EvteTo.Vim.ClusterRecommendation recommendation, VimClient client) 
      {
         string recommendationMessage = "";

         // A null or empty action list, or a first action of any type other than the three below,
         // leaves the message as the empty string.
         if (recommendation.Action != null && recommendation.Action.Length != 0)
         {
            if (recommendation.Action[0] is ClusterHostPowerAction)
            {
               recommendationMessage = GetHostPowerRecommendation((ClusterHostPowerAction)recommendation.Action[0], client);
            }
            else if (recommendation.Action[0] is ClusterInitialPlacementAction)
            {
               recommendationMessage = 
                  GetInitialPlacementRecommendation((ClusterInitialPlacementAction)recommendation.Action[0], client);
            }
            else if (recommendation.Action[0] is ClusterMigrationAction)
            {
               recommendationMessage = 
                  GetMigrationRecommendation((ClusterMigrationAction)recommendation.Action[0], client);
            }
         }

         return recommendationMessage;
      }

      /// <summary>
      /// Resolves the target host's name through the managed object service; a missing target, a
      /// lookup that returns null, or an empty name all fall back to the text unknown host.
      /// </summary>
      private static String GetHostPowerRecommendation(ClusterHostPowerAction action, VimClient client)
      {
         string host = null;
         if (action.Target != null)
         {
            VIObject targetObject = client.MoService.GetMoById(InteropHelper.ConvertToStringId(action.Target));
            if (targetObject != null)
            {
               host = targetObject.Name;
            }
         }

         if (string.IsNullOrEmpty(host))
         {
            host = "unknown host";
         }

         // Any operation type other than powerOn selects the power-off message.
         string messageKey = (action.OperationType == HostPowerOperationType.powerOn) ? "Client20_GetClusterHostPowerRecommendation_OperationPowerOn" 
                                                                                          : "Client20_GetClusterHostPowerRecommendation_OperationPowerOff";
         // The chosen resource string is a format with the host name as its single argument.
         return string.Format(ResourcesHelper.ResourceService.GetString(messageKey), host);
      }

      /// <summary>
      /// Resolves the VM, source host and destination host names with one server request that
      /// fetches only the Name property.
      /// </summary>
      private static String GetMigrationRecommendation(ClusterMigrationAction action, VimClient client)
      {
         List<ViewBase> views = client.ConnectivityService.ViNetClient.GetViews(new ManagedObjectReference[] {action.Target, action.DrsMigration.Source, action.DrsMigration.Destination}, new string[] {"Name"});
         string vm = "";
         string source = "";
         string destination = "";

         // Views are matched to roles by comparing the string form of their references; a name the
         // server does not return stays empty in the message. The branches are tried in order, so
         // a view matching more than one reference fills only the first matching role.
         foreach (var view in views)
         {
            if (view.MoRef.ToString() == action.Target.ToString())
            {
               // The target of a migration action is read as a virtual machine, while source and
               // destination are read as hosts.
               vm = ((VirtualMachine) view).Name;
            } 
            else if (view.MoRef.ToString() == action.DrsMigration.Source.ToString())
            {
               source = ((HostSystem) view).Name;
            } 
            else if (view.MoRef.ToString() == action.DrsMigration.Destination.ToString())
            {
               destination = ((HostSystem) view).Name;
            }
         }

         return string.Format(ResourcesHelper.ResourceService.GetString("Client20_GetClusterMigrationRecommendation_Message"), vm, source, destination);
      }

      /// <summary>
      /// Works like GetMigrationRecommendation with two references: the VM to place and the host
      /// chosen for it.
      /// </summary>
      private static String GetInitialPlacementRecommendation(ClusterInitialPlacementAction action, VimClient client)
      {
         List<ViewBase> views = client.ConnectivityService.ViNetClient.GetViews(new ManagedObjectReference[] {action.Target, action.TargetHost}, new string[] {"Name"});
         string vm = "", host = "";

         foreach (var view in views)
         {
            if (view.MoRef.ToString() == action.Target.ToString())
            {
               vm = ((VirtualMachine) view).Name;
            } else if (view.MoRef.ToString() == action.TargetHost.ToString())
            {
               host = ((HostSystem) view).Name;
            }
         }

         return
         string.Format(ResourcesHelper.ResourceService.GetString("Client20_GetClusterInitialPlacementRecommendation_Message"), vm, host);
      }

      /// <summary>
      /// Returns the raw ClusterRecommendation passed to the constructor.
      /// </summary>
      public object ExtensionData
      {
         get
         {
            return _extensionData;
         }
      }
      #endregion Private Methods

        #region Obsolete members

#pragma warning disable 1591

        /// <summary>
        /// The update locking calls of the extension data interface do nothing here.
        /// </summary>
        void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.LockUpdates()
        { }

        void EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData.UnlockUpdates()
        { }
        
#pragma warning restore 1591

        #endregion
    }
}
