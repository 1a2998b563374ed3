#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SpaceReclamation_IsSupportedByVirtualCenterRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SpaceReclamation_IsSupportedByVirtualCenterRequestType SpaceReclamation_IsSupportedByVirtualCenter;
        
        public SpaceReclamation_IsSupportedByVirtualCenterRequest() {
        }
        
        public SpaceReclamation_IsSupportedByVirtualCenterRequest(ViewApi.SpaceReclamation_IsSupportedByVirtualCenterRequestType SpaceReclamation_IsSupportedByVirtualCenter) {
            this.SpaceReclamation_IsSupportedByVirtualCenter = SpaceReclamation_IsSupportedByVirtualCenter;
        }
    }
}
