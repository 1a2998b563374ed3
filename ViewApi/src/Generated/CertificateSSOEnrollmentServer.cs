#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOEnrollmentServerId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOEnrollmentServerInfo : DynamicData {
        
        private CertificateSSOEnrollmentServerId idField;
        
        private CertificateSSOEnrollmentServerData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOEnrollmentServerId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CertificateSSOEnrollmentServerData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOEnrollmentServer_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private CertificateSSOEnrollmentServerId idField;
        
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
        public CertificateSSOEnrollmentServerId id {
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
    public partial class CertificateSSOEnrollmentServer_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOEnrollmentServer_GetRequestType CertificateSSOEnrollmentServer_Get;
        
        public CertificateSSOEnrollmentServer_GetRequest() {
        }
        
        public CertificateSSOEnrollmentServer_GetRequest(ViewApi.CertificateSSOEnrollmentServer_GetRequestType CertificateSSOEnrollmentServer_Get) {
            this.CertificateSSOEnrollmentServer_Get = CertificateSSOEnrollmentServer_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class CertificateSSOEnrollmentServer_GetResponse {
        
        private CertificateSSOEnrollmentServerInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOEnrollmentServerInfo returnval {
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
    public partial class CertificateSSOEnrollmentServer_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOEnrollmentServer_GetResponse CertificateSSOEnrollmentServer_GetResponse;
        
        public CertificateSSOEnrollmentServer_GetResponse1() {
        }
        
        public CertificateSSOEnrollmentServer_GetResponse1(ViewApi.CertificateSSOEnrollmentServer_GetResponse CertificateSSOEnrollmentServer_GetResponse) {
            this.CertificateSSOEnrollmentServer_GetResponse = CertificateSSOEnrollmentServer_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOEnrollmentServer_ListRequestType {
        
        private ManagedObjectReference _thisField;
        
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CertificateSSOEnrollmentServer_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOEnrollmentServer_ListRequestType CertificateSSOEnrollmentServer_List;
        
        public CertificateSSOEnrollmentServer_ListRequest() {
        }
        
        public CertificateSSOEnrollmentServer_ListRequest(ViewApi.CertificateSSOEnrollmentServer_ListRequestType CertificateSSOEnrollmentServer_List) {
            this.CertificateSSOEnrollmentServer_List = CertificateSSOEnrollmentServer_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CertificateSSOEnrollmentServer_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CertificateSSOEnrollmentServer_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.CertificateSSOEnrollmentServerInfo[] CertificateSSOEnrollmentServer_ListResponse1;
        
        public CertificateSSOEnrollmentServer_ListResponse() {
        }
        
        public CertificateSSOEnrollmentServer_ListResponse(ViewApi.CertificateSSOEnrollmentServerInfo[] CertificateSSOEnrollmentServer_ListResponse1) {
            this.CertificateSSOEnrollmentServer_ListResponse1 = CertificateSSOEnrollmentServer_ListResponse1;
        }
    }
}
