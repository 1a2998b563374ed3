namespace VsanApi_650 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualDiskSeSparseBackingOption : VirtualDeviceFileBackingOption {
        
        private ChoiceOption diskModeField;
        
        private BoolOption writeThroughField;
        
        private bool growableField;
        
        private bool hotGrowableField;
        
        private bool uuidField;
        
        private VirtualDiskDeltaDiskFormatsSupported[] deltaDiskFormatsSupportedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChoiceOption diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BoolOption writeThrough {
            get {
                return this.writeThroughField;
            }
            set {
                this.writeThroughField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool growable {
            get {
                return this.growableField;
            }
            set {
                this.growableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool hotGrowable {
            get {
                return this.hotGrowableField;
            }
            set {
                this.hotGrowableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deltaDiskFormatsSupported", Order=5)]
        public VirtualDiskDeltaDiskFormatsSupported[] deltaDiskFormatsSupported {
            get {
                return this.deltaDiskFormatsSupportedField;
            }
            set {
                this.deltaDiskFormatsSupportedField = value;
            }
        }
    }
}
