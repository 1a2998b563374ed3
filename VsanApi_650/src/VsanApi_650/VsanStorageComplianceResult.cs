namespace VsanApi_650 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanStorageComplianceResult : DynamicData {
        
        private System.DateTime checkTimeField;
        
        private bool checkTimeFieldSpecified;
        
        private string profileField;
        
        private string objectUUIDField;
        
        private string complianceStatusField;
        
        private bool mismatchField;
        
        private VsanStoragePolicyStatus[] violatedPoliciesField;
        
        private VsanStorageOperationalStatus operationalStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime checkTime {
            get {
                return this.checkTimeField;
            }
            set {
                this.checkTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkTimeSpecified {
            get {
                return this.checkTimeFieldSpecified;
            }
            set {
                this.checkTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string objectUUID {
            get {
                return this.objectUUIDField;
            }
            set {
                this.objectUUIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string complianceStatus {
            get {
                return this.complianceStatusField;
            }
            set {
                this.complianceStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool mismatch {
            get {
                return this.mismatchField;
            }
            set {
                this.mismatchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("violatedPolicies", Order=5)]
        public VsanStoragePolicyStatus[] violatedPolicies {
            get {
                return this.violatedPoliciesField;
            }
            set {
                this.violatedPoliciesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VsanStorageOperationalStatus operationalStatus {
            get {
                return this.operationalStatusField;
            }
            set {
                this.operationalStatusField = value;
            }
        }
    }
}
