namespace ViewApi {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopDisplayProtocolSettings : DynamicData {
        
        private string[] supportedDisplayProtocolsField;
        
        private string defaultDisplayProtocolField;
        
        private bool allowUsersToChooseProtocolField;
        
        private DesktopPCoIPDisplaySettings pcoipDisplaySettingsField;
        
        private bool enableHTMLAccessField;
        
        private bool enableCollaborationField;
        
        private bool enableCollaborationFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("supportedDisplayProtocols", Order=0)]
        public string[] supportedDisplayProtocols {
            get {
                return this.supportedDisplayProtocolsField;
            }
            set {
                this.supportedDisplayProtocolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string defaultDisplayProtocol {
            get {
                return this.defaultDisplayProtocolField;
            }
            set {
                this.defaultDisplayProtocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool allowUsersToChooseProtocol {
            get {
                return this.allowUsersToChooseProtocolField;
            }
            set {
                this.allowUsersToChooseProtocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DesktopPCoIPDisplaySettings pcoipDisplaySettings {
            get {
                return this.pcoipDisplaySettingsField;
            }
            set {
                this.pcoipDisplaySettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableHTMLAccess {
            get {
                return this.enableHTMLAccessField;
            }
            set {
                this.enableHTMLAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool enableCollaboration {
            get {
                return this.enableCollaborationField;
            }
            set {
                this.enableCollaborationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCollaborationSpecified {
            get {
                return this.enableCollaborationFieldSpecified;
            }
            set {
                this.enableCollaborationFieldSpecified = value;
            }
        }
    }
}
