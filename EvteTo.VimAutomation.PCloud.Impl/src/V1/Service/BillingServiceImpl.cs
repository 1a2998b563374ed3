/*
 * Lists the service groups for one client. It fetches view objects through the connection's REST
 * view client and wraps each one as a PIServiceGroupImpl keyed by the client's connection id.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.PCloud.Interop.V1;

namespace EvteTo.VimAutomation.PCloud.Impl.V1.Service
{
    internal class BillingServiceImpl : BillingService
    {
        private PIClientImpl _client;
        public BillingServiceImpl(PIClientImpl client) { _client = client; }

        public IEnumerable<PIServiceGroupInterop> GetPIServiceGroups()
        {
            IEnumerable<EvteTo.VimAutomation.PCloud.Views.ServiceGroup> serviceGroups = null;
            // This method is an iterator, so the fetch, and any conversion of its failure into a
            // PIException, happen only when enumeration begins, not when the method is called.
            try
            {
                serviceGroups = _client.ConnectivityService.ViewClient.GetServiceGroups();

            }
            catch (Exception exception)
            {
                throw ExceptionUtil.ConvertException(exception, "InstanceServiceImpl_GetServiceGroups", _client.ConnectionId);
            }

            foreach (Views.ServiceGroup viewResult in serviceGroups)
            {
                PIServiceGroupImpl serviceGroup = new PIServiceGroupImpl(viewResult.Name, "PIServiceGroup", viewResult.Id, _client.ConnectionId);
                yield return serviceGroup;
            }

        }
    }
}
