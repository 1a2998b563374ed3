using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanPrepareVsanForVcsaSpec : DynamicData {
        
        private VimVsanHostDiskMappingCreationSpec vsanDiskMappingCreationSpecField;
        
        private VsanDataEfficiencyConfig vsanDataEfficiencyConfigField;
        
        private string taskIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VimVsanHostDiskMappingCreationSpec vsanDiskMappingCreationSpec {
            get {
                return this.vsanDiskMappingCreationSpecField;
            }
            set {
                this.vsanDiskMappingCreationSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VsanDataEfficiencyConfig vsanDataEfficiencyConfig {
            get {
                return this.vsanDataEfficiencyConfigField;
            }
            set {
                this.vsanDataEfficiencyConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
