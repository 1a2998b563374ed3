using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VimVsanHostDiskMappingCreationSpec : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private HostScsiDisk[] cacheDisksField;
        
        private HostScsiDisk[] capacityDisksField;
        
        private string creationTypeField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("cacheDisks", Order=1)]
        public HostScsiDisk[] cacheDisks {
            get {
                return this.cacheDisksField;
            }
            set {
                this.cacheDisksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("capacityDisks", Order=2)]
        public HostScsiDisk[] capacityDisks {
            get {
                return this.capacityDisksField;
            }
            set {
                this.capacityDisksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string creationType {
            get {
                return this.creationTypeField;
            }
            set {
                this.creationTypeField = value;
            }
        }
    }
}
