using System;
using System.Collections.Generic;
using System.Management.Automation;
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
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    /// <summary>
    /// <para type="synopsis">
    /// Gets the available communication traces on a host.
    /// </para>
    /// <para type="description">
    /// The Get-LogType cmdlet gets the types of communication 
    /// traces that are available on a host. You can run the 
    /// Get-Log function afterward to collect information for 
    /// each communication trace type indicated by this function.
    /// </para>
    /// <example>
    /// <para>-------- Example 1 --------</para>
    /// <para>Get-VMHost | Get-LogType</para>
    /// <para>Returns the log types for all hosts in the inventory.</para>
    /// </example>
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "LogType", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LogDescriptor))]
    public class GetLogType : BaseCmdlet, ParallelConnectionExecutor
    {
        #region Parameters
        /// <summary>
        /// <para type="description">
        /// Specifies the VMHost(s) for which you want to get logtypes. May be an array of VMHosts.
        /// </para>
        /// </summary>
        [Parameter(Position = 0, ValueFromPipeline = true)]
        [ProviderContext(SearchUp = false)]
        [ViParameter(Mandatory = false)]
        [Alias("Host")]
        [ObnArgumentTransformation(new[] { typeof(VMHost) }, Critical = true)]
        public VMHost[] VMHost
        {
            // Reads and writes vmHost directly; when unset, the default host value below stands in
            // for it.
            get { return vmHost; }
            set { vmHost = value; }
        }

        private EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost[] vmHost =
            ViCore.Cmdlets.Commands.Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;

        #endregion


        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            // Unlike GetLog, this cmdlet reports the parameter name as "VMHost".
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(VMHost);
            parameterName = "VMHost";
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
        private EvteTo.VimAutomation.ViCore.Types.V1.VIServer[] _server;

        public override List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
        {
            // Null or empty Server falls back to whatever default connections the base helper
            // chooses.
            get { return BaseCmdlet.GetConnectionListFromParameter(Server); }
        }

        protected override System.Type[] AffectedObjectTypes
        {
            get { return null; }
        }

        /// <summary>
        /// Never reached in normal use: the real logic lives in GetLogTypeWorker.DoWork.
        /// </summary>
        protected override List<TaskInterop> DoWork(VIAutomation client
            , List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetLogTypeWorker class");
        }

        /// <summary>
        /// Creates GetLogTypeWorker. Creates a new instance of GetLogTypeWorker.
        /// </summary>
        /// <param name="outputSink">Cmdlet's output sink</param>
        /// <param name="connectionId">The client id the cmdlet will be run against.</param>
        /// <param name="moList">List of managed object reference for a specific client.</param>
        /// <returns>GetLogTypeWorker.</returns>
        public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink,
             string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
        {
            // The per-connection list is only downcast here; this cmdlet has no other state to
            // hand over.
            return new GetLogTypeWorker(outputSink, connectionId,
                CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, 
                EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(moList));
        }

        /// <summary>
        /// Passes the object for writing to the CmdletRuntimeCore
        /// </summary>
        /// <param name="obj">Object to be written.</param>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }
    }

    /// <summary>
    /// Worker class for the GetLogType cmdlet.
    /// </summary>
    public class GetLogTypeWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
    {
        #region CmdletWorker methods

        /// <summary>
        /// Constructs a GetLogType.
        /// </summary>
        /// <param name="outputSink">Output sink from the context Runtime.</param>
        /// <param name="connectionId">The connection id the object we are running against.</param>
        /// <param name="moList">The list of moRefs. No Expand.</param>
        public GetLogTypeWorker(ThreadSafeList outputSink, string connectionId,
            List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
            : base(outputSink, connectionId, moList)
        {
            //NOOP
        }

        /// <summary>
        /// Runs the business logic.
        /// Does not return a task because they are run synchronously.
        /// </summary>
        /// <param name='moList'>For PM worker this is a list of all moRefs. No Expand</param>
        /// <returns>The created tasks. NULL or Count == 0 if there are none.</returns>
        protected override List<TaskInterop> DoWork(List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
        {
            // The host-agent filter runs only for a non-null list; there, a host whose client is
            // this same connection is dropped so the service is not given it as a filter.
            if ((moList != null) && (Client.ConnectivityService.GetApiInfo().ApiType == ApiType.HostAgent))
            {
                // Trace the specified host - one of the VIAutomation instances is with NULL host
                // We need to remove that filter for the runtime service to work properly.
                for (int idx = moList.Count - 1; idx >= 0; idx--)
                {
                    if (Client == moList[idx].GetClient())
                    {
                        moList.RemoveAt(idx);
                    }
                }
                // An emptied list becomes null so that the default-target branch below is used
                // instead of writing nothing.
                if (moList.Count == 0)
                {
                    moList = null;
                }
            }

            // Get Logs
            if (moList != null)
            {
                foreach (VMHostInterop host in moList)
                {
                    // A failure on one host is reported and does not stop the other hosts from
                    // being processed.
                    try
                    {
                        WriteOutput(Client.RuntimeDataService.GetAvailableLogList(new[] { host }), true);
                    }
                    catch (VimException ex)
                    {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                    }
                }
            }
            else
            {
                // Null asks the service for the default target's log types.
                WriteOutput(Client.RuntimeDataService.GetAvailableLogList(null), true);
            }

            return null;
        }

        #endregion
    }
}
