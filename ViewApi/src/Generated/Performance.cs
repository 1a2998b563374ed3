#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Performance_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private SessionId idField;
        
        private long timestampField;
        
        private bool timestampSpecifiedField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool timestampSpecified {
            get {
                return this.timestampSpecifiedField;
            }
            set {
                this.timestampSpecifiedField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Performance_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Performance_GetRequestType Performance_Get;
        
        public Performance_GetRequest() {
        }
        
        public Performance_GetRequest(ViewApi.Performance_GetRequestType Performance_Get) {
            this.Performance_Get = Performance_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Performance_GetResponse {
        
        private PerformanceInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PerformanceInfo returnval {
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
    public partial class Performance_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Performance_GetResponse Performance_GetResponse;
        
        public Performance_GetResponse1() {
        }
        
        public Performance_GetResponse1(ViewApi.Performance_GetResponse Performance_GetResponse) {
            this.Performance_GetResponse = Performance_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Performance_GetHistoricalPerformanceDataRequestType {
        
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
    public partial class Performance_GetHistoricalPerformanceDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Performance_GetHistoricalPerformanceDataRequestType Performance_GetHistoricalPerformanceData;
        
        public Performance_GetHistoricalPerformanceDataRequest() {
        }
        
        public Performance_GetHistoricalPerformanceDataRequest(ViewApi.Performance_GetHistoricalPerformanceDataRequestType Performance_GetHistoricalPerformanceData) {
            this.Performance_GetHistoricalPerformanceData = Performance_GetHistoricalPerformanceData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Performance_GetHistoricalPerformanceDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Performance_GetHistoricalPerformanceDataResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.HistoricalPerformanceData[] Performance_GetHistoricalPerformanceDataResponse1;
        
        public Performance_GetHistoricalPerformanceDataResponse() {
        }
        
        public Performance_GetHistoricalPerformanceDataResponse(ViewApi.HistoricalPerformanceData[] Performance_GetHistoricalPerformanceDataResponse1) {
            this.Performance_GetHistoricalPerformanceDataResponse1 = Performance_GetHistoricalPerformanceDataResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Performance_GetDisplayProtocolPerformanceDataRequestType {
        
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
    public partial class Performance_GetDisplayProtocolPerformanceDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Performance_GetDisplayProtocolPerformanceDataRequestType Performance_GetDisplayProtocolPerformanceData;
        
        public Performance_GetDisplayProtocolPerformanceDataRequest() {
        }
        
        public Performance_GetDisplayProtocolPerformanceDataRequest(ViewApi.Performance_GetDisplayProtocolPerformanceDataRequestType Performance_GetDisplayProtocolPerformanceData) {
            this.Performance_GetDisplayProtocolPerformanceData = Performance_GetDisplayProtocolPerformanceData;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Performance_GetDisplayProtocolPerformanceDataResponse {
        
        private DisplayProtocolPerformanceData returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DisplayProtocolPerformanceData returnval {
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
    public partial class Performance_GetDisplayProtocolPerformanceDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Performance_GetDisplayProtocolPerformanceDataResponse Performance_GetDisplayProtocolPerformanceDataResponse;
        
        public Performance_GetDisplayProtocolPerformanceDataResponse1() {
        }
        
        public Performance_GetDisplayProtocolPerformanceDataResponse1(ViewApi.Performance_GetDisplayProtocolPerformanceDataResponse Performance_GetDisplayProtocolPerformanceDataResponse) {
            this.Performance_GetDisplayProtocolPerformanceDataResponse = Performance_GetDisplayProtocolPerformanceDataResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Performance_GetProcessPerformanceDataRequestType {
        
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
    public partial class Performance_GetProcessPerformanceDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Performance_GetProcessPerformanceDataRequestType Performance_GetProcessPerformanceData;
        
        public Performance_GetProcessPerformanceDataRequest() {
        }
        
        public Performance_GetProcessPerformanceDataRequest(ViewApi.Performance_GetProcessPerformanceDataRequestType Performance_GetProcessPerformanceData) {
            this.Performance_GetProcessPerformanceData = Performance_GetProcessPerformanceData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Performance_GetProcessPerformanceDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Performance_GetProcessPerformanceDataResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ProcessPerformanceData[] Performance_GetProcessPerformanceDataResponse1;
        
        public Performance_GetProcessPerformanceDataResponse() {
        }
        
        public Performance_GetProcessPerformanceDataResponse(ViewApi.ProcessPerformanceData[] Performance_GetProcessPerformanceDataResponse1) {
            this.Performance_GetProcessPerformanceDataResponse1 = Performance_GetProcessPerformanceDataResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Performance_GetRemoteApplicationPerformanceDataRequestType {
        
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
    public partial class Performance_GetRemoteApplicationPerformanceDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Performance_GetRemoteApplicationPerformanceDataRequestType Performance_GetRemoteApplicationPerformanceData;
        
        public Performance_GetRemoteApplicationPerformanceDataRequest() {
        }
        
        public Performance_GetRemoteApplicationPerformanceDataRequest(ViewApi.Performance_GetRemoteApplicationPerformanceDataRequestType Performance_GetRemoteApplicationPerformanceData) {
            this.Performance_GetRemoteApplicationPerformanceData = Performance_GetRemoteApplicationPerformanceData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Performance_GetRemoteApplicationPerformanceDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Performance_GetRemoteApplicationPerformanceDataResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.RemoteApplicationStatistics[] Performance_GetRemoteApplicationPerformanceDataResponse1;
        
        public Performance_GetRemoteApplicationPerformanceDataResponse() {
        }
        
        public Performance_GetRemoteApplicationPerformanceDataResponse(ViewApi.RemoteApplicationStatistics[] Performance_GetRemoteApplicationPerformanceDataResponse1) {
            this.Performance_GetRemoteApplicationPerformanceDataResponse1 = Performance_GetRemoteApplicationPerformanceDataResponse1;
        }
    }
}
