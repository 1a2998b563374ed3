namespace ViewApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopPCoIPDisplaySettings : DynamicData {
        
        private string renderer3DField;
        
        private bool enableGRIDvGPUsField;
        
        private bool enableGRIDvGPUsFieldSpecified;
        
        private string vGPUGridProfileField;
        
        private int vRamSizeMBField;
        
        private bool vRamSizeMBFieldSpecified;
        
        private long vRamSizeKBField;
        
        private bool vRamSizeKBFieldSpecified;
        
        private int maxNumberOfMonitorsField;
        
        private bool maxNumberOfMonitorsFieldSpecified;
        
        private string maxResolutionOfAnyOneMonitorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string renderer3D {
            get {
                return this.renderer3DField;
            }
            set {
                this.renderer3DField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool enableGRIDvGPUs {
            get {
                return this.enableGRIDvGPUsField;
            }
            set {
                this.enableGRIDvGPUsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGRIDvGPUsSpecified {
            get {
                return this.enableGRIDvGPUsFieldSpecified;
            }
            set {
                this.enableGRIDvGPUsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string vGPUGridProfile {
            get {
                return this.vGPUGridProfileField;
            }
            set {
                this.vGPUGridProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int vRamSizeMB {
            get {
                return this.vRamSizeMBField;
            }
            set {
                this.vRamSizeMBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vRamSizeMBSpecified {
            get {
                return this.vRamSizeMBFieldSpecified;
            }
            set {
                this.vRamSizeMBFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long vRamSizeKB {
            get {
                return this.vRamSizeKBField;
            }
            set {
                this.vRamSizeKBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vRamSizeKBSpecified {
            get {
                return this.vRamSizeKBFieldSpecified;
            }
            set {
                this.vRamSizeKBFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int maxNumberOfMonitors {
            get {
                return this.maxNumberOfMonitorsField;
            }
            set {
                this.maxNumberOfMonitorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxNumberOfMonitorsSpecified {
            get {
                return this.maxNumberOfMonitorsFieldSpecified;
            }
            set {
                this.maxNumberOfMonitorsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string maxResolutionOfAnyOneMonitor {
            get {
                return this.maxResolutionOfAnyOneMonitorField;
            }
            set {
                this.maxResolutionOfAnyOneMonitorField = value;
            }
        }
    }
}
