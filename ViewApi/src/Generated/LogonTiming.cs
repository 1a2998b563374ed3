#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class LogonTiming_GetClientLogonTimingDataRequestType {
        
        private ManagedObjectReference _thisField;
        
        private SessionId idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SessionId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogonTiming_GetClientLogonTimingDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.LogonTiming_GetClientLogonTimingDataRequestType LogonTiming_GetClientLogonTimingData;
        
        public LogonTiming_GetClientLogonTimingDataRequest() {
        }
        
        public LogonTiming_GetClientLogonTimingDataRequest(ViewApi.LogonTiming_GetClientLogonTimingDataRequestType LogonTiming_GetClientLogonTimingData) {
            this.LogonTiming_GetClientLogonTimingData = LogonTiming_GetClientLogonTimingData;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class LogonTiming_GetClientLogonTimingDataResponse {
        
        private string returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogonTiming_GetClientLogonTimingDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.LogonTiming_GetClientLogonTimingDataResponse LogonTiming_GetClientLogonTimingDataResponse;
        
        public LogonTiming_GetClientLogonTimingDataResponse1() {
        }
        
        public LogonTiming_GetClientLogonTimingDataResponse1(ViewApi.LogonTiming_GetClientLogonTimingDataResponse LogonTiming_GetClientLogonTimingDataResponse) {
            this.LogonTiming_GetClientLogonTimingDataResponse = LogonTiming_GetClientLogonTimingDataResponse;
        }
    }
}
