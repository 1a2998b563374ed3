#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualSAN_IsSupportedByVirtualCenterRequestType {
        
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
    public partial class VirtualSAN_IsSupportedByVirtualCenterResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_IsSupportedByVirtualCenterResponse VirtualSAN_IsSupportedByVirtualCenterResponse;
        
        public VirtualSAN_IsSupportedByVirtualCenterResponse1() {
        }
        
        public VirtualSAN_IsSupportedByVirtualCenterResponse1(ViewApi.VirtualSAN_IsSupportedByVirtualCenterResponse VirtualSAN_IsSupportedByVirtualCenterResponse) {
            this.VirtualSAN_IsSupportedByVirtualCenterResponse = VirtualSAN_IsSupportedByVirtualCenterResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualSAN_IsSupportedByHostOrClusterRequestType {
        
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
    public partial class VirtualSAN_IsSupportedByHostOrClusterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_IsSupportedByHostOrClusterRequestType VirtualSAN_IsSupportedByHostOrCluster;
        
        public VirtualSAN_IsSupportedByHostOrClusterRequest() {
        }
        
        public VirtualSAN_IsSupportedByHostOrClusterRequest(ViewApi.VirtualSAN_IsSupportedByHostOrClusterRequestType VirtualSAN_IsSupportedByHostOrCluster) {
            this.VirtualSAN_IsSupportedByHostOrCluster = VirtualSAN_IsSupportedByHostOrCluster;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class VirtualSAN_IsSupportedByHostOrClusterResponse {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualSAN_IsSupportedByHostOrClusterResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_IsSupportedByHostOrClusterResponse VirtualSAN_IsSupportedByHostOrClusterResponse;
        
        public VirtualSAN_IsSupportedByHostOrClusterResponse1() {
        }
        
        public VirtualSAN_IsSupportedByHostOrClusterResponse1(ViewApi.VirtualSAN_IsSupportedByHostOrClusterResponse VirtualSAN_IsSupportedByHostOrClusterResponse) {
            this.VirtualSAN_IsSupportedByHostOrClusterResponse = VirtualSAN_IsSupportedByHostOrClusterResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId virtualCenterField;
        
        private bool isPersistentField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isPersistent {
            get {
                return this.isPersistentField;
            }
            set {
                this.isPersistentField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequestType VirtualSAN_GetVsanDatastoreCostForLinkedClone;
        
        public VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequest() {
        }
        
        public VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequest(ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequestType VirtualSAN_GetVsanDatastoreCostForLinkedClone) {
            this.VirtualSAN_GetVsanDatastoreCostForLinkedClone = VirtualSAN_GetVsanDatastoreCostForLinkedClone;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse {
        
        private VsanDatastoreCost returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanDatastoreCost returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse;
        
        public VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse1() {
        }
        
        public VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse1(ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse) {
            this.VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse = VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualSAN_GetVsanDatastoreCostForInstantCloneRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId virtualCenterField;
        
        private bool isPersistentField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isPersistent {
            get {
                return this.isPersistentField;
            }
            set {
                this.isPersistentField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualSAN_GetVsanDatastoreCostForInstantCloneRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneRequestType VirtualSAN_GetVsanDatastoreCostForInstantClone;
        
        public VirtualSAN_GetVsanDatastoreCostForInstantCloneRequest() {
        }
        
        public VirtualSAN_GetVsanDatastoreCostForInstantCloneRequest(ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneRequestType VirtualSAN_GetVsanDatastoreCostForInstantClone) {
            this.VirtualSAN_GetVsanDatastoreCostForInstantClone = VirtualSAN_GetVsanDatastoreCostForInstantClone;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse {
        
        private VsanDatastoreCost returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanDatastoreCost returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse;
        
        public VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse1() {
        }
        
        public VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse1(ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse) {
            this.VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse = VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualSAN_GetVsanDatastoreCostForFullCloneRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId virtualCenterField;
        
        private bool isPersistentField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isPersistent {
            get {
                return this.isPersistentField;
            }
            set {
                this.isPersistentField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualSAN_GetVsanDatastoreCostForFullCloneRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneRequestType VirtualSAN_GetVsanDatastoreCostForFullClone;
        
        public VirtualSAN_GetVsanDatastoreCostForFullCloneRequest() {
        }
        
        public VirtualSAN_GetVsanDatastoreCostForFullCloneRequest(ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneRequestType VirtualSAN_GetVsanDatastoreCostForFullClone) {
            this.VirtualSAN_GetVsanDatastoreCostForFullClone = VirtualSAN_GetVsanDatastoreCostForFullClone;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class VirtualSAN_GetVsanDatastoreCostForFullCloneResponse {
        
        private VsanDatastoreCost returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanDatastoreCost returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualSAN_GetVsanDatastoreCostForFullCloneResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneResponse VirtualSAN_GetVsanDatastoreCostForFullCloneResponse;
        
        public VirtualSAN_GetVsanDatastoreCostForFullCloneResponse1() {
        }
        
        public VirtualSAN_GetVsanDatastoreCostForFullCloneResponse1(ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneResponse VirtualSAN_GetVsanDatastoreCostForFullCloneResponse) {
            this.VirtualSAN_GetVsanDatastoreCostForFullCloneResponse = VirtualSAN_GetVsanDatastoreCostForFullCloneResponse;
        }
    }
}
