using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHclFirmwareUpdateSpec : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private string hbaDeviceField;
        
        private VsanHclFirmwareFile[] fwFilesField;
        
        private bool allowDowngradeField;
        
        private bool allowDowngradeFieldSpecified;
        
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
        public string hbaDevice {
            get {
                return this.hbaDeviceField;
            }
            set {
                this.hbaDeviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fwFiles", Order=2)]
        public VsanHclFirmwareFile[] fwFiles {
            get {
                return this.fwFilesField;
            }
            set {
                this.fwFilesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool allowDowngrade {
            get {
                return this.allowDowngradeField;
            }
            set {
                this.allowDowngradeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowDowngradeSpecified {
            get {
                return this.allowDowngradeFieldSpecified;
            }
            set {
                this.allowDowngradeFieldSpecified = value;
            }
        }
    }
}
