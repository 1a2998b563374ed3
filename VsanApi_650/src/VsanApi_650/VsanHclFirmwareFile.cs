using System.Xml.Serialization;

namespace VsanApi_650 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHclFirmwareFile : DynamicData {
        
        private string fileTypeField;
        
        private string filenameOrUrlField;
        
        private string sha1sumField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string fileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string filenameOrUrl {
            get {
                return this.filenameOrUrlField;
            }
            set {
                this.filenameOrUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string sha1sum {
            get {
                return this.sha1sumField;
            }
            set {
                this.sha1sumField = value;
            }
        }
    }
}
