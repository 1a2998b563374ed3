using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVmVdsMigrationSpec : DynamicData {
        
        private string vmInstanceUuidField;
        
        private VsanVnicVdsMigrationSpec[] vnicsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string vmInstanceUuid {
            get {
                return this.vmInstanceUuidField;
            }
            set {
                this.vmInstanceUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vnics", Order=1)]
        public VsanVnicVdsMigrationSpec[] vnics {
            get {
                return this.vnicsField;
            }
            set {
                this.vnicsField = value;
            }
        }
    }
}
