#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DatastorePath_ListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DatastorePath_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.DatastorePathInfo[] DatastorePath_ListResponse1;
        
        public DatastorePath_ListResponse() {
        }
        
        public DatastorePath_ListResponse(ViewApi.DatastorePathInfo[] DatastorePath_ListResponse1) {
            this.DatastorePath_ListResponse1 = DatastorePath_ListResponse1;
        }
    }
}
