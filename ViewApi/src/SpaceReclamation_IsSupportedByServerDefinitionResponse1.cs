#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SpaceReclamation_IsSupportedByServerDefinitionResponse1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SpaceReclamation_IsSupportedByServerDefinitionResponse SpaceReclamation_IsSupportedByServerDefinitionResponse;
        
        public SpaceReclamation_IsSupportedByServerDefinitionResponse1() {
        }
        
        public SpaceReclamation_IsSupportedByServerDefinitionResponse1(ViewApi.SpaceReclamation_IsSupportedByServerDefinitionResponse SpaceReclamation_IsSupportedByServerDefinitionResponse) {
            this.SpaceReclamation_IsSupportedByServerDefinitionResponse = SpaceReclamation_IsSupportedByServerDefinitionResponse;
        }
    }
}
