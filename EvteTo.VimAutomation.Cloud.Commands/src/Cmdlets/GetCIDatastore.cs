using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using ProviderVdc = EvteTo.VimAutomation.Cloud.Types.V1.ProviderVdc;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">Gets datastore with given name or id.</para>
    /// <para type="description">The Get-CIDatastore cmdlet gets a CI datastore with given name
    /// or id.</para>
    /// <para type="link">Connect-CIServer</para>
    /// </summary>
    /// <example>
    /// <code>C:\PS> $pvdc = Get-CiProviderVdc vDC1</code>
    /// <para>Get the datastores that are populated from provider VDC named vDC1.</para>
    /// <code>C:\PS> $pvdc | Get-CIDatastore</code>
    /// <para>Get the datastore that are populated from the provider VDC $pvdc.</para>
    /// </example>

    [Cmdlet(VerbsCommon.Get, "CIDatastore", ConfirmImpact = ConfirmImpact.None,
        DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
    [OutputType(typeof(CIDatastore))]
    public class GetCIDatastore : CIBaseCmdlet, ParallelConnectionExecutor
    {
        /// <summary>
        /// The Id set excludes Name and ProviderVdc, so the worker's Id branch is taken only when
        /// -Id is used.
        /// </summary>
        private const string ID_PARAMETER_SET = "ById";
        private const string DEFAULT_PARAMETER_SET = "Default";

        #region Cmdlet Implementation

        /// <summary>
        /// <para type="description">Gets or sets the datastore identifier(s).</para>
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = ID_PARAMETER_SET)]
        [ValidateNotNullOrEmpty]
        public string[] Id { get; set; }

        /// <summary>
        /// <para type="description">Gets or sets the servers.</para>
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        /// <summary>
        /// <para type="description">Gets or sets the name(s) of the datastore.</para>
        /// </summary>
        [Parameter(Position = 0, ParameterSetName = DEFAULT_PARAMETER_SET)]
        [ValidateNotNullOrEmpty]
        public string[] Name { get; set; }

        /// <summary>
        /// <para type="description">Gets or sets the provider VDC that populates this datastore</para>
        /// </summary>
        [Parameter(ValueFromPipeline = true,
            ParameterSetName = DEFAULT_PARAMETER_SET)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(ProviderVdc), Critical = true)]
        public ProviderVdc[] ProviderVdc { get; set; }

        /// <summary>
        /// Extract the ProviderVdc object from ProviderVdc parameter.
        /// </summary>
        /// <remarks>
        /// Segregate the instances of ProviderVdcs for the cmdlet worker, as for CloudLogin, MoList
        /// would be empty and the only way to get those instances is looking into input objects.
        /// </remarks>
        /// <param name="moList">A list of ProviderVdc objects. Empty list if in Id parameter set.</param>
        /// <param name="parameterName">The name of the parameter which provided the mo list.</param>
        /// <param name="isServerParameterObnOnly">True if the server handling the mo list should be obn.</param>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            // Returns an empty list when ProviderVdc is not bound.
            moList = ProviderVdc.ConvertToVersion<VIObjectCoreInterop>();

            parameterName = "ProviderVdc";
            // False lets the server come from the Server parameter or the current connections, not
            // only from the ProviderVdc objects.
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Gets the datastores of a MoList.
        /// </summary>
        /// <param name="client">The client to execute a cmdlet against.</param>
        /// <param name="moList">The mo list.</param>
        /// <returns>A list of tasks or null if the work for the cmdlet is
        /// complete.</returns>
        protected override List<TaskInterop> DoWork(Interop.V1.CIClient client,
            List<VIObjectCoreInterop> moList)
        {
            // ProcessRecord is disabled. The logic is using the SDK and doesn't use techniques
            // that are not safe in a multi-threaded environment.
            throw new NotImplementedException("The cmdlet logic is implemented in GetCIDatastoreWorker class");
        }

        /// <summary>
        /// Creates the worker object that should perform the activity.
        /// </summary>
        /// <param name="outputSink">The object that should collect the output.</param>
        /// <param name="connectionId">The id of the connection to be used
        /// by the worker.</param>
        /// <param name="moList">A list of managed objects to work on.</param>
        /// <returns></returns>
        public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId,
            List<VIObjectCoreInterop> moList)
        {
            // Name goes to the worker in both parameter sets; it is null in the Id set, where the
            // worker ignores it.
            return new GetCIDatastoreWorker(outputSink, connectionId,
                moList.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(),
                Id, Name);
        }

        /// <summary>
        /// Writes a CIDatastore as a cmdlet output.
        /// Used by the worker, which doesn't have access to WriteObject 
        /// </summary>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        /// <summary>
        /// Called if no overriding method was called.
        /// </summary>
        /// <exception cref="System.Exception">If there was an exception during the cmdlet run.</exception>
        protected override void EndProcessingErrorHandled()
        {
            // Identifiers skipped when CIEntityNotFoundException is caught in the worker are
            // reported here once, after all connections finish.
            _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
            _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));

            base.EndProcessingErrorHandled();
        }

        #endregion
    }

    /// <summary>
    /// Gets the Datastore.
    /// </summary>
    public class GetCIDatastoreWorker : CICmdletWorker
    {
        /// <summary>
        /// Null or empty _id sends the worker into the name or provider VDC branches.
        /// </summary>
        private readonly string[] _id;
        private readonly string[] _name;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCIDatastoreWorker"/> class.
        /// </summary>
        /// <param name="outputSink">The sink.</param>
        /// <param name="connectionId">The connection id.</param>
        /// <param name="moList">The mo list.</param>
        /// <param name="id">The Id.</param>
        /// <param name="name">The Name.</param>
        public GetCIDatastoreWorker(ThreadSafeList outputSink,
                                                     string connectionId,
                                                     List<CIObjectCoreInterop> moList,
                                                     string[] id, string[] name)
            : base(outputSink, connectionId, moList)
        {
            _id = id;
            _name = name;
        }

        /// <summary>
        /// Gets the datastores.
        /// </summary>
        /// <param name="moList">The MO list.</param>
        /// <returns>A list of tasks or null if the work for the cmdlet is completed.</returns>
        protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
        {
            // Id and pvdc are mutually exclusive parameter sets. When Id is present
            // we have to ignore the pipeline or list provider vdcs and get instances from those provider vdc.
            if (!CommonUtil.IsEmpty(_id))
            {
                // We need to pipe the resulting Interop Objects one by one, because we need to
                // cast them to CIDatastoreInterop. (WriteOutput is generic in
                // VimPSCmdletWorker.) This is the best way to do this until hardening is not
                // resolved with generic casting.
                // (PSObject doesn't support setting a generic value, and we need generic worker
                // to incorporate both in cmdlets and the PS feature.)
                foreach (string ciDatastoreId in _id)
                {
                    try
                    {
                        // Each identifier is a separate request, so one bad identifier does not
                        // stop lookups for the rest.
                        var ciDatastore = Client.DatastoreService.GetCIDatastore(ciDatastoreId);
                        base.WriteOutput(ciDatastore);
                    }
                    catch (CIEntityNotFoundException)
                    {
                        // CIEntityNotFoundException is caught of all ids,
                        // But the error is written at the end with a final list.
                    }
                    catch (InvalidIdFormatException exc)
                    {
                        // InvalidIdFormatException is terminating,
                        // So that it would be "represented" per each id.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(exc);
                    }
                }
            }
            else  if (moList != null && moList.Count > 0)
            {
                // Names are filtered within the given provider VDCs. A null _name presumably
                // returns every datastore of those VDCs.
                var stream = Client.DatastoreService.GetCIDatastoreStream(moList.DowncastList<CIObjectCoreInterop, ProviderVdcInterop>(),
                    _name);

                // We need to extract the stream elements one by one, because we need to
                // cast them to CIDatastoreInterop. (WriteOutput is generic in
                // VimPSCmdletWorker.) This is the best way to do this until hardening is not
                // resolved with generic casting.
                // (PSObject doesn't support setting a generic value, and we need generic worker
                // to incorporate both in cmdlets and the PS feature.)
                base.WriteOutput(stream, true);
            }
            else
            {
                // No provider VDCs were given, so the name filter applies to all datastores on
                // this connection.
                var stream = Client.DatastoreService.GetCIDatastoreStream(_name);

                // We need to extract the stream elements one by one, because we need to
                // cast them to CIDatastoreInterop. (WriteOutput is generic in
                // VimPSCmdletWorker.) This is the best way to do this until hardening is not
                // resolved with generic casting.
                // (PSObject doesn't support setting a generic value, and we need generic worker
                // to incorporate both in cmdlets and the PS feature.)
                base.WriteOutput(stream, true);
            }

            // Return null since published results are used.
            return null;
        }
    }
}
