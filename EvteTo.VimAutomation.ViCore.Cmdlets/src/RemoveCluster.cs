/*
 * Removes clusters in two phases. DoWork first asks for confirmation for every cluster and
 * collects the accepted ones, passes that list through
 * SharedParameterHelper.ExcludeChildInventoryItems, and only then starts removals through the
 * compute resource service. RunAsync is exposed as ShouldRunAsync and passed to each removal call;
 * any task returned is collected for the base cmdlet. A failure for one cluster is written as a
 * non-terminating error, so the remaining clusters are still attempted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
    [Cmdlet("Remove", "Cluster", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(new Type[] { typeof(void) })]
    public class RemoveCluster : BaseCmdlet {
        private VIServer[] _server;
        private bool _runAsync;
        // Starts as the framework's default cluster array, so the getter and
        // GetMoListFromCmdletParameter see that value when the parameter is not bound.
        private Cluster[] _cluster = Framework.DefaultValue.DefaultClusterValue.ArrayInstance;

        public RemoveCluster() {
            // Loaded once per instance and used as the action text in every ShouldProcess call.
            _opName = ResourceHelper.ResourceService.GetString("Core_RemoveCluster_Ctor_OperationName");
        }

        // Pipeline-bound and positional; ValidateNotNull rejects an explicit null, and
        // ProviderContext restricts provider-path input to Cluster.
        [Parameter(Position = 0, ValueFromPipeline = true)]
        [ProviderContext(SearchUp = false, AcceptableType = typeof(Cluster))]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(new Type[] { typeof(Cluster) })]
        [ValidateNotNull]
        public Cluster[] Cluster {
            [DebuggerStepThrough]
            get {
                return _cluster;
            }
            [DebuggerStepThrough]
            set {
                _cluster = value;
            }
        }

        [Parameter]
        [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
        public VIServer[] Server {
            [DebuggerStepThrough]
            get {
                return _server;
            }
            [DebuggerStepThrough]
            set {
                _server = value;
            }
        }

        // The value reaches the service through ShouldRunAsync for every cluster removed.
        [Parameter(ParameterSetName = "DeleteFromDiskSet")]
        public SwitchParameter RunAsync {
            [DebuggerHidden]
            get {
                return _runAsync;
            }
            [DebuggerHidden]
            set {
                _runAsync = value;
            }
        }

        protected override bool ShouldRunAsync {
            get {
                return _runAsync;
            }
        }

        protected override Type[] AffectedObjectTypes {
            [DebuggerStepThrough]
            get {
                return new Type[] { typeof(Cluster) };
            }
        }

        protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
            // Reports the Cluster parameter as OBN-only for Server, the same as the datacenter
            // cmdlet.
            moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>((IEnumerable)_cluster);
            parameterName = "Cluster";
            isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
            // Every element is downcast to ClusterInterop before any confirmation is asked.
            List<ClusterInterop> clusters = CommonUtil.DowncastList<VIObjectCoreInterop, ClusterInterop>(CommonUtil.NullToDefault(moList));
            List<ClusterInterop> clustersToRemove = new List<ClusterInterop>();
            List<TaskInterop> tasks;
            // All confirmations happen before any removal, so answering No to All still leaves
            // earlier accepted clusters to be removed.
            foreach (ClusterInterop cluster in clusters) {
                if (ShouldProcess("Cluster " + cluster.Name, _opName)) {
                    clustersToRemove.Add(cluster);
                }
            }
            // Only the list returned by ExcludeChildInventoryItems is removed, so clusters it
            // drops get no removal call even though they were confirmed.
            clustersToRemove = SharedParameterHelper.ExcludeChildInventoryItems(clustersToRemove);
            tasks = new List<TaskInterop>();
            foreach (ClusterInterop cluster in clustersToRemove) {
                // A VimException goes through _messageHelper; any other exception goes through
                // MessageHelper with the client's connection id, and in both cases the loop moves
                // on.
                try {
                    TaskInterop task = client.ComputeResourceService.RemoveCluster(cluster, ShouldRunAsync);
                    // A null result is skipped, so the returned list holds only real tasks.
                    if (task != null) {
                        tasks.Add(task);
                    }
                } catch (VimException ex) {
                    _messageHelper.WriteNonTerminatingError(ex);
                } catch (Exception ex) {
                    base.MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                }
            }
            return tasks;
        }
    }
}
