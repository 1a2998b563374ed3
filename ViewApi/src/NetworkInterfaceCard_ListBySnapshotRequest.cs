#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NetworkInterfaceCard_ListBySnapshotRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.NetworkInterfaceCard_ListBySnapshotRequestType NetworkInterfaceCard_ListBySnapshot;
        
        public NetworkInterfaceCard_ListBySnapshotRequest() {
        }
        
        public NetworkInterfaceCard_ListBySnapshotRequest(ViewApi.NetworkInterfaceCard_ListBySnapshotRequestType NetworkInterfaceCard_ListBySnapshot) {
            this.NetworkInterfaceCard_ListBySnapshot = NetworkInterfaceCard_ListBySnapshot;
        }
    }
}
