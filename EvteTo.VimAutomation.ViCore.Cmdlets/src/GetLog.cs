using System;
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    /// <summary>
    /// <para type="synopsis">
    /// Gets a communication trace from a host.
    /// </para>
    /// <para type="description">
    /// The Get-Log cmdlet retrieves communication traces from an ESX/ESXi host. 
    /// Communication trace are log-files commonly used by EvteTo support to
    /// analyze problems with ESX/ESXi hosts. The cmdlet retrieves
    /// communication traces per host, so one cmdlet can return more than
    /// one communication trace. One use of the cmdlet it to specify the key of
    /// a log. Keys represent the type of communication trace. Log keys can be
    /// listed using the Get-LogType cmdlet.
    /// </para>
    /// <para type="description">
    /// The Get-Log cmdlet has two additional parameters to further specify which
    /// log payload the cmdlet returns. 
    /// </para>
    /// <para type="description">
    /// The -NumLines parameter is an integer specifying how many lines of the 
    /// trace should be returned. The default value is 100.
    /// </para>
    /// <para type="description">
    /// The -StartLineNum parameter is an integer specifying from which line of 
    /// the communication trace to start the retrieval. The line numbering is
    /// zero-based, so zero is the first line of the log, one is the second, etc. 
    /// By default the cmdlet starts from the first line.
    /// </para>
    /// <para type="description">
    /// Another way to retrieve communication traces from ESX/ESXi hosts is
    /// to create a support bundle from the host. A support bundle is a collection
    /// of multiple communication traces and other ESX/ESXi host-related files 
    /// grouped together into a ZIP file. The Get-Log cmdlet can create and 
    /// download bundles from one or multiple ESX/ESXi hosts.
    /// </para>
    /// <example>
    /// <para>-------- Example 1 --------</para>
    /// <para>PS&gt; Get-VMHost | Get-Log -Key "hostd"</para>
    /// <para>Retrieves the hostd log from each host.</para>
    /// </example>
    /// <example>
    /// <para>-------- Example 2 --------</para>
    /// <para>PS&gt; Get-VMHost | Get-Log -Key "hostd"</para>
    /// <para>Retrieves the hostd log from each host.</para>
    /// </example>
    /// <example>
    /// <para>-------- Example 3 --------</para>
    /// <para>PS&gt; Get-Log -Key "hostd" -StartLineNum 100 -NumLines 200 -VMHost "esxhost01.example"</para>
    /// <para>Retrieves 200 lines of the the hostd log, starting from line number 100. The 
    /// log is retrieved from the host "esxhost01.example."</para>
    /// </example>
    /// <example>
    /// <para>-------- Example 4 --------</para>
    /// <para>PS&gt; Get-Log -Bundle -DestinationPath "c:\storage" -VMHost $host</para>
    /// <para>Downloads the support bundle from the specified host in the "c:\storage"
    ///   directory on the file system.</para>
    /// </example>
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "Log", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.VimAutomation.ViCore.Types.V1.Log), ParameterSetName = new string[] { "logSet" })]
    [OutputType(typeof(EvteTo.VimAutomation.ViCore.Types.V1.DiagnosticBundle), ParameterSetName = new string[] { "logBundleSet" })]
    public class GetLog : BaseCmdlet, ParallelConnectionExecutor
    {
        #region Parameters

        /// <summary>
        /// <para type="description">
        /// Specifies a VMHost that is being logged. May be an array of VMHosts.
        /// </para>
        /// </summary>
        [Parameter(Position = 1, ValueFromPipeline = true, ParameterSetName = LOG_SET)]
        [Parameter(Position = 0, ValueFromPipeline = true, ParameterSetName = BUNDLE_SET)]
        [ProviderContext(SearchUp = false)]
        [ViParameter(Mandatory = false)]
        [Alias("Host")]
        [ObnArgumentTransformation(new[] { typeof(VMHost) }, Critical = true)]
        public VMHost[] VMHost
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// <para type="description">
        /// Starting line number of the log.
        /// </para>
        /// </summary>
        [Parameter(Position = 2, ParameterSetName = LOG_SET)]
        [ValidateRange(1, Int32.MaxValue)]
        public int StartLineNum
        {
            // The Specified flags let the worker tell a value the user gave apart from the int
            // default of zero, which ValidateRange would never let through from the command line.
            get { return _startLineNum; }
            set
            {
                // The flag is set even when the value is the same as the current one, so giving
                // the parameter explicitly always counts.
                _startLineNum = value;
                _startLineNumSpecified = true;
            }
        }

        /// <summary>
        /// <para type="description">
        /// Number of lines to return for the specified log.
        /// </para>
        /// </summary>
        [Parameter(Position = 3, ParameterSetName = LOG_SET)]
        [ValidateNotNull]
        [ValidateRange(1, Int32.MaxValue)]
        public int NumLines
        {
            // Same pattern as StartLineNum: _numLinesSpecified stays false unless the parameter is
            // bound, so the log service can apply its own default.
            get { return _numLines; }
            set
            {
                _numLines = value;
                _numLinesSpecified = true;
            }
        }
        #endregion

        #region Log Bundle Specific Parameters

        /// <summary>
        /// <para type="description">
        /// Indicates whether a bundle should be downloaded.
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = BUNDLE_SET)]
        public SwitchParameter Bundle
        {
            get { return _bundle; }
            set { _bundle = value; }
        }

        /// <summary>
        /// <para type="description">
        /// For log bundles, this parameter specifies the destination path.
        /// </para>
        /// </summary>
        [Parameter(Position = 1, Mandatory = true, ParameterSetName = BUNDLE_SET)]
        [ValidateNotNullOrEmpty]
        [Alias("Path")]
        public string DestinationPath
        {
            // The getter returns the provider path resolved when the value was set, not the text
            // the user typed.
            get { return _destinationPath; }
            set
            {
                ProviderInfo info;
                PSDriveInfo drive;
                // The PowerShell path is turned into a provider path without requiring it to
                // exist; whether the folder exists is checked later, in HandleLogBundle.
                _destinationPath = SessionState.Path.GetUnresolvedProviderPathFromPSPath(value, out info, out drive);
            }
        }

        #endregion


        // Hosts are turned into the interop version the framework groups per connection; "Host" is
        // the parameter name given to the framework.
        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(VMHost);
            parameterName = "Host";
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// <para type="description">
        /// Specifies the vCenter Server systems on which you want to run the cmdlet. If no value is passed to this parameter,
        /// the command runs on the default servers. For more information about default servers, see the
        /// description of Connect-VIServer.
        /// </para>
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
        public VIServer[] Server
        {
            get { return _server; }
            set { _server = value; }
        }

        public override List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
        {
            // Null or empty Server falls back to whatever default connections the base helper
            // chooses.
            get { return BaseCmdlet.GetConnectionListFromParameter(Server); }
        }

        /// <summary>
        /// <para type="description">
        /// Run command asynchronously.
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = BUNDLE_SET)]
        public SwitchParameter RunAsync
        {
            [System.Diagnostics.DebuggerHidden]
            get { return _runAsync; }
            [System.Diagnostics.DebuggerHidden]
            set { _runAsync = value; }
        }

        // Only RunAsync, which is limited to the bundle set, can make the cmdlet run
        // asynchronously.
        protected override bool ShouldRunAsync
        {
            get { return _runAsync; }
        }

        protected override System.Type[] AffectedObjectTypes
        {
            get { return null; }
        }

        // Never reached in normal use: the per-connection logic runs in GetLogWorker.DoWork.
        protected override List<TaskInterop> DoWork(VIAutomation client,
            List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> refs)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetLogWorker class");
        }

        /// <summary>
        /// Creates GetLogWorker. Creates a new instance of GetLogWorker.
        /// </summary>
        /// <param name="outputSink">Cmdlet's output sink</param>
        /// <param name="connectionId">The connection id the cmdlet will be run against.</param>
        /// <param name="moList">List of managed object reference for a specific connection.</param>
        /// <returns>GetLogWorker.</returns>
        public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink,
            string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
        {
            // The current file-system location is captured here on the pipeline thread, because
            // the worker needs it later to resolve a relative DestinationPath.
            return new GetLogWorker(outputSink, connectionId,
                CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, 
                EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(moList),
                _bundle, _destinationPath, _key, _numLines, _numLinesSpecified,
                _startLineNum, _startLineNumSpecified, _runAsync, SessionState.Path.CurrentFileSystemLocation.Path);
        }

        /// <summary>
        /// Passes the object for writing to the Runtime Core
        /// </summary>
        /// <param name="obj">Object to be written.</param>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        #region Private fields

        // These names must match the ParameterSetName values in the attributes and the OutputType
        // declarations.
        private const string LOG_SET = "logSet";
        private const string BUNDLE_SET = "logBundleSet";

        // The default host value stands in when no VMHost is given, so the framework can pick its
        // default host scope.
        private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost[] _host =
            ViCore.Cmdlets.Commands.Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;

        private bool _bundle;
        private string _destinationPath;

        // Key is declared next to its backing field but is still a public mandatory parameter of
        // the log set; LogDescriptorTransformation converts the bound values into key strings.
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true,
            ParameterSetName = LOG_SET)]
        [ValidateNotNullOrEmpty]
        [LogDescriptorTransformation]
        public string[] Key
        {
            get { return _key; }
            set { _key = value; }
        }

        private string[] _key;
        private int _numLines;
        private bool _numLinesSpecified;
        private int _startLineNum;
        private bool _startLineNumSpecified;

        private EvteTo.VimAutomation.ViCore.Types.V1.VIServer[] _server;
        private bool _runAsync;

        #endregion
    }

    /// <summary>
    /// Worker class for the GetLog cmdlet
    /// </summary>
    public class GetLogWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
    {
        #region CmdletWorker methods

        private readonly bool _bundle;
        private readonly string _destinationPath;
        private readonly string[] _key;
        private readonly int _numLines;
        private readonly bool _numLinesSpecified;
        private readonly int _startLineNum;
        private readonly bool _startLineNumSpecified;
        private readonly bool _runAsync;
        private readonly string _currentPath;

        /// <summary>
        /// Constructs a GetLog.
        /// </summary>
        /// <param name="outputSink">Output sink from the context Runtime.</param>
        /// <param name="connectionId">The connection id the object we are running against.</param>
        /// <param name="moList">The list of moRefs. No Expand.</param>
        /// <param name="bundle">Flag indicating if we are creating a support bundle.</param>
        /// <param name="destinationPath">Destination path where we should store the support bundle.</param>
        /// <param name="key">Key of the log to retrieve.</param>
        /// <param name="numLines">Number of lines to retrieve for a log.</param>
        /// <param name="numLinesSpecified">Flag indicating if the numLines parameter was specified.</param>
        /// <param name="startLineNum">Line number at which the log retrieval should begin.</param>
        /// <param name="startLineNumSpecified">Flag indicating if the startLineNum parameter was specified.</param>
        /// <param name="runAsync">Flag indicating if the operation should run asynchronously.</param>
        /// <param name="currentPath">Current dirrectory location on the filesystem.</param>
        public GetLogWorker(ThreadSafeList outputSink, string connectionId,
            List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList,
            bool bundle, string destinationPath, string[] key, int numLines, bool numLinesSpecified,
            int startLineNum, bool startLineNumSpecified, bool runAsync, string currentPath)
            : base(outputSink, connectionId, moList)
        {
            _bundle = bundle;
            _currentPath = currentPath;
            _runAsync = runAsync;
            _startLineNumSpecified = startLineNumSpecified;
            _startLineNum = startLineNum;
            _numLinesSpecified = numLinesSpecified;
            _numLines = numLines;
            _key = key;
            _destinationPath = destinationPath;
        }

        /// <summary>
        /// Runs the business logic.
        /// Does not return a task because they are run synchronously.
        /// </summary>
        /// <param name='moList'>For PM worker this is a list of all moRefs. No Expand</param>
        /// <returns>The created tasks. NULL or Count == 0 if there are none.</returns>
        protected override List<TaskInterop> DoWork(List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
        {
            // A null list becomes empty, so the rest of the method can use hostList.Count safely.
            List<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VMHostInterop> hostList =
                CommonUtil.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, VMHostInterop>(CommonUtil.NullToDefault(moList));

            // With a direct host-agent connection, a host whose client is this same connection
            // must not be sent to the service as a filter, so it is removed here.
            if (Client.ConnectivityService.GetApiInfo().ApiType == ApiType.HostAgent)
            {
                // Trace the specified host - one of the VIAutomation instances is with NULL host
                // We need to remove that filter for the runtime service to work properly.
                for (int idx = hostList.Count - 1; idx >= 0; idx--)
                {
                    if (Client == hostList[idx].GetClient())
                    {
                        hostList.RemoveAt(idx);
                    }
                }
            }
            List<TaskInterop> result = new List<TaskInterop>();

            // The bundle path returns the bundle task; the log path adds nothing to result, so it
            // goes back empty rather than null.
            if (_bundle)
            {
                result = HandleLogBundle(Client, hostList);
            }
            else
            {
                // Fetch the log keys
                string[] logKeys = GetLogKeys(Client, hostList);

                // The console server is looked up from this worker's connection id and passed
                // along with every GetLog call.
                VIServerInterop consoleService = ViCoreServiceFactory.ViCoreService
                    .ClientManager.GetServerByConnectionId(Client.ConnectionId);

                if (hostList.Count > 0)
                {
                    // Log per host.
                    foreach (VMHostInterop host in hostList)
                    {
                        // A failure on one host is reported through the error service, and the
                        // remaining hosts are still processed.
                        try
                        {
                            WriteOutput(Client.RuntimeDataService.GetLog(logKeys, host,
                                _startLineNum, _startLineNumSpecified, _numLines, _numLinesSpecified, consoleService), true);
                        }
                        catch (VimException ex)
                        {
                            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                        }
                    }
                }
                else
                {
                    // An empty host list, including one emptied by the host-agent filter above,
                    // asks for logs with a null host.
                    WriteOutput(Client.RuntimeDataService.GetLog(logKeys, null,
                        _startLineNum, _startLineNumSpecified, _numLines, _numLinesSpecified, consoleService), true);
                }
            }

            return result;
        }

        private List<TaskInterop> HandleLogBundle(VIAutomation client, List<VMHostInterop> hostList)
        {
            DirectoryInfo destinationDirectoryInfo;
            // A relative path is combined with the location captured when the worker was created,
            // not with the process working directory, which PowerShell does not keep in step with
            // its own location.
            if (Path.IsPathRooted(_destinationPath))
            {
                destinationDirectoryInfo = new DirectoryInfo(_destinationPath);
            }
            else
            {

                destinationDirectoryInfo = new DirectoryInfo(Path.Combine(_currentPath, _destinationPath));
            }

            // A missing folder ends the command with a terminating error; the folder is never
            // created here.
            if (!destinationDirectoryInfo.Exists)
            {
                // fault out
                throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument>
                    (EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_GetLog_HandleLogBundle_NonExistingDestinationPath", "DestinationPath"));
            }

            // retrieve logs from all hosts
            bool includeDefault = true;

            // Named hosts turn off the default target; with an empty list the bundle comes only
            // from the default.
            if (hostList.Count > 0)
            {
                includeDefault = false;
            }

            // The callback saves the finished bundle into the resolved full path; when _runAsync
            // is true it runs after the task completes, not before this method returns.
            TaskInterop task = client.RuntimeDataService.GetLogBundle(hostList.ToArray(), includeDefault,
              (clientSideTask, taskResult) => client.RuntimeDataService.CreateDiagnosticBundle(taskResult, hostList.ToArray(), destinationDirectoryInfo.FullName), _runAsync);
            return new List<TaskInterop>() { task };
        }

        private string[] GetLogKeys(VIAutomation client, List<VMHostInterop> hostList)
        {
            IDictionary<string, bool> logKeys = new Dictionary<string, bool>();
            // Passing null for an empty list asks for the logs of the default target, in the same
            // way GetLog does.
            LogDescriptor[] logDescriptorList = client.RuntimeDataService.GetAvailableLogList(
                (hostList.Count > 0 ? hostList.ToArray() : null));
            // Check logs
            foreach (string key in _key)
            {
                WildcardPattern p = new WildcardPattern(key);
                // Find all logs that match
                bool foundMatch = false;
                foreach (LogDescriptor logDescriptor in logDescriptorList)
                {
                    if (p.IsMatch(logDescriptor.Key))
                    {
                        if (!logKeys.ContainsKey(logDescriptor.Key))
                        {
                            logKeys.Add(logDescriptor.Key, true);
                        }
                        foundMatch = true;
                    }
                }
                // Only an exact key that matched nothing is reported; a wildcard that matches
                // nothing is silently skipped. The error is passed on without stopping, so the
                // keys that did match are still fetched.
                if (!foundMatch && !WildcardPattern.ContainsWildcardCharacters(key))
                {
                    VimException ex = new VimException(
                        "Core_GetLog_GetLogKeys_Key_Not_Found",
                        EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                        string.Format(Resources.Strings.Core_GetLog_GetLogKeys_Key_Not_Found.ToString(), key),
                        Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Faulting,
                        null, null, null, client.ConnectionId);
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                }
            }

            // Dictionary key order is not guaranteed to follow the order the keys were matched in.
            return new List<string>(logKeys.Keys).ToArray();
        }
        #endregion
    }
}
