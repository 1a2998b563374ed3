#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SpaceReclamation_IsSupportedByVirtualCenterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId virtualCenterField;
        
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
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SpaceReclamation_IsSupportedByVirtualCenterResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SpaceReclamation_IsSupportedByVirtualCenterResponse SpaceReclamation_IsSupportedByVirtualCenterResponse;
        
        public SpaceReclamation_IsSupportedByVirtualCenterResponse1() {
        }
        
        public SpaceReclamation_IsSupportedByVirtualCenterResponse1(ViewApi.SpaceReclamation_IsSupportedByVirtualCenterResponse SpaceReclamation_IsSupportedByVirtualCenterResponse) {
            this.SpaceReclamation_IsSupportedByVirtualCenterResponse = SpaceReclamation_IsSupportedByVirtualCenterResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SpaceReclamation_IsSupportedByServerDefinitionRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ServerDefinition serverDefinitionField;
        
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
        public ServerDefinition serverDefinition {
            get {
                return this.serverDefinitionField;
            }
            set {
                this.serverDefinitionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SpaceReclamation_IsSupportedByServerDefinitionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SpaceReclamation_IsSupportedByServerDefinitionRequestType SpaceReclamation_IsSupportedByServerDefinition;
        
        public SpaceReclamation_IsSupportedByServerDefinitionRequest() {
        }
        
        public SpaceReclamation_IsSupportedByServerDefinitionRequest(ViewApi.SpaceReclamation_IsSupportedByServerDefinitionRequestType SpaceReclamation_IsSupportedByServerDefinition) {
            this.SpaceReclamation_IsSupportedByServerDefinition = SpaceReclamation_IsSupportedByServerDefinition;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class SpaceReclamation_IsSupportedByServerDefinitionResponse {
        
        private string returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
}
