#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADDomainHealthConnectionServerConnectionData : DynamicData {
        
        private ConnectionServerId idField;
        
        private string connectionServerNameField;
        
        private string statusField;
        
        private string trustRelationshipField;
        
        private string contactableField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ConnectionServerId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string connectionServerName {
            get {
                return this.connectionServerNameField;
            }
            set {
                this.connectionServerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string trustRelationship {
            get {
                return this.trustRelationshipField;
            }
            set {
                this.trustRelationshipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string contactable {
            get {
                return this.contactableField;
            }
            set {
                this.contactableField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADDomainHealthInfo : DynamicData {
        
        private string netBiosNameField;
        
        private string dnsNameField;
        
        private bool nt4DomainField;
        
        private bool nt4DomainFieldSpecified;
        
        private ADDomainHealthConnectionServerConnectionData[] connectionServerStateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string netBiosName {
            get {
                return this.netBiosNameField;
            }
            set {
                this.netBiosNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string dnsName {
            get {
                return this.dnsNameField;
            }
            set {
                this.dnsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool nt4Domain {
            get {
                return this.nt4DomainField;
            }
            set {
                this.nt4DomainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nt4DomainSpecified {
            get {
                return this.nt4DomainFieldSpecified;
            }
            set {
                this.nt4DomainFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("connectionServerState", Order=3)]
        public ADDomainHealthConnectionServerConnectionData[] connectionServerState {
            get {
                return this.connectionServerStateField;
            }
            set {
                this.connectionServerStateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADDomainHealth_ListRequestType {
        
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
    public partial class ADDomainHealth_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADDomainHealth_ListRequestType ADDomainHealth_List;
        
        public ADDomainHealth_ListRequest() {
        }
        
        public ADDomainHealth_ListRequest(ViewApi.ADDomainHealth_ListRequestType ADDomainHealth_List) {
            this.ADDomainHealth_List = ADDomainHealth_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADDomainHealth_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ADDomainHealth_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ADDomainHealthInfo[] ADDomainHealth_ListResponse1;
        
        public ADDomainHealth_ListResponse() {
        }
        
        public ADDomainHealth_ListResponse(ViewApi.ADDomainHealthInfo[] ADDomainHealth_ListResponse1) {
            this.ADDomainHealth_ListResponse1 = ADDomainHealth_ListResponse1;
        }
    }
}
