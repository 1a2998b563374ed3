#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class LicenseInfo : DynamicData {
        
        private bool licensedField;
        
        private bool licensedFieldSpecified;
        
        private string licenseKeyField;
        
        private System.DateTime expirationTimeField;
        
        private bool expirationTimeFieldSpecified;
        
        private bool viewComposerEnabledField;
        
        private bool viewComposerEnabledFieldSpecified;
        
        private bool desktopLaunchingEnabledField;
        
        private bool desktopLaunchingEnabledFieldSpecified;
        
        private bool applicationLaunchingEnabledField;
        
        private bool applicationLaunchingEnabledFieldSpecified;
        
        private bool instantCloneEnabledField;
        
        private bool instantCloneEnabledFieldSpecified;
        
        private bool helpDeskEnabledField;
        
        private bool helpDeskEnabledFieldSpecified;
        
        private bool collaborationEnabledField;
        
        private bool collaborationEnabledFieldSpecified;
        
        private string usageModelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool licensed {
            get {
                return this.licensedField;
            }
            set {
                this.licensedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool licensedSpecified {
            get {
                return this.licensedFieldSpecified;
            }
            set {
                this.licensedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string licenseKey {
            get {
                return this.licenseKeyField;
            }
            set {
                this.licenseKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime expirationTime {
            get {
                return this.expirationTimeField;
            }
            set {
                this.expirationTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationTimeSpecified {
            get {
                return this.expirationTimeFieldSpecified;
            }
            set {
                this.expirationTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool viewComposerEnabled {
            get {
                return this.viewComposerEnabledField;
            }
            set {
                this.viewComposerEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewComposerEnabledSpecified {
            get {
                return this.viewComposerEnabledFieldSpecified;
            }
            set {
                this.viewComposerEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool desktopLaunchingEnabled {
            get {
                return this.desktopLaunchingEnabledField;
            }
            set {
                this.desktopLaunchingEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool desktopLaunchingEnabledSpecified {
            get {
                return this.desktopLaunchingEnabledFieldSpecified;
            }
            set {
                this.desktopLaunchingEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool applicationLaunchingEnabled {
            get {
                return this.applicationLaunchingEnabledField;
            }
            set {
                this.applicationLaunchingEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applicationLaunchingEnabledSpecified {
            get {
                return this.applicationLaunchingEnabledFieldSpecified;
            }
            set {
                this.applicationLaunchingEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool instantCloneEnabled {
            get {
                return this.instantCloneEnabledField;
            }
            set {
                this.instantCloneEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool instantCloneEnabledSpecified {
            get {
                return this.instantCloneEnabledFieldSpecified;
            }
            set {
                this.instantCloneEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool helpDeskEnabled {
            get {
                return this.helpDeskEnabledField;
            }
            set {
                this.helpDeskEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool helpDeskEnabledSpecified {
            get {
                return this.helpDeskEnabledFieldSpecified;
            }
            set {
                this.helpDeskEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool collaborationEnabled {
            get {
                return this.collaborationEnabledField;
            }
            set {
                this.collaborationEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collaborationEnabledSpecified {
            get {
                return this.collaborationEnabledFieldSpecified;
            }
            set {
                this.collaborationEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string usageModel {
            get {
                return this.usageModelField;
            }
            set {
                this.usageModelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class License_GetRequestType {
        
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
    public partial class License_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.License_GetRequestType License_Get;
        
        public License_GetRequest() {
        }
        
        public License_GetRequest(ViewApi.License_GetRequestType License_Get) {
            this.License_Get = License_Get;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class License_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.License_GetResponse License_GetResponse;
        
        public License_GetResponse1() {
        }
        
        public License_GetResponse1(ViewApi.License_GetResponse License_GetResponse) {
            this.License_GetResponse = License_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class License_SetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string licenseKeyField;
        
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
        public string licenseKey {
            get {
                return this.licenseKeyField;
            }
            set {
                this.licenseKeyField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class License_SetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.License_SetResponse License_SetResponse;
        
        public License_SetResponse1() {
        }
        
        public License_SetResponse1(ViewApi.License_SetResponse License_SetResponse) {
            this.License_SetResponse = License_SetResponse;
        }
    }
}
