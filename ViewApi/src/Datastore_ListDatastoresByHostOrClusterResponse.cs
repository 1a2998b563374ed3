#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Datastore_ListDatastoresByHostOrClusterResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Datastore_ListDatastoresByHostOrClusterResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.DatastoreInfo[] Datastore_ListDatastoresByHostOrClusterResponse1;
        
        public Datastore_ListDatastoresByHostOrClusterResponse() {
        }
        
        public Datastore_ListDatastoresByHostOrClusterResponse(ViewApi.DatastoreInfo[] Datastore_ListDatastoresByHostOrClusterResponse1) {
            this.Datastore_ListDatastoresByHostOrClusterResponse1 = Datastore_ListDatastoresByHostOrClusterResponse1;
        }
    }
}
