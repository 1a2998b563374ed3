namespace ViewApi {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class RADIUSAuthenticatorServerSpec : DynamicData {
        
        private string hostnameField;
        
        private int authenticationPortField;
        
        private int accountingPortField;
        
        private string authenticationTypeField;
        
        private SecureString sharedSecretField;
        
        private int serverTimeoutSecondsField;
        
        private int maxAttemptsField;
        
        private string realmPrefixField;
        
        private string realmSuffixField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int authenticationPort {
            get {
                return this.authenticationPortField;
            }
            set {
                this.authenticationPortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int accountingPort {
            get {
                return this.accountingPortField;
            }
            set {
                this.accountingPortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string authenticationType {
            get {
                return this.authenticationTypeField;
            }
            set {
                this.authenticationTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SecureString sharedSecret {
            get {
                return this.sharedSecretField;
            }
            set {
                this.sharedSecretField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int serverTimeoutSeconds {
            get {
                return this.serverTimeoutSecondsField;
            }
            set {
                this.serverTimeoutSecondsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int maxAttempts {
            get {
                return this.maxAttemptsField;
            }
            set {
                this.maxAttemptsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string realmPrefix {
            get {
                return this.realmPrefixField;
            }
            set {
                this.realmPrefixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string realmSuffix {
            get {
                return this.realmSuffixField;
            }
            set {
                this.realmSuffixField = value;
            }
        }
    }
}
