using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVibScanResult : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private string vibNameField;
        
        private string vibVersionField;
        
        private string existingVersionField;
        
        private bool maintenanceModeRequiredField;
        
        private bool rebootRequiredField;
        
        private bool meetsSystemReqField;
        
        private bool pkgDepsMetByHostField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string vibName {
            get {
                return this.vibNameField;
            }
            set {
                this.vibNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string vibVersion {
            get {
                return this.vibVersionField;
            }
            set {
                this.vibVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string existingVersion {
            get {
                return this.existingVersionField;
            }
            set {
                this.existingVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool maintenanceModeRequired {
            get {
                return this.maintenanceModeRequiredField;
            }
            set {
                this.maintenanceModeRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool rebootRequired {
            get {
                return this.rebootRequiredField;
            }
            set {
                this.rebootRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool meetsSystemReq {
            get {
                return this.meetsSystemReqField;
            }
            set {
                this.meetsSystemReqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool pkgDepsMetByHost {
            get {
                return this.pkgDepsMetByHostField;
            }
            set {
                this.pkgDepsMetByHostField = value;
            }
        }
    }
}
