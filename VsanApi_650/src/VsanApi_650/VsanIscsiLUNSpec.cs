namespace VsanApi_650 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanIscsiLUNSpec : VsanIscsiLUNCommonInfo {
        
        private VirtualMachineProfileSpec storagePolicyField;
        
        private int newLunIdField;
        
        private bool newLunIdFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VirtualMachineProfileSpec storagePolicy {
            get {
                return this.storagePolicyField;
            }
            set {
                this.storagePolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int newLunId {
            get {
                return this.newLunIdField;
            }
            set {
                this.newLunIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool newLunIdSpecified {
            get {
                return this.newLunIdFieldSpecified;
            }
            set {
                this.newLunIdFieldSpecified = value;
            }
        }
    }
}
