using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanMigrateVmsToVdsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VsanVmVdsMigrationSpec[] vmConfigSpecsField;
        
        private string vdsUuidField;
        
        private long timeoutSecField;
        
        private bool revertField;
        
        private bool revertFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute("vmConfigSpecs", Order=1)]
        public VsanVmVdsMigrationSpec[] vmConfigSpecs {
            get {
                return this.vmConfigSpecsField;
            }
            set {
                this.vmConfigSpecsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string vdsUuid {
            get {
                return this.vdsUuidField;
            }
            set {
                this.vdsUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long timeoutSec {
            get {
                return this.timeoutSecField;
            }
            set {
                this.timeoutSecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool revert {
            get {
                return this.revertField;
            }
            set {
                this.revertField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool revertSpecified {
            get {
                return this.revertFieldSpecified;
            }
            set {
                this.revertFieldSpecified = value;
            }
        }
    }
}
