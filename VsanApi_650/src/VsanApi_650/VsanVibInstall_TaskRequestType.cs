using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVibInstall_TaskRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference clusterField;
        
        private VsanVibSpec[] vibSpecsField;
        
        private VsanVibScanResult[] scanResultsField;
        
        private VsanHclFirmwareUpdateSpec[] firmwareSpecsField;
        
        private HostMaintenanceSpec maintenanceSpecField;
        
        private bool rollingField;
        
        private bool rollingFieldSpecified;
        
        private bool noSigCheckField;
        
        private bool noSigCheckFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManagedObjectReference cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vibSpecs", Order=2)]
        public VsanVibSpec[] vibSpecs {
            get {
                return this.vibSpecsField;
            }
            set {
                this.vibSpecsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("scanResults", Order=3)]
        public VsanVibScanResult[] scanResults {
            get {
                return this.scanResultsField;
            }
            set {
                this.scanResultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("firmwareSpecs", Order=4)]
        public VsanHclFirmwareUpdateSpec[] firmwareSpecs {
            get {
                return this.firmwareSpecsField;
            }
            set {
                this.firmwareSpecsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public HostMaintenanceSpec maintenanceSpec {
            get {
                return this.maintenanceSpecField;
            }
            set {
                this.maintenanceSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool rolling {
            get {
                return this.rollingField;
            }
            set {
                this.rollingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rollingSpecified {
            get {
                return this.rollingFieldSpecified;
            }
            set {
                this.rollingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool noSigCheck {
            get {
                return this.noSigCheckField;
            }
            set {
                this.noSigCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noSigCheckSpecified {
            get {
                return this.noSigCheckFieldSpecified;
            }
            set {
                this.noSigCheckFieldSpecified = value;
            }
        }
    }
}
