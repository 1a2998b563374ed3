namespace ViewApi {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOCertificateDomainData : DynamicData {
        
        private ADDomainId domainField;
        
        private string dnsNameField;
        
        private string forestDnsNameField;
        
        private string domainStatusField;
        
        private string domainStatusReasonField;
        
        private string replicationStatusField;
        
        private string replicationStatusReasonField;
        
        private string enrollmentCertificateStatusField;
        
        private CertificateSSOCertificateServerData[] certificateServersField;
        
        private CertificateSSOTemplateData[] templatesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADDomainId domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string dnsName {
            get {
                return this.dnsNameField;
            }
            set {
                this.dnsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string forestDnsName {
            get {
                return this.forestDnsNameField;
            }
            set {
                this.forestDnsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string domainStatus {
            get {
                return this.domainStatusField;
            }
            set {
                this.domainStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string domainStatusReason {
            get {
                return this.domainStatusReasonField;
            }
            set {
                this.domainStatusReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string replicationStatus {
            get {
                return this.replicationStatusField;
            }
            set {
                this.replicationStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string replicationStatusReason {
            get {
                return this.replicationStatusReasonField;
            }
            set {
                this.replicationStatusReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string enrollmentCertificateStatus {
            get {
                return this.enrollmentCertificateStatusField;
            }
            set {
                this.enrollmentCertificateStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("certificateServers", Order=8)]
        public CertificateSSOCertificateServerData[] certificateServers {
            get {
                return this.certificateServersField;
            }
            set {
                this.certificateServersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("templates", Order=9)]
        public CertificateSSOTemplateData[] templates {
            get {
                return this.templatesField;
            }
            set {
                this.templatesField = value;
            }
        }
    }
}
