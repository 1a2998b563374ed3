#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NetworkInterfaceCard_ListByTemplateResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NetworkInterfaceCard_ListByTemplateResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.NetworkInterfaceCardInfo[] NetworkInterfaceCard_ListByTemplateResponse1;
        
        public NetworkInterfaceCard_ListByTemplateResponse() {
        }
        
        public NetworkInterfaceCard_ListByTemplateResponse(ViewApi.NetworkInterfaceCardInfo[] NetworkInterfaceCard_ListByTemplateResponse1) {
            this.NetworkInterfaceCard_ListByTemplateResponse1 = NetworkInterfaceCard_ListByTemplateResponse1;
        }
    }
}
