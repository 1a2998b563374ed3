using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1.RelatedObject;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.PCloud.Views;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using Strings = EvteTo.VimAutomation.PCloud.Impl.Resources.Strings;
using SdkUtil10Ps = EvteTo.VimAutomation.Sdk.Util10Ps;

namespace EvteTo.VimAutomation.PCloud.Impl.V1.Service
{
    /// <summary>
    /// Implementation of the DatacenterService service.
    /// </summary>
    internal class DatacenterServiceImpl : DatacenterService
    {
        #region Fields

        private PIClientImpl _client;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor of the service.
        /// </summary>
        /// <param name="client">PI Client</param>
        public DatacenterServiceImpl(PIClientImpl client)
        {
            _client = client;
        }

        #endregion Constructors

        #region DatacenterService members
        /// <summary>
        /// Retrieve PIDatacenters by name. All datacenters are returned
        /// when <paramref name="nameFilter"/> is not specified.
        /// </summary>
        /// <remarks>
        /// <p>
        /// <b>Note! Exception is thrown when caller is an on-demand connection.</b>
        /// </p>
        /// <p>
        /// Filtering is performed with wildcard pattern matching according to following algorithm. For
        /// each element PI element name is tested whether it matches <em>any</em> of given patterns. If
        /// at leas one pattern matches, the <em>specific</em> PI element is returned to user. Matching is
        /// case-insensitive.
        /// </p>
        /// </remarks>
        /// <param name="nameFilter">Wildcard pattern to apply on datacenter name</param>
        /// <returns>Collection of matching PIDatacenter instances.</returns>
        public IEnumerable<PIDatacenterInterop> GetPIDatacenters(string[] nameFilter)
        {
            // Datacenters are only listed for subscription connections; an on-demand client is
            // refused before any server call is made.
            if (_client.OnDemand)
            {
                throw new PIException(
                    "DatacenterServiceImpl_GetPIDatacenters_ExecutedOnOnDemand",
                    ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                    Strings.DatacenterServiceImpl_GetPIDatacenters_ExecutedOnVCA);
            }

            IEnumerable<Datacenter> datacenterCollection = null;

            // Both view calls share one handler so that any failure surfaces as a converted
            // exception tagged with this connection's id.
            try
            {
                // get the services
                IEnumerable<Views.Service> serviceList = _client.ConnectivityService.ViewClient.GetPCloudServices();

                // get datacenters
                datacenterCollection = _client.ConnectivityService.ViewClient.GetDatacenters(serviceList);
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e,
                    "DatacenterServiceImpl_GetPIDatacenters",
                    _client.ConnectionId);
            }

            // The method is an iterator, so nothing above runs until the caller starts
            // enumerating, and the on-demand check and server calls then happen on first MoveNext
            // rather than at call time.
            foreach (var datacenter in datacenterCollection)
            {
                // A null or empty filter returns every datacenter; otherwise a name is kept when
                // it matches at least one pattern.
                if (CommonUtil.IsEmpty(nameFilter) || SdkUtil10Ps.CommonUtil.MatchAny(nameFilter, datacenter.Name))
                {
                    // Each result carries the connection id so later calls can route it back to
                    // the same client.
                    var piDataCenter = new PIDatacenterImpl(datacenter.Name,
                                                            "PIDatacenter",
                                                            datacenter.Href,
                                                            _client.ConnectionId);
                    yield return piDataCenter;
                }
            }
        }

        /// <summary>
        /// Returns null when no datacenter is given or the server returns no session details;
        /// otherwise wraps the session URI and id.
        /// </summary>
        public CISessionDetails GetVCDSessionToken(PIDatacenterInterop datacenter)
        {
            CISessionDetails output = null;

            if (datacenter == null)
                return output;

            // Get a view
            var datacenterView = new Datacenter(datacenter.Href, _client.ConnectivityService.ViewClient);

            VCDSessionDetails sessionDetails = null;

            try
            {
                sessionDetails = datacenterView.GetVCDSession();
            }
            catch (Exception e)
            {
                // The error is reported under the datacenter listing's identifier, not one
                // specific to session tokens.
                throw ExceptionUtil.ConvertException(e,
                    "DatacenterServiceImpl_GetPIDatacenters",
                    _client.ConnectionId);
            }

            if (sessionDetails != null)
            {
                output = new CISessionDetails(sessionDetails.Uri, sessionDetails.SessionId);
            }

            return output;
        }
        #endregion DatacenterService members
    }
}
