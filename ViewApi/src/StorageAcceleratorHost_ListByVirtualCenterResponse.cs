#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class StorageAcceleratorHost_ListByVirtualCenterResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="StorageAcceleratorHost_ListByVirtualCenterResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.StorageAcceleratorHostInfo[] StorageAcceleratorHost_ListByVirtualCenterResponse1;
        
        public StorageAcceleratorHost_ListByVirtualCenterResponse() {
        }
        
        public StorageAcceleratorHost_ListByVirtualCenterResponse(ViewApi.StorageAcceleratorHostInfo[] StorageAcceleratorHost_ListByVirtualCenterResponse1) {
            this.StorageAcceleratorHost_ListByVirtualCenterResponse1 = StorageAcceleratorHost_ListByVirtualCenterResponse1;
        }
    }
}
