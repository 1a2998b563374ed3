#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ResourcePoolId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ResourcePool_GetResourcePoolTreeRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostOrClusterId hostOrClusterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HostOrClusterId hostOrCluster {
            get {
                return this.hostOrClusterField;
            }
            set {
                this.hostOrClusterField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResourcePool_GetResourcePoolTreeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ResourcePool_GetResourcePoolTreeRequestType ResourcePool_GetResourcePoolTree;
        
        public ResourcePool_GetResourcePoolTreeRequest() {
        }
        
        public ResourcePool_GetResourcePoolTreeRequest(ViewApi.ResourcePool_GetResourcePoolTreeRequestType ResourcePool_GetResourcePoolTree) {
            this.ResourcePool_GetResourcePoolTree = ResourcePool_GetResourcePoolTree;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResourcePool_GetResourcePoolTreeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ResourcePool_GetResourcePoolTreeResponse ResourcePool_GetResourcePoolTreeResponse;
        
        public ResourcePool_GetResourcePoolTreeResponse1() {
        }
        
        public ResourcePool_GetResourcePoolTreeResponse1(ViewApi.ResourcePool_GetResourcePoolTreeResponse ResourcePool_GetResourcePoolTreeResponse) {
            this.ResourcePool_GetResourcePoolTreeResponse = ResourcePool_GetResourcePoolTreeResponse;
        }
    }
}
