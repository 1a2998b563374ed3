namespace VsanApi_650 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanIscsiTarget : VsanIscsiTargetCommonInfo {
        
        private int lunCountField;
        
        private bool lunCountFieldSpecified;
        
        private VsanObjectInformation objectInformationField;
        
        private string ioOwnerHostField;
        
        private string[] initiatorsField;
        
        private string[] initiatorGroupsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int lunCount {
            get {
                return this.lunCountField;
            }
            set {
                this.lunCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lunCountSpecified {
            get {
                return this.lunCountFieldSpecified;
            }
            set {
                this.lunCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VsanObjectInformation objectInformation {
            get {
                return this.objectInformationField;
            }
            set {
                this.objectInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ioOwnerHost {
            get {
                return this.ioOwnerHostField;
            }
            set {
                this.ioOwnerHostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("initiators", Order=3)]
        public string[] initiators {
            get {
                return this.initiatorsField;
            }
            set {
                this.initiatorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("initiatorGroups", Order=4)]
        public string[] initiatorGroups {
            get {
                return this.initiatorGroupsField;
            }
            set {
                this.initiatorGroupsField = value;
            }
        }
    }
}
