using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Implementation of the ComputeInstanceService service.
    /// </summary>
    internal class PIInstanceServiceImpl : PIInstanceService
    {
        #region Fields

        private PIClientImpl _client;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor of the service.
        /// </summary>
        /// <param name="client">PI Client</param>
        public PIInstanceServiceImpl(PIClientImpl client)
        {
            _client = client;
        }

        #endregion Constructors

        #region PIInstanceService members

        /// <summary>
        /// Retrieve PIComputeInstances by name and region filter. Retrieves instances for on-demand connections.
        /// </summary>
        /// <remarks>
        /// <p>
        /// <b>Note! Exception is thrown when caller is not an on-demand connection.</b>
        /// </p>
        /// <p>
        /// Filtering is performed with wildcard pattern matching according to following algorithm. For
        /// each element PI element name is tested whether it matches <em>any</em> of given patterns. If
        /// at leas one pattern matches, the <em>specific</em> PI element is returned to user. Matching is
        /// case-insensitive.
        /// </p>
        /// </remarks>
        /// <param name="regionFilter">Wildcard pattern to apply on instance region</param>
        /// <param name="nameFilter">Wildcard pattern to apply on instance name</param>
        /// <returns>Collection of matching PIComputeInstance instances.</returns>
        public IEnumerable<PIComputeInstanceInterop> GetPIComputeInstances(string[] regionFilter, string[] nameFilter = null)
        {
            // Instances are only listed for on-demand connections; subscription clients are
            // refused, mirroring the datacenter service.
            if (!_client.OnDemand)
            {
                throw new PIException(
                    "InstanceServiceImpl_GetPIComputeInstances_ExecutedOnSubscription",
                    ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                    Strings.InstanceServiceImpl_GetPIComputeInstances_ExecutedOnVCHS);
            }

            IEnumerable<Instance> instances = null;
            List<PIServiceGroupInterop> serviceGroups;

            // Instances and billing service groups are fetched together so one failure reports one
            // converted exception.
            try
            {
                // get all compute instances
                instances = _client.ConnectivityService.ViewClient.GetComputeInstaces();

                // Get all billing service groups.
                serviceGroups = new List<PIServiceGroupInterop>(_client.BillingService.GetPIServiceGroups());
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e,
                    "InstanceServiceImpl_GetPIComputeInstances",
                    _client.ConnectionId);
            }

            // As an iterator, this body including the on-demand check runs only when enumeration
            // begins.
            foreach (var instance in instances)
            {
                if (CommonUtil.IsEmpty(nameFilter) || SdkUtil10Ps.CommonUtil.MatchAny(nameFilter, instance.Name))
                {
                    // Both filters must pass; a null or empty filter accepts everything for that
                    // field.
                    if (CommonUtil.IsEmpty(regionFilter) || SdkUtil10Ps.CommonUtil.MatchAny(regionFilter, instance.Region))
                    {
                        // An instance without a matching service group still gets returned, with a
                        // null group.
                        var serviceGroup = serviceGroups.FirstOrDefault(sg => sg.Id == instance.ServiceGroupId);

                        var piInstance = new PIComputeInstanceImpl(instance.Name,
                                                                "PIComputeInstance",
                                                                instance.Id,
                                                                instance.Region,
                                                                serviceGroup,
                                                                _client.ConnectionId);
                        yield return piInstance;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for a null instance or when the server gives no session details.
        /// </summary>
        public CISessionDetails GetVCDSessionToken(PIComputeInstanceInterop instance)
        {
            CISessionDetails output = null;

            if (instance == null)
                return output;

            Instance computeInstance = null;
            VCDSessionDetails sessionDetails = null;

            // Instances are re-fetched by id; when several share an id the last one wins.
            foreach (var item in _client.ConnectivityService.ViewClient.GetComputeInstaces())
            {
                if (item.Id == instance.Id)
                {
                    computeInstance = item;
                }
            }

            try
            {
                sessionDetails = computeInstance.GetVCDSession();
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e,
                    "InstanceServiceImpl_GetGetVCDSessionToken",
                    _client.ConnectionId);
            }

            if (sessionDetails != null)
            {
                output = new CISessionDetails(sessionDetails.Uri, sessionDetails.SessionId);
            }

            return output;
        }
        #endregion PIInstanceService members
    }
}
