#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NetworkLabel_ListByHostOrClusterResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NetworkLabel_ListByHostOrClusterResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.NetworkLabelInfo[] NetworkLabel_ListByHostOrClusterResponse1;
        
        public NetworkLabel_ListByHostOrClusterResponse() {
        }
        
        public NetworkLabel_ListByHostOrClusterResponse(ViewApi.NetworkLabelInfo[] NetworkLabel_ListByHostOrClusterResponse1) {
            this.NetworkLabel_ListByHostOrClusterResponse1 = NetworkLabel_ListByHostOrClusterResponse1;
        }
    }
}
