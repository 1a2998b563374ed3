namespace VsanApi_650 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualDiskFlatVer2BackingOption : VirtualDeviceFileBackingOption {
        
        private ChoiceOption diskModeField;
        
        private BoolOption splitField;
        
        private BoolOption writeThroughField;
        
        private bool growableField;
        
        private bool hotGrowableField;
        
        private bool hotGrowableFieldSpecified;
        
        private bool uuidField;
        
        private bool uuidFieldSpecified;
        
        private BoolOption thinProvisionedField;
        
        private BoolOption eagerlyScrubField;
        
        private ChoiceOption deltaDiskFormatField;
        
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
        public BoolOption split {
            get {
                return this.splitField;
            }
            set {
                this.splitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BoolOption writeThrough {
            get {
                return this.writeThroughField;
            }
            set {
                this.writeThroughField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool growable {
            get {
                return this.growableField;
            }
            set {
                this.growableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool hotGrowable {
            get {
                return this.hotGrowableField;
            }
            set {
                this.hotGrowableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hotGrowableSpecified {
            get {
                return this.hotGrowableFieldSpecified;
            }
            set {
                this.hotGrowableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uuidSpecified {
            get {
                return this.uuidFieldSpecified;
            }
            set {
                this.uuidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BoolOption thinProvisioned {
            get {
                return this.thinProvisionedField;
            }
            set {
                this.thinProvisionedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public BoolOption eagerlyScrub {
            get {
                return this.eagerlyScrubField;
            }
            set {
                this.eagerlyScrubField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ChoiceOption deltaDiskFormat {
            get {
                return this.deltaDiskFormatField;
            }
            set {
                this.deltaDiskFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deltaDiskFormatsSupported", Order=9)]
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
