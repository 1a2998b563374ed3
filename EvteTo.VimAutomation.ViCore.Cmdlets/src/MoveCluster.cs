/*
 * Moves clusters into a datacenter or folder, making one server call per cluster. DoWork first
 * asks ShouldProcess for every cluster and then moves only the approved ones. In async mode the
 * move tasks are returned. Otherwise each task is awaited, a failure is wrapped with the reported
 * server error and written as non-terminating, and each moved cluster is read again and stored.
 * EndProcessingErrorHandled writes the stored clusters, and while DoWork runs, a custom error
 * callback turns errors tied to the destination into terminating errors.
 */
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary> 
   /// This cmdlet (command) moves a cluster to the specified target inventory location (data center or folder). 
   /// </summary> 
   [Cmdlet("Move", "Cluster", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(Cluster))]
   public class MoveCluster : Util10Ps.BaseCmdlet.BaseCmdlet
   {
      public MoveCluster()
         : base() {
         _opName = ResourceHelper.ResourceService.GetString("Core_MoveCluster_Ctor_OperationName");
      }

      #region Cmdlet Parameters

      private Cluster[] _clusters = DefaultClusterValue.ArrayInstance;

      /// <summary> 
      /// The cluster(s) to move. 
      /// </summary> 
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Cluster))]
      public Cluster[] Cluster {
         get { return _clusters; }
         set { _clusters = value; }
      }

      private VIContainer _destination;

      /// <summary> 
      /// The inventory object in which to place the cluster. Supported types: datacenter, folder of type cluster. 
      /// </summary> 
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      [Alias("Location")]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Datacenter), typeof(Folder), Critical = true)]
      public VIContainer Destination {
         get { return _destination; }
         set { _destination = value; }
      }

      private VIServer[] _server;

      /// <summary> 
      /// Specifies the vCenter Server systems on whose inventories you want to run the cmdlet. If no value is given to this 
      /// parameter, the command runs on the default servers. 
      /// For information about default servers,see the description of Connect-VIServer. 
      /// </summary> 
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get { return _server; } set { _server = value; } }

      private SwitchParameter _runAsync;

      /// <summary> 
      /// Allows the cmdlet to execute asynchronously.
      /// </summary> 
      [Parameter]
      public SwitchParameter RunAsync {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      #endregion

      /// <summary>
      /// Filled only in synchronous mode, across every DoWork call, and written out by
      /// EndProcessingErrorHandled, so moved clusters are output after processing rather than as
      /// each move finishes.
      /// </summary>
      private readonly List<Cluster> _successfullyMovedClusters = new List<Cluster>();

      /// <summary>
      /// Checks that the connection named in the destination's distinguished name is connected,
      /// then returns true.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord() {
         Util10.SharedParameterHelper.AssertClientIsConnected(DistinguishedName.GetConnectionDn(_destination.Uid));
         return true;
      }

      protected override Type[] AffectedObjectTypes { get { return new[] { typeof(Cluster) }; } }

      protected override bool ShouldRunAsync { get { return _runAsync.IsPresent; } }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName,
                                                           out bool isServerParameterObnOnly) {
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_clusters);
         parameterName = "Cluster";
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Decides how errors raised inside DoWork's callback scope are reported. An error becomes a
      /// distributed terminating error when it is a connection failure on the destination's
      /// connection, or a ManagedObjectNotFound for the destination's id, since every move targets
      /// that destination. Any other error is written as non-terminating and true is returned.
      /// </summary>
      private bool ErrorCallback(VimException.VimException error) {
         bool foundConnectionError = false;
         if (error is VimException.ViServerConnectionException) {
            foundConnectionError |= error.ConnectionId == DistinguishedName.GetConnectionDn(Destination.Uid);
         }
         if (error is ManagedObjectNotFound) {
            foundConnectionError |= ((ManagedObjectNotFound)error).Obj == Destination.Id;
         }
         
         if (foundConnectionError) {
            throw ExceptionHelper.MakeDistributedTerminatingError<VimException.VimException>(error);
         }

         _messageHelper.WriteNonTerminatingError(error);
         return true;
      }
      
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
         var targetTasks = new List<TaskInterop>();
         // The scope makes ErrorCallback handle errors for the whole body, including the
         // ShouldProcess pass.
         using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback))) {
            // All confirmations are collected before any move starts, so prompts are not
            // interleaved with server work.
            var posibleClusters = new List<ClusterInterop>();
            foreach (ClusterInterop cluster in moList) {
                  string message = string.Format(ResourceHelper.ResourceService.GetString("Core_MoveCluster_DoWork_ActionMessage"), _opName, cluster.Name);
                  if (this.ShouldProcess(message, message, ResourceHelper.ResourceService.GetString("Core_MoveCluster_DoWork_ActionCaption"))) {
                     posibleClusters.Add(cluster);
                  }
               }
            
            foreach (ClusterInterop clusterToMove in posibleClusters) {
               try {
                  // The destination is converted to its interop form for each cluster, and
                  // ShouldRunAsync is passed as the run-async flag.
                  TaskInterop task = client.ComputeResourceService.MoveCluster(
                     clusterToMove, MoHelper.ConvertToVersion<VIContainerInterop>(Destination), ShouldRunAsync);

                  if (ShouldRunAsync) {
                     targetTasks.Add(task);
                  } else {
                     Exception serverEx = null;
                     // During the wait, the lambda stores each reported server error in serverEx
                     // and returns true, so the last one can be attached to the wrapper exception
                     // built below.
                     using (new ErrorCallbackScope(new CustomErrorCallback((VimException.VimException ex) => {serverEx = ex; return true;}))) {
                        client.TaskService.WaitForTask(task,
                                            Util10.ExceptionHelper.ErrorReportingProgressCallback);
                     }

                     // A task that ended in Error becomes a non-terminating error keyed by
                     // Core_MoveCluster_DoWork_ErrorMessage with the cluster name, carrying
                     // serverEx (null if nothing was reported) as its server cause; the cluster is
                     // not added to the output list.
                     if (task.State == TaskState.Error) {
                        VimException.VimException exception = ExceptionHelper.CreateServerWrapperException(
                           "Core_MoveCluster_DoWork_ErrorMessage",
                           VimException.ErrorCategory.NotSpecified,
                           clusterToMove,
                           serverEx,
                           typeof(VimException.VimException),
                           ResourceHelper.ResourceService,
                           client.ConnectionId,
                           clusterToMove.Name);

                        _messageHelper.WriteNonTerminatingError(exception);
                     } else {
                        targetTasks.Add(task);
                        // The cluster is fetched again by its id so the output reflects it after
                        // the move, and the first element of the result is taken.
                        Cluster result = client.InventoryService.GetCluster(new []{clusterToMove.Id}, null, null, true, null, null)[0];
                        _successfullyMovedClusters.Add(result);
                     }  
                  }
               } catch (VimException.VimException e) {
                  // A VimException from the move, the wait or the lookup goes to the error
                  // service, and the loop continues with the next cluster.
                  Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }

         return targetTasks;
      }

      /// <summary>
      /// Clusters are written only in synchronous mode, the only mode that fills the list; the base
      /// implementation runs afterwards in both modes.
      /// </summary>
      protected sealed override void EndProcessingErrorHandled() {
         if (!ShouldRunAsync) {
            foreach (Cluster cluster in _successfullyMovedClusters) {
               WriteObject(cluster);
            }
         }

         base.EndProcessingErrorHandled();
      }
   }
}
