/*
 * Defines two PowerShell Get cmdlets, one for compute instances and one for datacenters, and the
 * abstract base they share. Each cmdlet builds a nested worker for every connection through
 * CreateWorker. That worker calls a service on its Client and writes each result through
 * WriteOutput, returning no tasks. The cmdlets' own DoWork overrides throw
 * NotImplementedException, so output comes from the workers. The base finds connections from a
 * Server property read by reflection, or else from the global:DefaultPIServers session variable,
 * and maps a VIConnection to a PIClient before calling the abstract DoWork.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Cloud.Shared;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.PCloud.Types;
using EvteTo.VimAutomation.PCloud.Commands.Util;
using EvteTo.VimAutomation.PCloud.Commands.Resources;

namespace EvteTo.VimAutomation.PCloud.Commands.Cmdlets
{
    [Cmdlet(VerbsCommon.Get, "PIComputeInstance", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PIComputeInstance))]
    public class GetPIComputeInstance : PIBaseCmdlet, ParallelConnectionExecutor
    {
        /// <summary>
        /// Passed unchanged to each worker, so when the parameter is omitted GetPIComputeInstances
        /// receives null as its region filter.
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public String[] Region { get; set; }

        /// <summary>
        /// Not read here directly: the base's ConnectionListFromParameter finds this property by
        /// the name "Server" through reflection, so renaming it would stop explicit connections
        /// from being used.
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(PIServer), Critical = true)]
        public PIServer[] Server { get; set; }

        #region BaseCmdlet overrides

        protected override List<TaskInterop> DoWork(PIClient client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetPIComputeInstanceWorker class");
        }

        #endregion

        #region ParallelConnectionExecutor overrides

        /// <summary>
        /// moList is ignored; every worker shares the same output sink and differs only by
        /// connection id.
        /// </summary>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            return new GetPIComputeInstanceWorker(outputSink, connectionId, Region);
        }

        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        #endregion

        public class GetPIComputeInstanceWorker : PICmdletWorker
        {
            private readonly String[] _region;

            public GetPIComputeInstanceWorker(ThreadSafeList sink, string connectionId, String[] region)
                : base(sink, connectionId, null)
            {
                _region = region;
            }

            protected override List<TaskInterop> DoWork(List<PIObjectCoreInterop> moList)
            {
                // The null is cast to string[] so the call binds to the overload whose second
                // parameter is a string array.
                foreach (var instance in Client.PIInstanceService.GetPIComputeInstances(_region, (string[])null))
                {
                    WriteOutput(instance);
                }
                // Results have already been written one by one, so no task list is returned.
                return null;
            }
        }
    }

    [Cmdlet(VerbsCommon.Get, "PIDatacenter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PIDatacenter))]
    public class GetPIDatacenter : PIBaseCmdlet, ParallelConnectionExecutor
    {
        /// <summary>
        /// Position 0 lets the first unnamed argument bind here; the same values are checked again
        /// at end of processing.
        /// </summary>
        [Parameter(Position = 0)]
        [ValidateNotNullOrEmpty]
        public String[] Name { get; set; }

        [Parameter]
        [ObnArgumentTransformation(typeof(PIServer), Critical = true)]
        public PIServer[] Server { get; set; }

        #region BaseCmdlet overrides

        protected override List<TaskInterop> DoWork(PIClient client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetOrgVdcWorker class");
        }

        protected override void EndProcessingErrorHandled()
        {
            // Given the requested names and the Name property of NamedObject; this runs before the
            // base end handling.
            _outputHelper.ReportErrorIfNotFound(Name, typeof(NamedObject).GetProperty("Name"));
            base.EndProcessingErrorHandled();
        }
        #endregion

        #region ParallelConnectionExecutor overrides

        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
        {
            return new GetPIDatacenterWorker(outputSink, connectionId, Name);
        }

        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        #endregion

        public class GetPIDatacenterWorker : PICmdletWorker
        {
            private readonly String[] _name;

            public GetPIDatacenterWorker(ThreadSafeList sink, string connectionId, String[] name)
                : base(sink, connectionId, null)
            {
                _name = name;
            }

            protected override List<TaskInterop> DoWork(List<PIObjectCoreInterop> moList)
            {
                // With no Name given, _name is null and is handed to GetPIDatacenters as is.
                foreach (var datacenter in Client.DatacenterService.GetPIDatacenters(_name))
                {
                    WriteOutput(datacenter);
                }
                return null;
            }
        }
    }

    /// <summary>
    /// Base for PI cmdlets: resolves which connections to use and turns each one into a PIClient
    /// for the subclass DoWork.
    /// </summary>
    public abstract class PIBaseCmdlet : BaseCmdlet
    {
        /// <summary>
        /// Initializing this from a constant declared below is valid, because a const is fixed at
        /// compile time and does not depend on field order.
        /// </summary>
        private static SessionStateManager _sessionStateManager = new SessionStateManager(PCLOUD_SERVERS_VAR_NAME);
        private const String PCLOUD_SERVERS_VAR_NAME = "global:DefaultPIServers";
        
        public static SessionStateManager SessionStateManager { get { return _sessionStateManager; } }

        public PIBaseCmdlet()
        {
            _obnSelector = new PIObnSelector(this);
        }

        /// <summary>
        /// Used when no Server is given: null or an empty array in global:DefaultPIServers leads to
        /// the not-connected error, otherwise the PIServer array is upcast to VIConnection.
        /// </summary>
        protected override List<VIConnection> TryGetDefaultConnectionList()
        {
            var connectionList = SessionStateManager.GetDefaultCloudSeversFromPSVariable<PIServer>(SessionState);

            if (connectionList == null || connectionList.Length == 0)
            {
                MessageHelper.ThrowNotConnectedError();
            }

            return CommonUtil.UpcastList<PIServer, VIConnection>(connectionList);
        }

        protected abstract List<TaskInterop> DoWork(PIClient client, List<VIObjectCoreInterop> moList);

        /// <summary>
        /// Sealed so subclasses implement only the PIClient overload; a null connection reaches
        /// them as a null client.
        /// </summary>
        protected sealed override List<TaskInterop> DoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
        {
            PIClient client = null;

            if (connection != null)
            {
                client = PIServiceFactory.PICoreService.ClientManager.GetClientByConnectionId(connection.Id);
            }

            return DoWork(client, moList);
        }

        /// <summary>
        /// Returns null when there is no Server property, when it is unset, or when its element
        /// type is not a VIConnection. Otherwise it returns a list: Server = @(a, b) gives two
        /// entries, and a single non-array value gives one.
        /// </summary>
        public override List<VIConnection> ConnectionListFromParameter
        {
            get
            {
                List<VIConnection> result = null;
                var serverParameter = this.GetType().GetProperty("Server");
                if (serverParameter != null)
                {
                    Object _serverParameter = serverParameter.GetValue(this, null);
                    if (_serverParameter != null && IsVIConnectionParameter(serverParameter))
                    {
                        result = new List<VIConnection>((serverParameter.PropertyType.IsArray ?
                                                        (VIConnection[])_serverParameter :
                                                        new VIConnection[] { (VIConnection)_serverParameter }));
                    }
                }
                return result;
            }
        }

        protected static bool IsVIConnectionParameter(System.Reflection.PropertyInfo parameter)
        {
            // For an array property the element type is tested, e.g. PIServer[] is checked as
            // PIServer.
            Type type = parameter.PropertyType.IsArray ? parameter.PropertyType.GetElementType() : parameter.PropertyType;
            return typeof(VIConnection).IsAssignableFrom(type);
        }
        protected void AssertSameClient(String[] paramNames, PIClient client, params PIObjectInterop[] objects)
        {
            var sameClient = IsSameClient(client, objects);
            if (!sameClient)
            {
                // Parameter names are joined with commas, e.g. {"Source","Target"} becomes
                // "Source,Target" in the message.
                throw new ArgumentException(string.Format(Strings.PIBaseCmdlet_AssertSameClient, String.Join(",", paramNames)));
            }
        }
        protected bool IsSameClient(PIClient client, params PIObjectInterop[] objects)
        {
            // Each object must be a PIObjectCoreInterop and client must be non-null; an empty
            // objects array yields true, because TrueForAll holds on no elements.
            return Array.TrueForAll(objects, cloudObjectInterop => ((PIObjectCoreInterop)cloudObjectInterop).Client.ConnectionId == client.ConnectionId);
        }
        protected override bool DisplayObsoleteWarnings
        {
            get
            {
                // Read from SettingsManager on each access instead of being stored in the cmdlet.
                return SettingsManager.DisplayObsoleteWarnings;
            }
        }
    }
}
