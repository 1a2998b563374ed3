/*
 * Removes datacenters one at a time. GetMoListFromCmdletParameter hands the bound Datacenter array
 * to the base cmdlet, and DoWork downcasts each entry, asks for confirmation and removes it
 * through the inventory service right away. Unlike cluster removal, confirmation and removal are
 * interleaved per datacenter and no child-item filtering is applied. RunAsync reaches the service
 * through ShouldRunAsync; non-null tasks are collected and returned, and a VimException for one
 * datacenter is written as a non-terminating error.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
    [Cmdlet("Remove", "Datacenter", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(new Type[] { typeof(void) })]
    public class RemoveDatacenter : BaseCmdlet {
        private bool _runAsync;
        private VIServer[] _server;

        // Not validated against null at binding, unlike Cluster in the cluster cmdlet; the field
        // default applies when it is not bound.
        [Parameter(ValueFromPipeline = true, Position = 0)]
        [ProviderContext(SearchUp = false, AcceptableType = typeof(Datacenter))]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(new Type[] { typeof(Datacenter) })]
        public Datacenter[] Datacenter {
            [DebuggerStepThrough]
            get {
                return _datacenter;
            }
            [DebuggerStepThrough]
            set {
                _datacenter = value;
            }
        }

        // Read back through ShouldRunAsync and passed to every RemoveDatacenter call.
        [Parameter(ParameterSetName = "RemoveDatacenterSet")]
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

        // Reports the bound array under the name Datacenter, with Server treated as OBN-only.
        protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
            moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>((IEnumerable)_datacenter);
            parameterName = "Datacenter";
            isServerParameterObnOnly = true;
        }

        protected override Type[] AffectedObjectTypes {
            [DebuggerStepThrough]
            get {
                return new Type[] { typeof(Datacenter) };
            }
        }

        // Field initializers run before the constructor body regardless of where they are
        // declared, so this default is in place before binding.
        private Datacenter[] _datacenter = Framework.DefaultValue.DefaultDatacenterValue.ArrayInstance;

        public RemoveDatacenter() {
            // Loaded once per instance and used as the action text for each confirmation.
            _opName = ResourceHelper.ResourceService.GetString("Core_RemoveDatacenter_Ctor_OperationName");
        }

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
            List<TaskInterop> tasks = new List<TaskInterop>();
            // Each datacenter is confirmed and then removed immediately, so a failure or a No for
            // one does not affect the others already handled.
            foreach (DatacenterInterop datacenter in CommonUtil.DowncastList<VIObjectCoreInterop, DatacenterInterop>(CommonUtil.NullToDefault(moList))) {
                if (ShouldProcess(datacenter.Name, _opName)) {
                    try {
                        // Called with ShouldRunAsync so the service can return a task for the base
                        // cmdlet to collect.
                        TaskInterop task = client.InventoryService.RemoveDatacenter(datacenter, ShouldRunAsync);
                        if (task != null) {
                            tasks.Add(task);
                        }
                    } catch (VimException ex) {
                        _messageHelper.WriteNonTerminatingError(ex);
                    }
                }
            }
            // Holds only the non-null tasks from datacenters that were confirmed and did not
            // throw.
            return tasks;
        }
    }
}
