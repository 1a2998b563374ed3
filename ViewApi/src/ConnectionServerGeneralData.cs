namespace ViewApi {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerGeneralData : DynamicData {
        
        private string nameField;
        
        private string serverAddressField;
        
        private bool enabledField;
        
        private string[] tagsField;
        
        private string externalURLField;
        
        private string externalPCoIPURLField;
        
        private string auxillaryExternalPCoIPIPv4AddressField;
        
        private string externalAppblastURLField;
        
        private bool localConnectionServerField;
        
        private bool localConnectionServerFieldSpecified;
        
        private bool bypassTunnelField;
        
        private bool bypassPCoIPGatewayField;
        
        private bool bypassAppBlastGatewayField;
        
        private string versionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string serverAddress {
            get {
                return this.serverAddressField;
            }
            set {
                this.serverAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tags", Order=3)]
        public string[] tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string externalURL {
            get {
                return this.externalURLField;
            }
            set {
                this.externalURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string externalPCoIPURL {
            get {
                return this.externalPCoIPURLField;
            }
            set {
                this.externalPCoIPURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string auxillaryExternalPCoIPIPv4Address {
            get {
                return this.auxillaryExternalPCoIPIPv4AddressField;
            }
            set {
                this.auxillaryExternalPCoIPIPv4AddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string externalAppblastURL {
            get {
                return this.externalAppblastURLField;
            }
            set {
                this.externalAppblastURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool localConnectionServer {
            get {
                return this.localConnectionServerField;
            }
            set {
                this.localConnectionServerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localConnectionServerSpecified {
            get {
                return this.localConnectionServerFieldSpecified;
            }
            set {
                this.localConnectionServerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool bypassTunnel {
            get {
                return this.bypassTunnelField;
            }
            set {
                this.bypassTunnelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool bypassPCoIPGateway {
            get {
                return this.bypassPCoIPGatewayField;
            }
            set {
                this.bypassPCoIPGatewayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool bypassAppBlastGateway {
            get {
                return this.bypassAppBlastGatewayField;
            }
            set {
                this.bypassAppBlastGatewayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
