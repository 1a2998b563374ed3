#pragma warning disable 1591

namespace ViewApi {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_QueryWithSpecRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryWithSpecRequestType GlobalSessionQueryService_QueryWithSpec;
        
        public GlobalSessionQueryService_QueryWithSpecRequest() {
        }
        
        public GlobalSessionQueryService_QueryWithSpecRequest(ViewApi.GlobalSessionQueryService_QueryWithSpecRequestType GlobalSessionQueryService_QueryWithSpec) {
            this.GlobalSessionQueryService_QueryWithSpec = GlobalSessionQueryService_QueryWithSpec;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalSessionQueryService_QueryWithSpecResponse {
        
        private QueryResults returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QueryResults returnval {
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
    public partial class GlobalSessionQueryService_QueryWithSpecResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryWithSpecResponse GlobalSessionQueryService_QueryWithSpecResponse;
        
        public GlobalSessionQueryService_QueryWithSpecResponse1() {
        }
        
        public GlobalSessionQueryService_QueryWithSpecResponse1(ViewApi.GlobalSessionQueryService_QueryWithSpecResponse GlobalSessionQueryService_QueryWithSpecResponse) {
            this.GlobalSessionQueryService_QueryWithSpecResponse = GlobalSessionQueryService_QueryWithSpecResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_QueryByUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryByUserRequestType GlobalSessionQueryService_QueryByUser;
        
        public GlobalSessionQueryService_QueryByUserRequest() {
        }
        
        public GlobalSessionQueryService_QueryByUserRequest(ViewApi.GlobalSessionQueryService_QueryByUserRequestType GlobalSessionQueryService_QueryByUser) {
            this.GlobalSessionQueryService_QueryByUser = GlobalSessionQueryService_QueryByUser;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalSessionQueryService_QueryByUserResponse {
        
        private QueryResults returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QueryResults returnval {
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
    public partial class GlobalSessionQueryService_QueryByUserResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryByUserResponse GlobalSessionQueryService_QueryByUserResponse;
        
        public GlobalSessionQueryService_QueryByUserResponse1() {
        }
        
        public GlobalSessionQueryService_QueryByUserResponse1(ViewApi.GlobalSessionQueryService_QueryByUserResponse GlobalSessionQueryService_QueryByUserResponse) {
            this.GlobalSessionQueryService_QueryByUserResponse = GlobalSessionQueryService_QueryByUserResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_QueryByPodRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryByPodRequestType GlobalSessionQueryService_QueryByPod;
        
        public GlobalSessionQueryService_QueryByPodRequest() {
        }
        
        public GlobalSessionQueryService_QueryByPodRequest(ViewApi.GlobalSessionQueryService_QueryByPodRequestType GlobalSessionQueryService_QueryByPod) {
            this.GlobalSessionQueryService_QueryByPod = GlobalSessionQueryService_QueryByPod;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalSessionQueryService_QueryByPodResponse {
        
        private QueryResults returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QueryResults returnval {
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
    public partial class GlobalSessionQueryService_QueryByPodResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryByPodResponse GlobalSessionQueryService_QueryByPodResponse;
        
        public GlobalSessionQueryService_QueryByPodResponse1() {
        }
        
        public GlobalSessionQueryService_QueryByPodResponse1(ViewApi.GlobalSessionQueryService_QueryByPodResponse GlobalSessionQueryService_QueryByPodResponse) {
            this.GlobalSessionQueryService_QueryByPodResponse = GlobalSessionQueryService_QueryByPodResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_QueryByDesktopRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryByDesktopRequestType GlobalSessionQueryService_QueryByDesktop;
        
        public GlobalSessionQueryService_QueryByDesktopRequest() {
        }
        
        public GlobalSessionQueryService_QueryByDesktopRequest(ViewApi.GlobalSessionQueryService_QueryByDesktopRequestType GlobalSessionQueryService_QueryByDesktop) {
            this.GlobalSessionQueryService_QueryByDesktop = GlobalSessionQueryService_QueryByDesktop;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalSessionQueryService_QueryByDesktopResponse {
        
        private QueryResults returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QueryResults returnval {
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
    public partial class GlobalSessionQueryService_QueryByDesktopResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryByDesktopResponse GlobalSessionQueryService_QueryByDesktopResponse;
        
        public GlobalSessionQueryService_QueryByDesktopResponse1() {
        }
        
        public GlobalSessionQueryService_QueryByDesktopResponse1(ViewApi.GlobalSessionQueryService_QueryByDesktopResponse GlobalSessionQueryService_QueryByDesktopResponse) {
            this.GlobalSessionQueryService_QueryByDesktopResponse = GlobalSessionQueryService_QueryByDesktopResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalSessionQueryService_QueryByBrokeringPodResponse {
        
        private QueryResults returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QueryResults returnval {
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
    public partial class GlobalSessionQueryService_QueryByBrokeringPodResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryByBrokeringPodResponse GlobalSessionQueryService_QueryByBrokeringPodResponse;
        
        public GlobalSessionQueryService_QueryByBrokeringPodResponse1() {
        }
        
        public GlobalSessionQueryService_QueryByBrokeringPodResponse1(ViewApi.GlobalSessionQueryService_QueryByBrokeringPodResponse GlobalSessionQueryService_QueryByBrokeringPodResponse) {
            this.GlobalSessionQueryService_QueryByBrokeringPodResponse = GlobalSessionQueryService_QueryByBrokeringPodResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_GetNextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_GetNextRequestType GlobalSessionQueryService_GetNext;
        
        public GlobalSessionQueryService_GetNextRequest() {
        }
        
        public GlobalSessionQueryService_GetNextRequest(ViewApi.GlobalSessionQueryService_GetNextRequestType GlobalSessionQueryService_GetNext) {
            this.GlobalSessionQueryService_GetNext = GlobalSessionQueryService_GetNext;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_GetNextResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_GetNextResponse GlobalSessionQueryService_GetNextResponse;
        
        public GlobalSessionQueryService_GetNextResponse1() {
        }
        
        public GlobalSessionQueryService_GetNextResponse1(ViewApi.GlobalSessionQueryService_GetNextResponse GlobalSessionQueryService_GetNextResponse) {
            this.GlobalSessionQueryService_GetNextResponse = GlobalSessionQueryService_GetNextResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalSessionQueryService_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private QueryId idField;
        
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
        public QueryId id {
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
    public partial class GlobalSessionQueryService_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_DeleteResponse GlobalSessionQueryService_DeleteResponse;
        
        public GlobalSessionQueryService_DeleteResponse1() {
        }
        
        public GlobalSessionQueryService_DeleteResponse1(ViewApi.GlobalSessionQueryService_DeleteResponse GlobalSessionQueryService_DeleteResponse) {
            this.GlobalSessionQueryService_DeleteResponse = GlobalSessionQueryService_DeleteResponse;
        }
    }
}
