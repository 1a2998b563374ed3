#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class StorageAcceleratorHost_ListByServerDefinitionResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="StorageAcceleratorHost_ListByServerDefinitionResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.StorageAcceleratorHostInfo[] StorageAcceleratorHost_ListByServerDefinitionResponse1;
        
        public StorageAcceleratorHost_ListByServerDefinitionResponse() {
        }
        
        public StorageAcceleratorHost_ListByServerDefinitionResponse(ViewApi.StorageAcceleratorHostInfo[] StorageAcceleratorHost_ListByServerDefinitionResponse1) {
            this.StorageAcceleratorHost_ListByServerDefinitionResponse1 = StorageAcceleratorHost_ListByServerDefinitionResponse1;
        }
    }
}
