#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADContainerInfo : DynamicData {
        
        private ADContainerId idField;
        
        private string rdnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADContainerId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string rdn {
            get {
                return this.rdnField;
            }
            set {
                this.rdnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADContainer_ListByDomainRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ADDomainId domainField;
        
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
        public ADDomainId domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADContainer_ListByDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADContainer_ListByDomainRequestType ADContainer_ListByDomain;
        
        public ADContainer_ListByDomainRequest() {
        }
        
        public ADContainer_ListByDomainRequest(ViewApi.ADContainer_ListByDomainRequestType ADContainer_ListByDomain) {
            this.ADContainer_ListByDomain = ADContainer_ListByDomain;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADContainer_ListByDomainResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ADContainer_ListByDomainResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ADContainerInfo[] ADContainer_ListByDomainResponse1;
        
        public ADContainer_ListByDomainResponse() {
        }
        
        public ADContainer_ListByDomainResponse(ViewApi.ADContainerInfo[] ADContainer_ListByDomainResponse1) {
            this.ADContainer_ListByDomainResponse1 = ADContainer_ListByDomainResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADContainer_ListByViewComposerDomainAdministratorRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ViewComposerDomainAdministratorId domainAdministratorField;
        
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
        public ViewComposerDomainAdministratorId domainAdministrator {
            get {
                return this.domainAdministratorField;
            }
            set {
                this.domainAdministratorField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADContainer_ListByViewComposerDomainAdministratorRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequestType ADContainer_ListByViewComposerDomainAdministrator;
        
        public ADContainer_ListByViewComposerDomainAdministratorRequest() {
        }
        
        public ADContainer_ListByViewComposerDomainAdministratorRequest(ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequestType ADContainer_ListByViewComposerDomainAdministrator) {
            this.ADContainer_ListByViewComposerDomainAdministrator = ADContainer_ListByViewComposerDomainAdministrator;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADContainer_ListByViewComposerDomainAdministratorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ADContainer_ListByViewComposerDomainAdministratorResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ADContainerInfo[] ADContainer_ListByViewComposerDomainAdministratorResponse1;
        
        public ADContainer_ListByViewComposerDomainAdministratorResponse() {
        }
        
        public ADContainer_ListByViewComposerDomainAdministratorResponse(ViewApi.ADContainerInfo[] ADContainer_ListByViewComposerDomainAdministratorResponse1) {
            this.ADContainer_ListByViewComposerDomainAdministratorResponse1 = ADContainer_ListByViewComposerDomainAdministratorResponse1;
        }
    }
}
