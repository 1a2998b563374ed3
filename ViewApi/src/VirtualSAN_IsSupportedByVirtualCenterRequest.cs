#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualSAN_IsSupportedByVirtualCenterRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_IsSupportedByVirtualCenterRequestType VirtualSAN_IsSupportedByVirtualCenter;
        
        public VirtualSAN_IsSupportedByVirtualCenterRequest() {
        }
        
        public VirtualSAN_IsSupportedByVirtualCenterRequest(ViewApi.VirtualSAN_IsSupportedByVirtualCenterRequestType VirtualSAN_IsSupportedByVirtualCenter) {
            this.VirtualSAN_IsSupportedByVirtualCenter = VirtualSAN_IsSupportedByVirtualCenter;
        }
    }
}
