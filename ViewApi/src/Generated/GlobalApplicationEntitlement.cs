#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalApplicationEntitlement_CreateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalApplicationEntitlementBase baseField;
        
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
        public GlobalApplicationEntitlementBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalApplicationEntitlement_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalApplicationEntitlement_CreateRequestType GlobalApplicationEntitlement_Create;
        
        public GlobalApplicationEntitlement_CreateRequest() {
        }
        
        public GlobalApplicationEntitlement_CreateRequest(ViewApi.GlobalApplicationEntitlement_CreateRequestType GlobalApplicationEntitlement_Create) {
            this.GlobalApplicationEntitlement_Create = GlobalApplicationEntitlement_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalApplicationEntitlement_CreateResponse {
        
        private GlobalApplicationEntitlementId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalApplicationEntitlementId returnval {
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
    public partial class GlobalApplicationEntitlement_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalApplicationEntitlement_CreateResponse GlobalApplicationEntitlement_CreateResponse;
        
        public GlobalApplicationEntitlement_CreateResponse1() {
        }
        
        public GlobalApplicationEntitlement_CreateResponse1(ViewApi.GlobalApplicationEntitlement_CreateResponse GlobalApplicationEntitlement_CreateResponse) {
            this.GlobalApplicationEntitlement_CreateResponse = GlobalApplicationEntitlement_CreateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalApplicationEntitlement_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalApplicationEntitlementId idField;
        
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
        public GlobalApplicationEntitlementId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalApplicationEntitlement_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalApplicationEntitlement_GetRequestType GlobalApplicationEntitlement_Get;
        
        public GlobalApplicationEntitlement_GetRequest() {
        }
        
        public GlobalApplicationEntitlement_GetRequest(ViewApi.GlobalApplicationEntitlement_GetRequestType GlobalApplicationEntitlement_Get) {
            this.GlobalApplicationEntitlement_Get = GlobalApplicationEntitlement_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalApplicationEntitlement_GetResponse {
        
        private GlobalApplicationEntitlementInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalApplicationEntitlementInfo returnval {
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
    public partial class GlobalApplicationEntitlement_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalApplicationEntitlement_GetResponse GlobalApplicationEntitlement_GetResponse;
        
        public GlobalApplicationEntitlement_GetResponse1() {
        }
        
        public GlobalApplicationEntitlement_GetResponse1(ViewApi.GlobalApplicationEntitlement_GetResponse GlobalApplicationEntitlement_GetResponse) {
            this.GlobalApplicationEntitlement_GetResponse = GlobalApplicationEntitlement_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalApplicationEntitlement_UpdateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalApplicationEntitlementId idField;
        
        private MapEntry[] updatesField;
        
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
        public GlobalApplicationEntitlementId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("updates", Order=2)]
        public MapEntry[] updates {
            get {
                return this.updatesField;
            }
            set {
                this.updatesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalApplicationEntitlement_UpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalApplicationEntitlement_UpdateRequestType GlobalApplicationEntitlement_Update;
        
        public GlobalApplicationEntitlement_UpdateRequest() {
        }
        
        public GlobalApplicationEntitlement_UpdateRequest(ViewApi.GlobalApplicationEntitlement_UpdateRequestType GlobalApplicationEntitlement_Update) {
            this.GlobalApplicationEntitlement_Update = GlobalApplicationEntitlement_Update;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalApplicationEntitlement_UpdateResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalApplicationEntitlement_UpdateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalApplicationEntitlement_UpdateResponse GlobalApplicationEntitlement_UpdateResponse;
        
        public GlobalApplicationEntitlement_UpdateResponse1() {
        }
        
        public GlobalApplicationEntitlement_UpdateResponse1(ViewApi.GlobalApplicationEntitlement_UpdateResponse GlobalApplicationEntitlement_UpdateResponse) {
            this.GlobalApplicationEntitlement_UpdateResponse = GlobalApplicationEntitlement_UpdateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalApplicationEntitlement_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalApplicationEntitlementId idField;
        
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
        public GlobalApplicationEntitlementId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalApplicationEntitlement_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalApplicationEntitlement_DeleteRequestType GlobalApplicationEntitlement_Delete;
        
        public GlobalApplicationEntitlement_DeleteRequest() {
        }
        
        public GlobalApplicationEntitlement_DeleteRequest(ViewApi.GlobalApplicationEntitlement_DeleteRequestType GlobalApplicationEntitlement_Delete) {
            this.GlobalApplicationEntitlement_Delete = GlobalApplicationEntitlement_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalApplicationEntitlement_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalApplicationEntitlement_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalApplicationEntitlement_DeleteResponse GlobalApplicationEntitlement_DeleteResponse;
        
        public GlobalApplicationEntitlement_DeleteResponse1() {
        }
        
        public GlobalApplicationEntitlement_DeleteResponse1(ViewApi.GlobalApplicationEntitlement_DeleteResponse GlobalApplicationEntitlement_DeleteResponse) {
            this.GlobalApplicationEntitlement_DeleteResponse = GlobalApplicationEntitlement_DeleteResponse;
        }
    }
}
