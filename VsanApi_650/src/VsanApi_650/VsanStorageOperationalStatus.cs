namespace VsanApi_650 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanStorageOperationalStatus : DynamicData {
        
        private bool healthyField;
        
        private bool healthyFieldSpecified;
        
        private System.DateTime operationETAField;
        
        private bool operationETAFieldSpecified;
        
        private long operationProgressField;
        
        private bool operationProgressFieldSpecified;
        
        private bool transitionalField;
        
        private bool transitionalFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool healthy {
            get {
                return this.healthyField;
            }
            set {
                this.healthyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool healthySpecified {
            get {
                return this.healthyFieldSpecified;
            }
            set {
                this.healthyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime operationETA {
            get {
                return this.operationETAField;
            }
            set {
                this.operationETAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationETASpecified {
            get {
                return this.operationETAFieldSpecified;
            }
            set {
                this.operationETAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long operationProgress {
            get {
                return this.operationProgressField;
            }
            set {
                this.operationProgressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationProgressSpecified {
            get {
                return this.operationProgressFieldSpecified;
            }
            set {
                this.operationProgressFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool transitional {
            get {
                return this.transitionalField;
            }
            set {
                this.transitionalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transitionalSpecified {
            get {
                return this.transitionalFieldSpecified;
            }
            set {
                this.transitionalFieldSpecified = value;
            }
        }
    }
}
