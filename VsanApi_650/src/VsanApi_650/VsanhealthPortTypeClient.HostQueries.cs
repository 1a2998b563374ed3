/*
 * Forwards host-level health-service requests to a WCF channel. The operations cover physical disk
 * health summaries, host information by UUIDs, preparing a VMDK load test, running an iperf
 * server, checking limits and reading proactive rebalance information. Each operation comes as a
 * blocking method and a Task-returning method. Both only pass the request to base.Channel, the
 * channel that ClientBase keeps for this client, and return its result. No state of its own is
 * kept, so the endpoint, binding, opening and faulting all belong to the ClientBase instance these
 * calls share.
 */
namespace VsanApi_650 {
    
    
    public partial class VsanhealthPortTypeClient : System.ServiceModel.ClientBase<VsanhealthPortType>, VsanhealthPortType {

        /// <summary>
        /// The request goes to the channel unchanged and the result comes back as is. No retry or
        /// error handling happens here, so exceptions from the channel reach the caller.
        /// </summary>
        public VsanHostQueryPhysicalDiskHealthSummaryResponse1 VsanHostQueryPhysicalDiskHealthSummary(VsanHostQueryPhysicalDiskHealthSummaryRequest request) {
            return base.Channel.VsanHostQueryPhysicalDiskHealthSummary(request);
        }
        
        /// <summary>
        /// Returns the channel's Task without awaiting it, so completion and any failure are seen
        /// by whoever awaits the result.
        /// </summary>
        public System.Threading.Tasks.Task<VsanHostQueryPhysicalDiskHealthSummaryResponse1> VsanHostQueryPhysicalDiskHealthSummaryAsync(VsanHostQueryPhysicalDiskHealthSummaryRequest request) {
            return base.Channel.VsanHostQueryPhysicalDiskHealthSummaryAsync(request);
        }

        public VsanHostQueryHostInfoByUuidsResponse VsanHostQueryHostInfoByUuids(VsanHostQueryHostInfoByUuidsRequest request) {
            return base.Channel.VsanHostQueryHostInfoByUuids(request);
        }
        
        public System.Threading.Tasks.Task<VsanHostQueryHostInfoByUuidsResponse> VsanHostQueryHostInfoByUuidsAsync(VsanHostQueryHostInfoByUuidsRequest request) {
            return base.Channel.VsanHostQueryHostInfoByUuidsAsync(request);
        }

        public VsanHostPrepareVmdkLoadTestResponse1 VsanHostPrepareVmdkLoadTest(VsanHostPrepareVmdkLoadTestRequest request) {
            return base.Channel.VsanHostPrepareVmdkLoadTest(request);
        }
        
        public System.Threading.Tasks.Task<VsanHostPrepareVmdkLoadTestResponse1> VsanHostPrepareVmdkLoadTestAsync(VsanHostPrepareVmdkLoadTestRequest request) {
            return base.Channel.VsanHostPrepareVmdkLoadTestAsync(request);
        }

        public VsanHostQueryRunIperfServerResponse1 VsanHostQueryRunIperfServer(VsanHostQueryRunIperfServerRequest request) {
            return base.Channel.VsanHostQueryRunIperfServer(request);
        }
        
        public System.Threading.Tasks.Task<VsanHostQueryRunIperfServerResponse1> VsanHostQueryRunIperfServerAsync(VsanHostQueryRunIperfServerRequest request) {
            return base.Channel.VsanHostQueryRunIperfServerAsync(request);
        }

        public VsanHostQueryCheckLimitsResponse1 VsanHostQueryCheckLimits(VsanHostQueryCheckLimitsRequest request) {
            return base.Channel.VsanHostQueryCheckLimits(request);
        }
        
        public System.Threading.Tasks.Task<VsanHostQueryCheckLimitsResponse1> VsanHostQueryCheckLimitsAsync(VsanHostQueryCheckLimitsRequest request) {
            return base.Channel.VsanHostQueryCheckLimitsAsync(request);
        }

        public VsanGetProactiveRebalanceInfoResponse1 VsanGetProactiveRebalanceInfo(VsanGetProactiveRebalanceInfoRequest request) {
            return base.Channel.VsanGetProactiveRebalanceInfo(request);
        }
        
        public System.Threading.Tasks.Task<VsanGetProactiveRebalanceInfoResponse1> VsanGetProactiveRebalanceInfoAsync(VsanGetProactiveRebalanceInfoRequest request) {
            return base.Channel.VsanGetProactiveRebalanceInfoAsync(request);
        }
    }
}
