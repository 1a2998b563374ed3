namespace ViewApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopUserAssignment : DynamicData {
        
        private string userAssignmentField;
        
        private bool automaticAssignmentField;
        
        private bool automaticAssignmentFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userAssignment {
            get {
                return this.userAssignmentField;
            }
            set {
                this.userAssignmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool automaticAssignment {
            get {
                return this.automaticAssignmentField;
            }
            set {
                this.automaticAssignmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool automaticAssignmentSpecified {
            get {
                return this.automaticAssignmentFieldSpecified;
            }
            set {
                this.automaticAssignmentFieldSpecified = value;
            }
        }
    }
}
