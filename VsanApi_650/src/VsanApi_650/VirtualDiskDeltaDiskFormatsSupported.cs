namespace VsanApi_650 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualDiskDeltaDiskFormatsSupported : DynamicData {
        
        private string datastoreTypeField;
        
        private ChoiceOption deltaDiskFormatField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string datastoreType {
            get {
                return this.datastoreTypeField;
            }
            set {
                this.datastoreTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ChoiceOption deltaDiskFormat {
            get {
                return this.deltaDiskFormatField;
            }
            set {
                this.deltaDiskFormatField = value;
            }
        }
    }
}
