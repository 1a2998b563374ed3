namespace ViewApi {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerInfo : DynamicData {
        
        private ConnectionServerId idField;
        
        private ConnectionServerGeneralData generalField;
        
        private ConnectionServerAuthenticationData authenticationField;
        
        private ConnectionServerBackupData backupField;
        
        private ConnectionServerSecurityServerPairingData securityServerPairingField;
        
        private ConnectionServerMessageSecurityData messageSecurityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ConnectionServerId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ConnectionServerGeneralData general {
            get {
                return this.generalField;
            }
            set {
                this.generalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ConnectionServerAuthenticationData authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ConnectionServerBackupData backup {
            get {
                return this.backupField;
            }
            set {
                this.backupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConnectionServerSecurityServerPairingData securityServerPairing {
            get {
                return this.securityServerPairingField;
            }
            set {
                this.securityServerPairingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConnectionServerMessageSecurityData messageSecurity {
            get {
                return this.messageSecurityField;
            }
            set {
                this.messageSecurityField = value;
            }
        }
    }
}
