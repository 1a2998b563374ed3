#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Datastore_ListDatastoreClustersByHostOrClusterResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Datastore_ListDatastoreClustersByHostOrClusterResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.DatastoreClusterInfo[] Datastore_ListDatastoreClustersByHostOrClusterResponse1;
        
        public Datastore_ListDatastoreClustersByHostOrClusterResponse() {
        }
        
        public Datastore_ListDatastoreClustersByHostOrClusterResponse(ViewApi.DatastoreClusterInfo[] Datastore_ListDatastoreClustersByHostOrClusterResponse1) {
            this.Datastore_ListDatastoreClustersByHostOrClusterResponse1 = Datastore_ListDatastoreClustersByHostOrClusterResponse1;
        }
    }
}
