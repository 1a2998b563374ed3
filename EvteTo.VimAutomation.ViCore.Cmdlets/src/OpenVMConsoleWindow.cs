/*
 * Opens remote console windows, or returns console URLs, for virtual machines given by pipeline or
 * parameter. Begin-processing validation rejects a VM array longer than 20 and warns when
 * FullScreen is used. Each record then goes through ProcessRecordErrorHandled, which binds
 * parameters, resolves objects given by name, calls the private DoWork and finally restores
 * backed-up parameters. DoWork keeps a per-instance count of consoles handled across all records,
 * so after 20 in one invocation every further VM is reported to the error service instead of being
 * opened. The base cmdlet's managed-object hooks return empty or null results, and connections
 * come from Server or from the default VI and CI server session variables.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
    [Cmdlet("Open", "VMConsoleWindow", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    [OutputType(new Type[] { typeof(string) })]
    public class OpenVMConsoleWindow : BaseCmdlet {
        // Limit used twice: against the bound VM array length at begin-processing, and against the
        // running count in DoWork.
        private const int MAX_VM_COUNT = 20;
        // Lives as long as the cmdlet instance and is never reset, so the limit covers the whole
        // invocation rather than each pipeline record.
        private int _openedConsoleCount;

        public OpenVMConsoleWindow() {
        }

        // Mandatory, positional and pipeline-bound; ProcessRecordErrorHandled still rejects a null
        // or empty array after name resolution.
        [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(new Type[] { typeof(RemoteConsoleVM) })]
        [ValidateNotNull]
        public RemoteConsoleVM[] VM {
            get;
            set;
        }

        // Passed to both the console and URL calls; it also triggers an obsolete warning at
        // begin-processing and picks the full-screen confirmation text when UrlOnly is off.
        [Parameter]
        public SwitchParameter FullScreen {
            get;
            set;
        }

        // When set, the value returned by OpenRemoteConsoleUrlOnly is written to the pipeline
        // instead of a window being opened, and the vSphere-only type check is skipped.
        [Parameter]
        public SwitchParameter UrlOnly {
            get;
            set;
        }

        [Parameter]
        [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
        public virtual VIConnection[] Server {
            get;
            set;
        }

        // Copies Server into a new list in the same order, for example two servers give a
        // two-element list; returns null when Server was not given.
        public override List<VIConnection> ConnectionListFromParameter {
            get {
                List<VIConnection> connections = null;
                if (Server != null) {
                    connections = new List<VIConnection>();
                    foreach (VIConnection server in Server) {
                        connections.Add(server);
                    }
                }
                return connections;
            }
        }

        // Checks only the array bound when this hook runs; for example a 21-element VM array fails
        // here before any console opens, while VMs arriving one record at a time are capped by the
        // running count in DoWork.
        protected override void TryValidateParameterList_OnBeginProcessing() {
            if (VM != null && VM.Length > MAX_VM_COUNT) {
                throw ExceptionHelper.NewInvalidArgument("Core_OpenVMConsoleWindow_TooMuchVMConsolesOpened", "VM", new string[] { MAX_VM_COUNT.ToString() });
            }
            if (FullScreen) {
                EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(Resources.Strings.Core_OpenVMConsoleWindow_TryValidateParameterList_OnBeginProcessing_FullscreenObsolete, false);
            }
        }

        // Hands the base cmdlet no objects and no parameter name; VMs are processed directly by
        // ProcessRecordErrorHandled and the private DoWork instead of through this list.
        protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
            moList = null;
            parameterName = null;
            isServerParameterObnOnly = true;
        }

        protected override Type[] AffectedObjectTypes {
            get {
                return null;
            }
        }

        protected override void BeforeDoWork(VIConnection connection, List<SdkInterop.VIObjectCoreInterop> moList) {
        }

        protected override void AfterDoWork(VIConnection connection, List<SdkInterop.VIObjectCoreInterop> moList) {
        }

        // The per-connection base hook does nothing here; the parameterless private DoWork does
        // the work.
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
            return null;
        }

        protected override void ProcessRecordErrorHandled() {
            // An ObnRecordProcessingFailedException ends only the current record without output;
            // any other exception leaves after the finally block runs.
            try {
                BindParameters();
                SelectObjectsByName();
                // Checked after name resolution, so a VM list that resolves to nothing is reported
                // as a missing mandatory parameter.
                if (VM == null || VM.Length == 0) {
                    throw new ParameterBindingException(Resources.Strings.Core_OpenVMConsoleWindow_ProcessRecordErrorHandled_MissingMandatoryVMParameter);
                }
                DoWork();
            } catch (ObnRecordProcessingFailedException) {
            } finally {
                // Runs on every path, including the swallowed record failure, so the next pipeline
                // record starts from the restored parameter values.
                _parameterBackupHelper.RestoreParameters();
            }
        }

        // Merges default VI servers and default CI servers into one list, VI servers first; if
        // neither variable yields a connection, ThrowNotConnectedError is called.
        protected override List<VIConnection> TryGetDefaultConnectionList() {
            List<VIConnection> connections = new List<VIConnection>();
            VIServerInterop[] viServers = SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState);
            VIConnection[] ciServers = GetDefaultCISeversFromPSVariable(SessionState);
            if (viServers != null) {
                connections.AddRange(CommonUtil.UpcastList<VIServerInterop, VIConnection>(viServers));
            }
            if (ciServers != null) {
                connections.AddRange(ciServers);
            }
            if (connections.Count == 0) {
                EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.ThrowNotConnectedError();
            }
            return connections;
        }

        // Reads global:DefaultCIServers and unwraps a PSObject both around the array and around
        // each element. Returns null when the variable is missing, null, not an array or empty;
        // for example an array holding one connection and one string gives a one-element result
        // plus one warning naming String.
        private VIConnection[] GetDefaultCISeversFromPSVariable(SessionState sessionState) {
            VIConnection[] result = null;
            PSVariable variable = sessionState.PSVariable.Get("global:DefaultCIServers");
            if (variable != null && variable.Value != null) {
                Array items = (variable.Value is PSObject ? ((PSObject)variable.Value).BaseObject : variable.Value) as Array;
                if (items != null && items.Length > 0) {
                    List<VIConnection> connections = new List<VIConnection>();
                    foreach (object item in items) {
                        object baseObject = item is PSObject ? ((PSObject)item).BaseObject : item;
                        VIConnection connection = baseObject as VIConnection;
                        if (connection != null) {
                            connections.Add(connection);
                        } else {
                            WriteWarning(string.Format(Resources.Strings.Core_OpenVMConsoleWindow_GetDefaultCISeversFromPSVariable_UnexpextedObject, "global:DefaultCIServers", baseObject.GetType().Name));
                        }
                    }
                    result = connections.ToArray();
                }
            }
            return result;
        }

        // Goes through the VM array in order; each element is cast to RemoteConsoleVMInterop, so
        // the array must hold interop-backed objects.
        private void DoWork() {
            foreach (RemoteConsoleVM vm in VM) {
                RemoteConsoleVMInterop vmInterop = (RemoteConsoleVMInterop)vm;
                // Example: with 20 consoles already handled by earlier records, the next VM skips
                // straight to the else branch and gets the too-many error.
                if (_openedConsoleCount < MAX_VM_COUNT) {
                    try {
                        // UrlOnly takes precedence over FullScreen when choosing the confirmation
                        // text, matching the branch taken below.
                        string action = UrlOnly.ToBool()
                            ? Resources.Strings.Core_OpenVMConsoleWindow_DoWork_ShouldProcess_UrlOnly
                            : FullScreen.ToBool()
                                ? Resources.Strings.Core_OpenVMConsoleWindow_DoWork_ShouldProcess_FullScreen
                                : Resources.Strings.Core_OpenVMConsoleWindow_DoWork_ShouldProcess;
                        if (ShouldProcess(vmInterop.Name, action)) {
                            if (UrlOnly.ToBool()) {
                                WriteObject(ViCoreServiceFactory.ViCoreService.OpenRemoteConsoleUrlOnly(vmInterop, FullScreen.ToBool()));
                            } else {
                                // Opening a window needs a VirtualMachineInterop; other
                                // RemoteConsoleVM kinds are accepted only together with UrlOnly.
                                if (!(vmInterop is VirtualMachineInterop)) {
                                    throw ExceptionHelper.NewInvalidArgument("Core_OpenVMConsoleWindow_OnlyvSphereVMsSupported", "VM", new string[0]);
                                }
                                ViCoreServiceFactory.ViCoreService.OpenRemoteConsole(vmInterop, FullScreen.ToBool());
                            }
                            // Only counts VMs the user confirmed and whose call returned without a
                            // VimException, so declined or failed VMs do not use up the limit.
                            _openedConsoleCount++;
                        }
                    } catch (VimException ex) {
                        // A VimException for one VM is handed to the core error service rather
                        // than leaving the loop here.
                        SdkInterop.CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                    }
                } else {
                    // The same error used at begin-processing is built and handed to the error
                    // service for each VM past the limit.
                    ViError error = ExceptionHelper.NewInvalidArgument("Core_OpenVMConsoleWindow_TooMuchVMConsolesOpened", "VM", new string[] { MAX_VM_COUNT.ToString() });
                    SdkInterop.CoreServiceFactory.CoreService.ErrorService.ProcessError((VimException)error);
                }
            }
        }
    }
}
