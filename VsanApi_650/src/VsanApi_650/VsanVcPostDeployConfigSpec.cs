using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVcPostDeployConfigSpec : DynamicData {
        
        private string dcNameField;
        
        private string clusterNameField;
        
        private HostConnectSpec firstHostField;
        
        private HostConnectSpec[] hostsToAddField;
        
        private VsanDataEfficiencyConfig vsanDataEfficiencyConfigField;
        
        private string vsanLicenseKeyField;
        
        private string hostLicenseKeyField;

        private string taskIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string dcName {
            get {
                return this.dcNameField;
            }
            set {
                this.dcNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string clusterName {
            get {
                return this.clusterNameField;
            }
            set {
                this.clusterNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public HostConnectSpec firstHost {
            get {
                return this.firstHostField;
            }
            set {
                this.firstHostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostsToAdd", Order=3)]
        public HostConnectSpec[] hostsToAdd {
            get {
                return this.hostsToAddField;
            }
            set {
                this.hostsToAddField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VsanDataEfficiencyConfig vsanDataEfficiencyConfig {
            get {
                return this.vsanDataEfficiencyConfigField;
            }
            set {
                this.vsanDataEfficiencyConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string vsanLicenseKey {
            get {
                return this.vsanLicenseKeyField;
            }
            set {
                this.vsanLicenseKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string hostLicenseKey {
            get {
                return this.hostLicenseKeyField;
            }
            set {
                this.hostLicenseKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string taskId {
            get {
                return this.taskIdField;
            }
            set {
                this.taskIdField = value;
            }
        }
    }
}
