#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Datastore_ListDatastoresByHostOrClusterRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Datastore_ListDatastoresByHostOrClusterRequestType Datastore_ListDatastoresByHostOrCluster;
        
        public Datastore_ListDatastoresByHostOrClusterRequest() {
        }
        
        public Datastore_ListDatastoresByHostOrClusterRequest(ViewApi.Datastore_ListDatastoresByHostOrClusterRequestType Datastore_ListDatastoresByHostOrCluster) {
            this.Datastore_ListDatastoresByHostOrCluster = Datastore_ListDatastoresByHostOrCluster;
        }
    }
}
