#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData : DynamicData {
        
        private string nameField;
        
        private string stateField;
        
        private string[] primaryEnrollmentServerStateReasonsField;
        
        private string[] secondaryEnrollmentServerStateReasonsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("primaryEnrollmentServerStateReasons", Order=2)]
        public string[] primaryEnrollmentServerStateReasons {
            get {
                return this.primaryEnrollmentServerStateReasonsField;
            }
            set {
                this.primaryEnrollmentServerStateReasonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("secondaryEnrollmentServerStateReasons", Order=3)]
        public string[] secondaryEnrollmentServerStateReasons {
            get {
                return this.secondaryEnrollmentServerStateReasonsField;
            }
            set {
                this.secondaryEnrollmentServerStateReasonsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorHealthEnrollmentServerDomainHealthData : DynamicData {
        
        private ADDomainId domainField;
        
        private string dnsNameField;
        
        private string stateField;
        
        private string[] primaryEnrollmentServerStateReasonsField;
        
        private string[] secondaryEnrollmentServerStateReasonsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADDomainId domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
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
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("primaryEnrollmentServerStateReasons", Order=3)]
        public string[] primaryEnrollmentServerStateReasons {
            get {
                return this.primaryEnrollmentServerStateReasonsField;
            }
            set {
                this.primaryEnrollmentServerStateReasonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("secondaryEnrollmentServerStateReasons", Order=4)]
        public string[] secondaryEnrollmentServerStateReasons {
            get {
                return this.secondaryEnrollmentServerStateReasonsField;
            }
            set {
                this.secondaryEnrollmentServerStateReasonsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorHealthEnrollmentServerHealthData : DynamicData {
        
        private CertificateSSOEnrollmentServerId enrollmentServerField;
        
        private string dnsNameField;
        
        private string stateField;
        
        private string[] stateReasonsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOEnrollmentServerId enrollmentServer {
            get {
                return this.enrollmentServerField;
            }
            set {
                this.enrollmentServerField = value;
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
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stateReasons", Order=3)]
        public string[] stateReasons {
            get {
                return this.stateReasonsField;
            }
            set {
                this.stateReasonsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData : DynamicData {
        
        private string nameField;
        
        private string stateField;
        
        private string[] primaryEnrollmentServerStateReasonsField;
        
        private string[] secondaryEnrollmentServerStateReasonsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("primaryEnrollmentServerStateReasons", Order=2)]
        public string[] primaryEnrollmentServerStateReasons {
            get {
                return this.primaryEnrollmentServerStateReasonsField;
            }
            set {
                this.primaryEnrollmentServerStateReasonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("secondaryEnrollmentServerStateReasons", Order=3)]
        public string[] secondaryEnrollmentServerStateReasons {
            get {
                return this.secondaryEnrollmentServerStateReasonsField;
            }
            set {
                this.secondaryEnrollmentServerStateReasonsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorHealthInfo : DynamicData {
        
        private CertificateSSOConnectorId idField;
        
        private string displayNameField;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private CertificateSSOConnectorConnectorHealthData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOConnectorId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CertificateSSOConnectorConnectorHealthData data {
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
    public partial class CertificateSSOConnectorHealth_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private CertificateSSOConnectorId idField;
        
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
        public CertificateSSOConnectorId id {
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
    public partial class CertificateSSOConnectorHealth_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnectorHealth_GetRequestType CertificateSSOConnectorHealth_Get;
        
        public CertificateSSOConnectorHealth_GetRequest() {
        }
        
        public CertificateSSOConnectorHealth_GetRequest(ViewApi.CertificateSSOConnectorHealth_GetRequestType CertificateSSOConnectorHealth_Get) {
            this.CertificateSSOConnectorHealth_Get = CertificateSSOConnectorHealth_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorHealth_GetResponse {
        
        private CertificateSSOConnectorHealthInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOConnectorHealthInfo returnval {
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
    public partial class CertificateSSOConnectorHealth_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnectorHealth_GetResponse CertificateSSOConnectorHealth_GetResponse;
        
        public CertificateSSOConnectorHealth_GetResponse1() {
        }
        
        public CertificateSSOConnectorHealth_GetResponse1(ViewApi.CertificateSSOConnectorHealth_GetResponse CertificateSSOConnectorHealth_GetResponse) {
            this.CertificateSSOConnectorHealth_GetResponse = CertificateSSOConnectorHealth_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorHealth_ListRequestType {
        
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
    public partial class CertificateSSOConnectorHealth_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnectorHealth_ListRequestType CertificateSSOConnectorHealth_List;
        
        public CertificateSSOConnectorHealth_ListRequest() {
        }
        
        public CertificateSSOConnectorHealth_ListRequest(ViewApi.CertificateSSOConnectorHealth_ListRequestType CertificateSSOConnectorHealth_List) {
            this.CertificateSSOConnectorHealth_List = CertificateSSOConnectorHealth_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CertificateSSOConnectorHealth_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CertificateSSOConnectorHealth_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.CertificateSSOConnectorHealthInfo[] CertificateSSOConnectorHealth_ListResponse1;
        
        public CertificateSSOConnectorHealth_ListResponse() {
        }
        
        public CertificateSSOConnectorHealth_ListResponse(ViewApi.CertificateSSOConnectorHealthInfo[] CertificateSSOConnectorHealth_ListResponse1) {
            this.CertificateSSOConnectorHealth_ListResponse1 = CertificateSSOConnectorHealth_ListResponse1;
        }
    }
}
