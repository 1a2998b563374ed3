#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CustomizationSpec_ListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CustomizationSpec_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.CustomizationSpecInfo[] CustomizationSpec_ListResponse1;
        
        public CustomizationSpec_ListResponse() {
        }
        
        public CustomizationSpec_ListResponse(ViewApi.CustomizationSpecInfo[] CustomizationSpec_ListResponse1) {
            this.CustomizationSpec_ListResponse1 = CustomizationSpec_ListResponse1;
        }
    }
}
