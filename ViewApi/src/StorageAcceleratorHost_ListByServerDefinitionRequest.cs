#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class StorageAcceleratorHost_ListByServerDefinitionRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.StorageAcceleratorHost_ListByServerDefinitionRequestType StorageAcceleratorHost_ListByServerDefinition;
        
        public StorageAcceleratorHost_ListByServerDefinitionRequest() {
        }
        
        public StorageAcceleratorHost_ListByServerDefinitionRequest(ViewApi.StorageAcceleratorHost_ListByServerDefinitionRequestType StorageAcceleratorHost_ListByServerDefinition) {
            this.StorageAcceleratorHost_ListByServerDefinition = StorageAcceleratorHost_ListByServerDefinition;
        }
    }
}
