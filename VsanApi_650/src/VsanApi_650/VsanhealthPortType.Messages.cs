namespace VsanApi_650 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanClusterReconfigRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanClusterReconfigRequestType VsanClusterReconfig;
        
        public VsanClusterReconfigRequest() {
        }
        
        public VsanClusterReconfigRequest(VsanClusterReconfigRequestType VsanClusterReconfig) {
            this.VsanClusterReconfig = VsanClusterReconfig;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanClusterReconfigResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanClusterReconfigResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanClusterReconfigResponse VsanClusterReconfigResponse;
        
        public VsanClusterReconfigResponse1() {
        }
        
        public VsanClusterReconfigResponse1(VsanClusterReconfigResponse VsanClusterReconfigResponse) {
            this.VsanClusterReconfigResponse = VsanClusterReconfigResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanClusterGetRuntimeStatsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanClusterGetRuntimeStatsRequestType VsanClusterGetRuntimeStats;
        
        public VsanClusterGetRuntimeStatsRequest() {
        }
        
        public VsanClusterGetRuntimeStatsRequest(VsanClusterGetRuntimeStatsRequestType VsanClusterGetRuntimeStats) {
            this.VsanClusterGetRuntimeStats = VsanClusterGetRuntimeStats;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanClusterGetRuntimeStatsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanClusterGetRuntimeStatsResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public DynamicData[] VsanClusterGetRuntimeStatsResponse1;
        
        public VsanClusterGetRuntimeStatsResponse() {
        }
        
        public VsanClusterGetRuntimeStatsResponse(DynamicData[] VsanClusterGetRuntimeStatsResponse1) {
            this.VsanClusterGetRuntimeStatsResponse1 = VsanClusterGetRuntimeStatsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanEncryptedClusterRekey_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanEncryptedClusterRekey_TaskRequestType VsanEncryptedClusterRekey_Task;
        
        public VsanEncryptedClusterRekey_TaskRequest() {
        }
        
        public VsanEncryptedClusterRekey_TaskRequest(VsanEncryptedClusterRekey_TaskRequestType VsanEncryptedClusterRekey_Task) {
            this.VsanEncryptedClusterRekey_Task = VsanEncryptedClusterRekey_Task;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanEncryptedClusterRekey_TaskResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanEncryptedClusterRekey_TaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanEncryptedClusterRekey_TaskResponse VsanEncryptedClusterRekey_TaskResponse;
        
        public VsanEncryptedClusterRekey_TaskResponse1() {
        }
        
        public VsanEncryptedClusterRekey_TaskResponse1(VsanEncryptedClusterRekey_TaskResponse VsanEncryptedClusterRekey_TaskResponse) {
            this.VsanEncryptedClusterRekey_TaskResponse = VsanEncryptedClusterRekey_TaskResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPurgeHclFilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPurgeHclFilesRequestType VsanPurgeHclFiles;
        
        public VsanPurgeHclFilesRequest() {
        }
        
        public VsanPurgeHclFilesRequest(VsanPurgeHclFilesRequestType VsanPurgeHclFiles) {
            this.VsanPurgeHclFiles = VsanPurgeHclFiles;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPurgeHclFilesResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPurgeHclFilesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPurgeHclFilesResponse VsanPurgeHclFilesResponse;
        
        public VsanPurgeHclFilesResponse1() {
        }
        
        public VsanPurgeHclFilesResponse1(VsanPurgeHclFilesResponse VsanPurgeHclFilesResponse) {
            this.VsanPurgeHclFilesResponse = VsanPurgeHclFilesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterCreateVmHealthHistoryTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterCreateVmHealthHistoryTestRequestType VsanQueryVcClusterCreateVmHealthHistoryTest;
        
        public VsanQueryVcClusterCreateVmHealthHistoryTestRequest() {
        }
        
        public VsanQueryVcClusterCreateVmHealthHistoryTestRequest(VsanQueryVcClusterCreateVmHealthHistoryTestRequestType VsanQueryVcClusterCreateVmHealthHistoryTest) {
            this.VsanQueryVcClusterCreateVmHealthHistoryTest = VsanQueryVcClusterCreateVmHealthHistoryTest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterCreateVmHealthHistoryTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanQueryVcClusterCreateVmHealthHistoryTestResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanClusterCreateVmHealthTestResult[] VsanQueryVcClusterCreateVmHealthHistoryTestResponse1;
        
        public VsanQueryVcClusterCreateVmHealthHistoryTestResponse() {
        }
        
        public VsanQueryVcClusterCreateVmHealthHistoryTestResponse(VsanClusterCreateVmHealthTestResult[] VsanQueryVcClusterCreateVmHealthHistoryTestResponse1) {
            this.VsanQueryVcClusterCreateVmHealthHistoryTestResponse1 = VsanQueryVcClusterCreateVmHealthHistoryTestResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSetLogLevelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSetLogLevelRequestType VsanHealthSetLogLevel;
        
        public VsanHealthSetLogLevelRequest() {
        }
        
        public VsanHealthSetLogLevelRequest(VsanHealthSetLogLevelRequestType VsanHealthSetLogLevel) {
            this.VsanHealthSetLogLevel = VsanHealthSetLogLevel;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthSetLogLevelResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSetLogLevelResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSetLogLevelResponse VsanHealthSetLogLevelResponse;
        
        public VsanHealthSetLogLevelResponse1() {
        }
        
        public VsanHealthSetLogLevelResponse1(VsanHealthSetLogLevelResponse VsanHealthSetLogLevelResponse) {
            this.VsanHealthSetLogLevelResponse = VsanHealthSetLogLevelResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthTestVsanClusterTelemetryProxyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthTestVsanClusterTelemetryProxyRequestType VsanHealthTestVsanClusterTelemetryProxy;
        
        public VsanHealthTestVsanClusterTelemetryProxyRequest() {
        }
        
        public VsanHealthTestVsanClusterTelemetryProxyRequest(VsanHealthTestVsanClusterTelemetryProxyRequestType VsanHealthTestVsanClusterTelemetryProxy) {
            this.VsanHealthTestVsanClusterTelemetryProxy = VsanHealthTestVsanClusterTelemetryProxy;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthTestVsanClusterTelemetryProxyResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthTestVsanClusterTelemetryProxyResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthTestVsanClusterTelemetryProxyResponse VsanHealthTestVsanClusterTelemetryProxyResponse;
        
        public VsanHealthTestVsanClusterTelemetryProxyResponse1() {
        }
        
        public VsanHealthTestVsanClusterTelemetryProxyResponse1(VsanHealthTestVsanClusterTelemetryProxyResponse VsanHealthTestVsanClusterTelemetryProxyResponse) {
            this.VsanHealthTestVsanClusterTelemetryProxyResponse = VsanHealthTestVsanClusterTelemetryProxyResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcUploadHclDbRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcUploadHclDbRequestType VsanVcUploadHclDb;
        
        public VsanVcUploadHclDbRequest() {
        }
        
        public VsanVcUploadHclDbRequest(VsanVcUploadHclDbRequestType VsanVcUploadHclDb) {
            this.VsanVcUploadHclDb = VsanVcUploadHclDb;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVcUploadHclDbResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcUploadHclDbResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcUploadHclDbResponse VsanVcUploadHclDbResponse;
        
        public VsanVcUploadHclDbResponse1() {
        }
        
        public VsanVcUploadHclDbResponse1(VsanVcUploadHclDbResponse VsanVcUploadHclDbResponse) {
            this.VsanVcUploadHclDbResponse = VsanVcUploadHclDbResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterSmartStatsSummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterSmartStatsSummaryRequestType VsanQueryVcClusterSmartStatsSummary;
        
        public VsanQueryVcClusterSmartStatsSummaryRequest() {
        }
        
        public VsanQueryVcClusterSmartStatsSummaryRequest(VsanQueryVcClusterSmartStatsSummaryRequestType VsanQueryVcClusterSmartStatsSummary) {
            this.VsanQueryVcClusterSmartStatsSummary = VsanQueryVcClusterSmartStatsSummary;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterSmartStatsSummaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanQueryVcClusterSmartStatsSummaryResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public DynamicData[] VsanQueryVcClusterSmartStatsSummaryResponse1;
        
        public VsanQueryVcClusterSmartStatsSummaryResponse() {
        }
        
        public VsanQueryVcClusterSmartStatsSummaryResponse(DynamicData[] VsanQueryVcClusterSmartStatsSummaryResponse1) {
            this.VsanQueryVcClusterSmartStatsSummaryResponse1 = VsanQueryVcClusterSmartStatsSummaryResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcUpdateHclDbFromWebRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcUpdateHclDbFromWebRequestType VsanVcUpdateHclDbFromWeb;
        
        public VsanVcUpdateHclDbFromWebRequest() {
        }
        
        public VsanVcUpdateHclDbFromWebRequest(VsanVcUpdateHclDbFromWebRequestType VsanVcUpdateHclDbFromWeb) {
            this.VsanVcUpdateHclDbFromWeb = VsanVcUpdateHclDbFromWeb;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVcUpdateHclDbFromWebResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcUpdateHclDbFromWebResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcUpdateHclDbFromWebResponse VsanVcUpdateHclDbFromWebResponse;
        
        public VsanVcUpdateHclDbFromWebResponse1() {
        }
        
        public VsanVcUpdateHclDbFromWebResponse1(VsanVcUpdateHclDbFromWebResponse VsanVcUpdateHclDbFromWebResponse) {
            this.VsanVcUpdateHclDbFromWebResponse = VsanVcUpdateHclDbFromWebResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthGetVsanClusterSilentChecksRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthGetVsanClusterSilentChecksRequestType VsanHealthGetVsanClusterSilentChecks;
        
        public VsanHealthGetVsanClusterSilentChecksRequest() {
        }
        
        public VsanHealthGetVsanClusterSilentChecksRequest(VsanHealthGetVsanClusterSilentChecksRequestType VsanHealthGetVsanClusterSilentChecks) {
            this.VsanHealthGetVsanClusterSilentChecks = VsanHealthGetVsanClusterSilentChecks;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthGetVsanClusterSilentChecksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanHealthGetVsanClusterSilentChecksResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public string[] VsanHealthGetVsanClusterSilentChecksResponse1;
        
        public VsanHealthGetVsanClusterSilentChecksResponse() {
        }
        
        public VsanHealthGetVsanClusterSilentChecksResponse(string[] VsanHealthGetVsanClusterSilentChecksResponse1) {
            this.VsanHealthGetVsanClusterSilentChecksResponse1 = VsanHealthGetVsanClusterSilentChecksResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthRepairClusterObjectsImmediateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthRepairClusterObjectsImmediateRequestType VsanHealthRepairClusterObjectsImmediate;
        
        public VsanHealthRepairClusterObjectsImmediateRequest() {
        }
        
        public VsanHealthRepairClusterObjectsImmediateRequest(VsanHealthRepairClusterObjectsImmediateRequestType VsanHealthRepairClusterObjectsImmediate) {
            this.VsanHealthRepairClusterObjectsImmediate = VsanHealthRepairClusterObjectsImmediate;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthRepairClusterObjectsImmediateResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthRepairClusterObjectsImmediateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthRepairClusterObjectsImmediateResponse VsanHealthRepairClusterObjectsImmediateResponse;
        
        public VsanHealthRepairClusterObjectsImmediateResponse1() {
        }
        
        public VsanHealthRepairClusterObjectsImmediateResponse1(VsanHealthRepairClusterObjectsImmediateResponse VsanHealthRepairClusterObjectsImmediateResponse) {
            this.VsanHealthRepairClusterObjectsImmediateResponse = VsanHealthRepairClusterObjectsImmediateResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterNetworkPerfTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterNetworkPerfTestRequestType VsanQueryVcClusterNetworkPerfTest;
        
        public VsanQueryVcClusterNetworkPerfTestRequest() {
        }
        
        public VsanQueryVcClusterNetworkPerfTestRequest(VsanQueryVcClusterNetworkPerfTestRequestType VsanQueryVcClusterNetworkPerfTest) {
            this.VsanQueryVcClusterNetworkPerfTest = VsanQueryVcClusterNetworkPerfTest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanQueryVcClusterNetworkPerfTestResponse {
        
        private VsanClusterNetworkLoadTestResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanClusterNetworkLoadTestResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterNetworkPerfTestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterNetworkPerfTestResponse VsanQueryVcClusterNetworkPerfTestResponse;
        
        public VsanQueryVcClusterNetworkPerfTestResponse1() {
        }
        
        public VsanQueryVcClusterNetworkPerfTestResponse1(VsanQueryVcClusterNetworkPerfTestResponse VsanQueryVcClusterNetworkPerfTestResponse) {
            this.VsanQueryVcClusterNetworkPerfTestResponse = VsanQueryVcClusterNetworkPerfTestResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterVmdkLoadHistoryTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterVmdkLoadHistoryTestRequestType VsanQueryVcClusterVmdkLoadHistoryTest;
        
        public VsanQueryVcClusterVmdkLoadHistoryTestRequest() {
        }
        
        public VsanQueryVcClusterVmdkLoadHistoryTestRequest(VsanQueryVcClusterVmdkLoadHistoryTestRequestType VsanQueryVcClusterVmdkLoadHistoryTest) {
            this.VsanQueryVcClusterVmdkLoadHistoryTest = VsanQueryVcClusterVmdkLoadHistoryTest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterVmdkLoadHistoryTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanQueryVcClusterVmdkLoadHistoryTestResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanClusterVmdkLoadTestResult[] VsanQueryVcClusterVmdkLoadHistoryTestResponse1;
        
        public VsanQueryVcClusterVmdkLoadHistoryTestResponse() {
        }
        
        public VsanQueryVcClusterVmdkLoadHistoryTestResponse(VsanClusterVmdkLoadTestResult[] VsanQueryVcClusterVmdkLoadHistoryTestResponse1) {
            this.VsanQueryVcClusterVmdkLoadHistoryTestResponse1 = VsanQueryVcClusterVmdkLoadHistoryTestResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterCreateVmHealthTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterCreateVmHealthTestRequestType VsanQueryVcClusterCreateVmHealthTest;
        
        public VsanQueryVcClusterCreateVmHealthTestRequest() {
        }
        
        public VsanQueryVcClusterCreateVmHealthTestRequest(VsanQueryVcClusterCreateVmHealthTestRequestType VsanQueryVcClusterCreateVmHealthTest) {
            this.VsanQueryVcClusterCreateVmHealthTest = VsanQueryVcClusterCreateVmHealthTest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanQueryVcClusterCreateVmHealthTestResponse {
        
        private VsanClusterCreateVmHealthTestResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanClusterCreateVmHealthTestResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterCreateVmHealthTestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterCreateVmHealthTestResponse VsanQueryVcClusterCreateVmHealthTestResponse;
        
        public VsanQueryVcClusterCreateVmHealthTestResponse1() {
        }
        
        public VsanQueryVcClusterCreateVmHealthTestResponse1(VsanQueryVcClusterCreateVmHealthTestResponse VsanQueryVcClusterCreateVmHealthTestResponse) {
            this.VsanQueryVcClusterCreateVmHealthTestResponse = VsanQueryVcClusterCreateVmHealthTestResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthQueryVsanClusterHealthCheckIntervalRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthQueryVsanClusterHealthCheckIntervalRequestType VsanHealthQueryVsanClusterHealthCheckInterval;
        
        public VsanHealthQueryVsanClusterHealthCheckIntervalRequest() {
        }
        
        public VsanHealthQueryVsanClusterHealthCheckIntervalRequest(VsanHealthQueryVsanClusterHealthCheckIntervalRequestType VsanHealthQueryVsanClusterHealthCheckInterval) {
            this.VsanHealthQueryVsanClusterHealthCheckInterval = VsanHealthQueryVsanClusterHealthCheckInterval;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthQueryVsanClusterHealthCheckIntervalResponse {
        
        private int returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthQueryVsanClusterHealthCheckIntervalResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthQueryVsanClusterHealthCheckIntervalResponse VsanHealthQueryVsanClusterHealthCheckIntervalResponse;
        
        public VsanHealthQueryVsanClusterHealthCheckIntervalResponse1() {
        }
        
        public VsanHealthQueryVsanClusterHealthCheckIntervalResponse1(VsanHealthQueryVsanClusterHealthCheckIntervalResponse VsanHealthQueryVsanClusterHealthCheckIntervalResponse) {
            this.VsanHealthQueryVsanClusterHealthCheckIntervalResponse = VsanHealthQueryVsanClusterHealthCheckIntervalResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryAllSupportedHealthChecksRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryAllSupportedHealthChecksRequestType VsanQueryAllSupportedHealthChecks;
        
        public VsanQueryAllSupportedHealthChecksRequest() {
        }
        
        public VsanQueryAllSupportedHealthChecksRequest(VsanQueryAllSupportedHealthChecksRequestType VsanQueryAllSupportedHealthChecks) {
            this.VsanQueryAllSupportedHealthChecks = VsanQueryAllSupportedHealthChecks;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryAllSupportedHealthChecksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanQueryAllSupportedHealthChecksResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanClusterHealthTest[] VsanQueryAllSupportedHealthChecksResponse1;
        
        public VsanQueryAllSupportedHealthChecksResponse() {
        }
        
        public VsanQueryAllSupportedHealthChecksResponse(VsanClusterHealthTest[] VsanQueryAllSupportedHealthChecksResponse1) {
            this.VsanQueryAllSupportedHealthChecksResponse1 = VsanQueryAllSupportedHealthChecksResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcClusterGetHclInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcClusterGetHclInfoRequestType VsanVcClusterGetHclInfo;
        
        public VsanVcClusterGetHclInfoRequest() {
        }
        
        public VsanVcClusterGetHclInfoRequest(VsanVcClusterGetHclInfoRequestType VsanVcClusterGetHclInfo) {
            this.VsanVcClusterGetHclInfo = VsanVcClusterGetHclInfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVcClusterGetHclInfoResponse {
        
        private VsanClusterHclInfo returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanClusterHclInfo returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcClusterGetHclInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcClusterGetHclInfoResponse VsanVcClusterGetHclInfoResponse;
        
        public VsanVcClusterGetHclInfoResponse1() {
        }
        
        public VsanVcClusterGetHclInfoResponse1(VsanVcClusterGetHclInfoResponse VsanVcClusterGetHclInfoResponse) {
            this.VsanVcClusterGetHclInfoResponse = VsanVcClusterGetHclInfoResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryAttachToSrHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryAttachToSrHistoryRequestType VsanQueryAttachToSrHistory;
        
        public VsanQueryAttachToSrHistoryRequest() {
        }
        
        public VsanQueryAttachToSrHistoryRequest(VsanQueryAttachToSrHistoryRequestType VsanQueryAttachToSrHistory) {
            this.VsanQueryAttachToSrHistory = VsanQueryAttachToSrHistory;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryAttachToSrHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanQueryAttachToSrHistoryResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanAttachToSrOperation[] VsanQueryAttachToSrHistoryResponse1;
        
        public VsanQueryAttachToSrHistoryResponse() {
        }
        
        public VsanQueryAttachToSrHistoryResponse(VsanAttachToSrOperation[] VsanQueryAttachToSrHistoryResponse1) {
            this.VsanQueryAttachToSrHistoryResponse1 = VsanQueryAttachToSrHistoryResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanRebalanceClusterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanRebalanceClusterRequestType VsanRebalanceCluster;
        
        public VsanRebalanceClusterRequest() {
        }
        
        public VsanRebalanceClusterRequest(VsanRebalanceClusterRequestType VsanRebalanceCluster) {
            this.VsanRebalanceCluster = VsanRebalanceCluster;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanRebalanceClusterResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanRebalanceClusterResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanRebalanceClusterResponse VsanRebalanceClusterResponse;
        
        public VsanRebalanceClusterResponse1() {
        }
        
        public VsanRebalanceClusterResponse1(VsanRebalanceClusterResponse VsanRebalanceClusterResponse) {
            this.VsanRebalanceClusterResponse = VsanRebalanceClusterResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcClusterRunVmdkLoadTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcClusterRunVmdkLoadTestRequestType VsanVcClusterRunVmdkLoadTest;
        
        public VsanVcClusterRunVmdkLoadTestRequest() {
        }
        
        public VsanVcClusterRunVmdkLoadTestRequest(VsanVcClusterRunVmdkLoadTestRequestType VsanVcClusterRunVmdkLoadTest) {
            this.VsanVcClusterRunVmdkLoadTest = VsanVcClusterRunVmdkLoadTest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVcClusterRunVmdkLoadTestResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcClusterRunVmdkLoadTestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcClusterRunVmdkLoadTestResponse VsanVcClusterRunVmdkLoadTestResponse;
        
        public VsanVcClusterRunVmdkLoadTestResponse1() {
        }
        
        public VsanVcClusterRunVmdkLoadTestResponse1(VsanVcClusterRunVmdkLoadTestResponse VsanVcClusterRunVmdkLoadTestResponse) {
            this.VsanVcClusterRunVmdkLoadTestResponse = VsanVcClusterRunVmdkLoadTestResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSendVsanTelemetryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSendVsanTelemetryRequestType VsanHealthSendVsanTelemetry;
        
        public VsanHealthSendVsanTelemetryRequest() {
        }
        
        public VsanHealthSendVsanTelemetryRequest(VsanHealthSendVsanTelemetryRequestType VsanHealthSendVsanTelemetry) {
            this.VsanHealthSendVsanTelemetry = VsanHealthSendVsanTelemetry;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthSendVsanTelemetryResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSendVsanTelemetryResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSendVsanTelemetryResponse VsanHealthSendVsanTelemetryResponse;
        
        public VsanHealthSendVsanTelemetryResponse1() {
        }
        
        public VsanHealthSendVsanTelemetryResponse1(VsanHealthSendVsanTelemetryResponse VsanHealthSendVsanTelemetryResponse) {
            this.VsanHealthSendVsanTelemetryResponse = VsanHealthSendVsanTelemetryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterNetworkPerfHistoryTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterNetworkPerfHistoryTestRequestType VsanQueryVcClusterNetworkPerfHistoryTest;
        
        public VsanQueryVcClusterNetworkPerfHistoryTestRequest() {
        }
        
        public VsanQueryVcClusterNetworkPerfHistoryTestRequest(VsanQueryVcClusterNetworkPerfHistoryTestRequestType VsanQueryVcClusterNetworkPerfHistoryTest) {
            this.VsanQueryVcClusterNetworkPerfHistoryTest = VsanQueryVcClusterNetworkPerfHistoryTest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterNetworkPerfHistoryTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanQueryVcClusterNetworkPerfHistoryTestResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanClusterNetworkLoadTestResult[] VsanQueryVcClusterNetworkPerfHistoryTestResponse1;
        
        public VsanQueryVcClusterNetworkPerfHistoryTestResponse() {
        }
        
        public VsanQueryVcClusterNetworkPerfHistoryTestResponse(VsanClusterNetworkLoadTestResult[] VsanQueryVcClusterNetworkPerfHistoryTestResponse1) {
            this.VsanQueryVcClusterNetworkPerfHistoryTestResponse1 = VsanQueryVcClusterNetworkPerfHistoryTestResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterHealthSummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterHealthSummaryRequestType VsanQueryVcClusterHealthSummary;
        
        public VsanQueryVcClusterHealthSummaryRequest() {
        }
        
        public VsanQueryVcClusterHealthSummaryRequest(VsanQueryVcClusterHealthSummaryRequestType VsanQueryVcClusterHealthSummary) {
            this.VsanQueryVcClusterHealthSummary = VsanQueryVcClusterHealthSummary;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanQueryVcClusterHealthSummaryResponse {
        
        private VsanClusterHealthSummary returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanClusterHealthSummary returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterHealthSummaryResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterHealthSummaryResponse VsanQueryVcClusterHealthSummaryResponse;
        
        public VsanQueryVcClusterHealthSummaryResponse1() {
        }
        
        public VsanQueryVcClusterHealthSummaryResponse1(VsanQueryVcClusterHealthSummaryResponse VsanQueryVcClusterHealthSummaryResponse) {
            this.VsanQueryVcClusterHealthSummaryResponse = VsanQueryVcClusterHealthSummaryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanStopRebalanceClusterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanStopRebalanceClusterRequestType VsanStopRebalanceCluster;
        
        public VsanStopRebalanceClusterRequest() {
        }
        
        public VsanStopRebalanceClusterRequest(VsanStopRebalanceClusterRequestType VsanStopRebalanceCluster) {
            this.VsanStopRebalanceCluster = VsanStopRebalanceCluster;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanStopRebalanceClusterResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanStopRebalanceClusterResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanStopRebalanceClusterResponse VsanStopRebalanceClusterResponse;
        
        public VsanStopRebalanceClusterResponse1() {
        }
        
        public VsanStopRebalanceClusterResponse1(VsanStopRebalanceClusterResponse VsanStopRebalanceClusterResponse) {
            this.VsanStopRebalanceClusterResponse = VsanStopRebalanceClusterResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthQueryVsanClusterHealthConfigRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthQueryVsanClusterHealthConfigRequestType VsanHealthQueryVsanClusterHealthConfig;
        
        public VsanHealthQueryVsanClusterHealthConfigRequest() {
        }
        
        public VsanHealthQueryVsanClusterHealthConfigRequest(VsanHealthQueryVsanClusterHealthConfigRequestType VsanHealthQueryVsanClusterHealthConfig) {
            this.VsanHealthQueryVsanClusterHealthConfig = VsanHealthQueryVsanClusterHealthConfig;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthQueryVsanClusterHealthConfigResponse {
        
        private VsanClusterHealthConfigs returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanClusterHealthConfigs returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthQueryVsanClusterHealthConfigResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthQueryVsanClusterHealthConfigResponse VsanHealthQueryVsanClusterHealthConfigResponse;
        
        public VsanHealthQueryVsanClusterHealthConfigResponse1() {
        }
        
        public VsanHealthQueryVsanClusterHealthConfigResponse1(VsanHealthQueryVsanClusterHealthConfigResponse VsanHealthQueryVsanClusterHealthConfigResponse) {
            this.VsanHealthQueryVsanClusterHealthConfigResponse = VsanHealthQueryVsanClusterHealthConfigResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanAttachVsanSupportBundleToSrRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanAttachVsanSupportBundleToSrRequestType VsanAttachVsanSupportBundleToSr;
        
        public VsanAttachVsanSupportBundleToSrRequest() {
        }
        
        public VsanAttachVsanSupportBundleToSrRequest(VsanAttachVsanSupportBundleToSrRequestType VsanAttachVsanSupportBundleToSr) {
            this.VsanAttachVsanSupportBundleToSr = VsanAttachVsanSupportBundleToSr;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanAttachVsanSupportBundleToSrResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanAttachVsanSupportBundleToSrResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanAttachVsanSupportBundleToSrResponse VsanAttachVsanSupportBundleToSrResponse;
        
        public VsanAttachVsanSupportBundleToSrResponse1() {
        }
        
        public VsanAttachVsanSupportBundleToSrResponse1(VsanAttachVsanSupportBundleToSrResponse VsanAttachVsanSupportBundleToSrResponse) {
            this.VsanAttachVsanSupportBundleToSrResponse = VsanAttachVsanSupportBundleToSrResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanDownloadHclFile_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanDownloadHclFile_TaskRequestType VsanDownloadHclFile_Task;
        
        public VsanDownloadHclFile_TaskRequest() {
        }
        
        public VsanDownloadHclFile_TaskRequest(VsanDownloadHclFile_TaskRequestType VsanDownloadHclFile_Task) {
            this.VsanDownloadHclFile_Task = VsanDownloadHclFile_Task;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanDownloadHclFile_TaskResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanDownloadHclFile_TaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanDownloadHclFile_TaskResponse VsanDownloadHclFile_TaskResponse;
        
        public VsanDownloadHclFile_TaskResponse1() {
        }
        
        public VsanDownloadHclFile_TaskResponse1(VsanDownloadHclFile_TaskResponse VsanDownloadHclFile_TaskResponse) {
            this.VsanDownloadHclFile_TaskResponse = VsanDownloadHclFile_TaskResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterVmdkWorkloadTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVcClusterVmdkWorkloadTypesRequestType VsanQueryVcClusterVmdkWorkloadTypes;
        
        public VsanQueryVcClusterVmdkWorkloadTypesRequest() {
        }
        
        public VsanQueryVcClusterVmdkWorkloadTypesRequest(VsanQueryVcClusterVmdkWorkloadTypesRequestType VsanQueryVcClusterVmdkWorkloadTypes) {
            this.VsanQueryVcClusterVmdkWorkloadTypes = VsanQueryVcClusterVmdkWorkloadTypes;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVcClusterVmdkWorkloadTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanQueryVcClusterVmdkWorkloadTypesResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanStorageWorkloadType[] VsanQueryVcClusterVmdkWorkloadTypesResponse1;
        
        public VsanQueryVcClusterVmdkWorkloadTypesResponse() {
        }
        
        public VsanQueryVcClusterVmdkWorkloadTypesResponse(VsanStorageWorkloadType[] VsanQueryVcClusterVmdkWorkloadTypesResponse1) {
            this.VsanQueryVcClusterVmdkWorkloadTypesResponse1 = VsanQueryVcClusterVmdkWorkloadTypesResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSetVsanClusterSilentChecksRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSetVsanClusterSilentChecksRequestType VsanHealthSetVsanClusterSilentChecks;
        
        public VsanHealthSetVsanClusterSilentChecksRequest() {
        }
        
        public VsanHealthSetVsanClusterSilentChecksRequest(VsanHealthSetVsanClusterSilentChecksRequestType VsanHealthSetVsanClusterSilentChecks) {
            this.VsanHealthSetVsanClusterSilentChecks = VsanHealthSetVsanClusterSilentChecks;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthSetVsanClusterSilentChecksResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSetVsanClusterSilentChecksResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSetVsanClusterSilentChecksResponse VsanHealthSetVsanClusterSilentChecksResponse;
        
        public VsanHealthSetVsanClusterSilentChecksResponse1() {
        }
        
        public VsanHealthSetVsanClusterSilentChecksResponse1(VsanHealthSetVsanClusterSilentChecksResponse VsanHealthSetVsanClusterSilentChecksResponse) {
            this.VsanHealthSetVsanClusterSilentChecksResponse = VsanHealthSetVsanClusterSilentChecksResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcClusterQueryVerifyHealthSystemVersionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcClusterQueryVerifyHealthSystemVersionsRequestType VsanVcClusterQueryVerifyHealthSystemVersions;
        
        public VsanVcClusterQueryVerifyHealthSystemVersionsRequest() {
        }
        
        public VsanVcClusterQueryVerifyHealthSystemVersionsRequest(VsanVcClusterQueryVerifyHealthSystemVersionsRequestType VsanVcClusterQueryVerifyHealthSystemVersions) {
            this.VsanVcClusterQueryVerifyHealthSystemVersions = VsanVcClusterQueryVerifyHealthSystemVersions;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVcClusterQueryVerifyHealthSystemVersionsResponse {
        
        private VsanClusterHealthSystemVersionResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanClusterHealthSystemVersionResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVcClusterQueryVerifyHealthSystemVersionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVcClusterQueryVerifyHealthSystemVersionsResponse VsanVcClusterQueryVerifyHealthSystemVersionsResponse;
        
        public VsanVcClusterQueryVerifyHealthSystemVersionsResponse1() {
        }
        
        public VsanVcClusterQueryVerifyHealthSystemVersionsResponse1(VsanVcClusterQueryVerifyHealthSystemVersionsResponse VsanVcClusterQueryVerifyHealthSystemVersionsResponse) {
            this.VsanVcClusterQueryVerifyHealthSystemVersionsResponse = VsanVcClusterQueryVerifyHealthSystemVersionsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSetVsanClusterTelemetryConfigRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSetVsanClusterTelemetryConfigRequestType VsanHealthSetVsanClusterTelemetryConfig;
        
        public VsanHealthSetVsanClusterTelemetryConfigRequest() {
        }
        
        public VsanHealthSetVsanClusterTelemetryConfigRequest(VsanHealthSetVsanClusterTelemetryConfigRequestType VsanHealthSetVsanClusterTelemetryConfig) {
            this.VsanHealthSetVsanClusterTelemetryConfig = VsanHealthSetVsanClusterTelemetryConfig;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthSetVsanClusterTelemetryConfigResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSetVsanClusterTelemetryConfigResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSetVsanClusterTelemetryConfigResponse VsanHealthSetVsanClusterTelemetryConfigResponse;
        
        public VsanHealthSetVsanClusterTelemetryConfigResponse1() {
        }
        
        public VsanHealthSetVsanClusterTelemetryConfigResponse1(VsanHealthSetVsanClusterTelemetryConfigResponse VsanHealthSetVsanClusterTelemetryConfigResponse) {
            this.VsanHealthSetVsanClusterTelemetryConfigResponse = VsanHealthSetVsanClusterTelemetryConfigResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthIsRebalanceRunningRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthIsRebalanceRunningRequestType VsanHealthIsRebalanceRunning;
        
        public VsanHealthIsRebalanceRunningRequest() {
        }
        
        public VsanHealthIsRebalanceRunningRequest(VsanHealthIsRebalanceRunningRequestType VsanHealthIsRebalanceRunning) {
            this.VsanHealthIsRebalanceRunning = VsanHealthIsRebalanceRunning;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthIsRebalanceRunningResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthIsRebalanceRunningResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthIsRebalanceRunningResponse VsanHealthIsRebalanceRunningResponse;
        
        public VsanHealthIsRebalanceRunningResponse1() {
        }
        
        public VsanHealthIsRebalanceRunningResponse1(VsanHealthIsRebalanceRunningResponse VsanHealthIsRebalanceRunningResponse) {
            this.VsanHealthIsRebalanceRunningResponse = VsanHealthIsRebalanceRunningResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSetVsanClusterHealthCheckIntervalRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSetVsanClusterHealthCheckIntervalRequestType VsanHealthSetVsanClusterHealthCheckInterval;
        
        public VsanHealthSetVsanClusterHealthCheckIntervalRequest() {
        }
        
        public VsanHealthSetVsanClusterHealthCheckIntervalRequest(VsanHealthSetVsanClusterHealthCheckIntervalRequestType VsanHealthSetVsanClusterHealthCheckInterval) {
            this.VsanHealthSetVsanClusterHealthCheckInterval = VsanHealthSetVsanClusterHealthCheckInterval;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHealthSetVsanClusterHealthCheckIntervalResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHealthSetVsanClusterHealthCheckIntervalResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHealthSetVsanClusterHealthCheckIntervalResponse VsanHealthSetVsanClusterHealthCheckIntervalResponse;
        
        public VsanHealthSetVsanClusterHealthCheckIntervalResponse1() {
        }
        
        public VsanHealthSetVsanClusterHealthCheckIntervalResponse1(VsanHealthSetVsanClusterHealthCheckIntervalResponse VsanHealthSetVsanClusterHealthCheckIntervalResponse) {
            this.VsanHealthSetVsanClusterHealthCheckIntervalResponse = VsanHealthSetVsanClusterHealthCheckIntervalResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitializeDiskMappingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public InitializeDiskMappingsRequestType InitializeDiskMappings;
        
        public InitializeDiskMappingsRequest() {
        }
        
        public InitializeDiskMappingsRequest(InitializeDiskMappingsRequestType InitializeDiskMappings) {
            this.InitializeDiskMappings = InitializeDiskMappings;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class InitializeDiskMappingsResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitializeDiskMappingsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public InitializeDiskMappingsResponse InitializeDiskMappingsResponse;
        
        public InitializeDiskMappingsResponse1() {
        }
        
        public InitializeDiskMappingsResponse1(InitializeDiskMappingsResponse InitializeDiskMappingsResponse) {
            this.InitializeDiskMappingsResponse = InitializeDiskMappingsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveAllFlashCapabilitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public RetrieveAllFlashCapabilitiesRequestType RetrieveAllFlashCapabilities;
        
        public RetrieveAllFlashCapabilitiesRequest() {
        }
        
        public RetrieveAllFlashCapabilitiesRequest(RetrieveAllFlashCapabilitiesRequestType RetrieveAllFlashCapabilities) {
            this.RetrieveAllFlashCapabilities = RetrieveAllFlashCapabilities;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveAllFlashCapabilitiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveAllFlashCapabilitiesResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VimVsanHostVsanHostCapability[] RetrieveAllFlashCapabilitiesResponse1;
        
        public RetrieveAllFlashCapabilitiesResponse() {
        }
        
        public RetrieveAllFlashCapabilitiesResponse(VimVsanHostVsanHostCapability[] RetrieveAllFlashCapabilitiesResponse1) {
            this.RetrieveAllFlashCapabilitiesResponse1 = RetrieveAllFlashCapabilitiesResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryDiskMappingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public QueryDiskMappingsRequestType QueryDiskMappings;
        
        public QueryDiskMappingsRequest() {
        }
        
        public QueryDiskMappingsRequest(QueryDiskMappingsRequestType QueryDiskMappings) {
            this.QueryDiskMappings = QueryDiskMappings;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryDiskMappingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryDiskMappingsResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VimVsanHostDiskMapInfoEx[] QueryDiskMappingsResponse1;
        
        public QueryDiskMappingsResponse() {
        }
        
        public QueryDiskMappingsResponse(VimVsanHostDiskMapInfoEx[] QueryDiskMappingsResponse1) {
            this.QueryDiskMappingsResponse1 = QueryDiskMappingsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcIsWitnessHostRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcIsWitnessHostRequestType VSANVcIsWitnessHost;
        
        public VSANVcIsWitnessHostRequest() {
        }
        
        public VSANVcIsWitnessHostRequest(VSANVcIsWitnessHostRequestType VSANVcIsWitnessHost) {
            this.VSANVcIsWitnessHost = VSANVcIsWitnessHost;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VSANVcIsWitnessHostResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcIsWitnessHostResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcIsWitnessHostResponse VSANVcIsWitnessHostResponse;
        
        public VSANVcIsWitnessHostResponse1() {
        }
        
        public VSANVcIsWitnessHostResponse1(VSANVcIsWitnessHostResponse VSANVcIsWitnessHostResponse) {
            this.VSANVcIsWitnessHostResponse = VSANVcIsWitnessHostResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcSetPreferredFaultDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcSetPreferredFaultDomainRequestType VSANVcSetPreferredFaultDomain;
        
        public VSANVcSetPreferredFaultDomainRequest() {
        }
        
        public VSANVcSetPreferredFaultDomainRequest(VSANVcSetPreferredFaultDomainRequestType VSANVcSetPreferredFaultDomain) {
            this.VSANVcSetPreferredFaultDomain = VSANVcSetPreferredFaultDomain;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VSANVcSetPreferredFaultDomainResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcSetPreferredFaultDomainResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcSetPreferredFaultDomainResponse VSANVcSetPreferredFaultDomainResponse;
        
        public VSANVcSetPreferredFaultDomainResponse1() {
        }
        
        public VSANVcSetPreferredFaultDomainResponse1(VSANVcSetPreferredFaultDomainResponse VSANVcSetPreferredFaultDomainResponse) {
            this.VSANVcSetPreferredFaultDomainResponse = VSANVcSetPreferredFaultDomainResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcGetPreferredFaultDomainRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcGetPreferredFaultDomainRequestType VSANVcGetPreferredFaultDomain;
        
        public VSANVcGetPreferredFaultDomainRequest() {
        }
        
        public VSANVcGetPreferredFaultDomainRequest(VSANVcGetPreferredFaultDomainRequestType VSANVcGetPreferredFaultDomain) {
            this.VSANVcGetPreferredFaultDomain = VSANVcGetPreferredFaultDomain;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VSANVcGetPreferredFaultDomainResponse {
        
        private VimClusterVSANPreferredFaultDomainInfo returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VimClusterVSANPreferredFaultDomainInfo returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcGetPreferredFaultDomainResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcGetPreferredFaultDomainResponse VSANVcGetPreferredFaultDomainResponse;
        
        public VSANVcGetPreferredFaultDomainResponse1() {
        }
        
        public VSANVcGetPreferredFaultDomainResponse1(VSANVcGetPreferredFaultDomainResponse VSANVcGetPreferredFaultDomainResponse) {
            this.VSANVcGetPreferredFaultDomainResponse = VSANVcGetPreferredFaultDomainResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANIsWitnessVirtualApplianceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANIsWitnessVirtualApplianceRequestType VSANIsWitnessVirtualAppliance;
        
        public VSANIsWitnessVirtualApplianceRequest() {
        }
        
        public VSANIsWitnessVirtualApplianceRequest(VSANIsWitnessVirtualApplianceRequestType VSANIsWitnessVirtualAppliance) {
            this.VSANIsWitnessVirtualAppliance = VSANIsWitnessVirtualAppliance;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANIsWitnessVirtualApplianceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VSANIsWitnessVirtualApplianceResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanHostVirtualApplianceInfo[] VSANIsWitnessVirtualApplianceResponse1;
        
        public VSANIsWitnessVirtualApplianceResponse() {
        }
        
        public VSANIsWitnessVirtualApplianceResponse(VsanHostVirtualApplianceInfo[] VSANIsWitnessVirtualApplianceResponse1) {
            this.VSANIsWitnessVirtualApplianceResponse1 = VSANIsWitnessVirtualApplianceResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcGetWitnessHostsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcGetWitnessHostsRequestType VSANVcGetWitnessHosts;
        
        public VSANVcGetWitnessHostsRequest() {
        }
        
        public VSANVcGetWitnessHostsRequest(VSANVcGetWitnessHostsRequestType VSANVcGetWitnessHosts) {
            this.VSANVcGetWitnessHosts = VSANVcGetWitnessHosts;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcGetWitnessHostsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VSANVcGetWitnessHostsResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VimClusterVSANWitnessHostInfo[] VSANVcGetWitnessHostsResponse1;
        
        public VSANVcGetWitnessHostsResponse() {
        }
        
        public VSANVcGetWitnessHostsResponse(VimClusterVSANWitnessHostInfo[] VSANVcGetWitnessHostsResponse1) {
            this.VSANVcGetWitnessHostsResponse1 = VSANVcGetWitnessHostsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcRetrieveStretchedClusterVcCapabilityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcRetrieveStretchedClusterVcCapabilityRequestType VSANVcRetrieveStretchedClusterVcCapability;
        
        public VSANVcRetrieveStretchedClusterVcCapabilityRequest() {
        }
        
        public VSANVcRetrieveStretchedClusterVcCapabilityRequest(VSANVcRetrieveStretchedClusterVcCapabilityRequestType VSANVcRetrieveStretchedClusterVcCapability) {
            this.VSANVcRetrieveStretchedClusterVcCapability = VSANVcRetrieveStretchedClusterVcCapability;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcRetrieveStretchedClusterVcCapabilityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VSANVcRetrieveStretchedClusterVcCapabilityResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VimClusterVSANStretchedClusterCapability[] VSANVcRetrieveStretchedClusterVcCapabilityResponse1;
        
        public VSANVcRetrieveStretchedClusterVcCapabilityResponse() {
        }
        
        public VSANVcRetrieveStretchedClusterVcCapabilityResponse(VimClusterVSANStretchedClusterCapability[] VSANVcRetrieveStretchedClusterVcCapabilityResponse1) {
            this.VSANVcRetrieveStretchedClusterVcCapabilityResponse1 = VSANVcRetrieveStretchedClusterVcCapabilityResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcConvertToStretchedClusterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcConvertToStretchedClusterRequestType VSANVcConvertToStretchedCluster;
        
        public VSANVcConvertToStretchedClusterRequest() {
        }
        
        public VSANVcConvertToStretchedClusterRequest(VSANVcConvertToStretchedClusterRequestType VSANVcConvertToStretchedCluster) {
            this.VSANVcConvertToStretchedCluster = VSANVcConvertToStretchedCluster;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VSANVcConvertToStretchedClusterResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcConvertToStretchedClusterResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcConvertToStretchedClusterResponse VSANVcConvertToStretchedClusterResponse;
        
        public VSANVcConvertToStretchedClusterResponse1() {
        }
        
        public VSANVcConvertToStretchedClusterResponse1(VSANVcConvertToStretchedClusterResponse VSANVcConvertToStretchedClusterResponse) {
            this.VSANVcConvertToStretchedClusterResponse = VSANVcConvertToStretchedClusterResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcRemoveWitnessHostRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcRemoveWitnessHostRequestType VSANVcRemoveWitnessHost;
        
        public VSANVcRemoveWitnessHostRequest() {
        }
        
        public VSANVcRemoveWitnessHostRequest(VSANVcRemoveWitnessHostRequestType VSANVcRemoveWitnessHost) {
            this.VSANVcRemoveWitnessHost = VSANVcRemoveWitnessHost;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VSANVcRemoveWitnessHostResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VSANVcRemoveWitnessHostResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VSANVcRemoveWitnessHostResponse VSANVcRemoveWitnessHostResponse;
        
        public VSANVcRemoveWitnessHostResponse1() {
        }
        
        public VSANVcRemoveWitnessHostResponse1(VSANVcRemoveWitnessHostResponse VSANVcRemoveWitnessHostResponse) {
            this.VSANVcRemoveWitnessHostResponse = VSANVcRemoveWitnessHostResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryAdvCfgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryAdvCfgRequestType VsanHostQueryAdvCfg;
        
        public VsanHostQueryAdvCfgRequest() {
        }
        
        public VsanHostQueryAdvCfgRequest(VsanHostQueryAdvCfgRequestType VsanHostQueryAdvCfg) {
            this.VsanHostQueryAdvCfg = VsanHostQueryAdvCfg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryAdvCfgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanHostQueryAdvCfgResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public OptionValue[] VsanHostQueryAdvCfgResponse1;
        
        public VsanHostQueryAdvCfgResponse() {
        }
        
        public VsanHostQueryAdvCfgResponse(OptionValue[] VsanHostQueryAdvCfgResponse1) {
            this.VsanHostQueryAdvCfgResponse1 = VsanHostQueryAdvCfgResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryRunIperfClientRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryRunIperfClientRequestType VsanHostQueryRunIperfClient;
        
        public VsanHostQueryRunIperfClientRequest() {
        }
        
        public VsanHostQueryRunIperfClientRequest(VsanHostQueryRunIperfClientRequestType VsanHostQueryRunIperfClient) {
            this.VsanHostQueryRunIperfClient = VsanHostQueryRunIperfClient;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostQueryRunIperfClientResponse {
        
        private VsanNetworkLoadTestResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanNetworkLoadTestResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryRunIperfClientResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryRunIperfClientResponse VsanHostQueryRunIperfClientResponse;
        
        public VsanHostQueryRunIperfClientResponse1() {
        }
        
        public VsanHostQueryRunIperfClientResponse1(VsanHostQueryRunIperfClientResponse VsanHostQueryRunIperfClientResponse) {
            this.VsanHostQueryRunIperfClientResponse = VsanHostQueryRunIperfClientResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryObjectHealthSummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryObjectHealthSummaryRequestType VsanHostQueryObjectHealthSummary;
        
        public VsanHostQueryObjectHealthSummaryRequest() {
        }
        
        public VsanHostQueryObjectHealthSummaryRequest(VsanHostQueryObjectHealthSummaryRequestType VsanHostQueryObjectHealthSummary) {
            this.VsanHostQueryObjectHealthSummary = VsanHostQueryObjectHealthSummary;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostQueryObjectHealthSummaryResponse {
        
        private VsanObjectOverallHealth returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanObjectOverallHealth returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryObjectHealthSummaryResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryObjectHealthSummaryResponse VsanHostQueryObjectHealthSummaryResponse;
        
        public VsanHostQueryObjectHealthSummaryResponse1() {
        }
        
        public VsanHostQueryObjectHealthSummaryResponse1(VsanHostQueryObjectHealthSummaryResponse VsanHostQueryObjectHealthSummaryResponse) {
            this.VsanHostQueryObjectHealthSummaryResponse = VsanHostQueryObjectHealthSummaryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanStopProactiveRebalanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanStopProactiveRebalanceRequestType VsanStopProactiveRebalance;
        
        public VsanStopProactiveRebalanceRequest() {
        }
        
        public VsanStopProactiveRebalanceRequest(VsanStopProactiveRebalanceRequestType VsanStopProactiveRebalance) {
            this.VsanStopProactiveRebalance = VsanStopProactiveRebalance;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanStopProactiveRebalanceResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanStopProactiveRebalanceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanStopProactiveRebalanceResponse VsanStopProactiveRebalanceResponse;
        
        public VsanStopProactiveRebalanceResponse1() {
        }
        
        public VsanStopProactiveRebalanceResponse1(VsanStopProactiveRebalanceResponse VsanStopProactiveRebalanceResponse) {
            this.VsanStopProactiveRebalanceResponse = VsanStopProactiveRebalanceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostClomdLivenessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostClomdLivenessRequestType VsanHostClomdLiveness;
        
        public VsanHostClomdLivenessRequest() {
        }
        
        public VsanHostClomdLivenessRequest(VsanHostClomdLivenessRequestType VsanHostClomdLiveness) {
            this.VsanHostClomdLiveness = VsanHostClomdLiveness;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostClomdLivenessResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostClomdLivenessResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostClomdLivenessResponse VsanHostClomdLivenessResponse;
        
        public VsanHostClomdLivenessResponse1() {
        }
        
        public VsanHostClomdLivenessResponse1(VsanHostClomdLivenessResponse VsanHostClomdLivenessResponse) {
            this.VsanHostClomdLivenessResponse = VsanHostClomdLivenessResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostRepairImmediateObjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostRepairImmediateObjectsRequestType VsanHostRepairImmediateObjects;
        
        public VsanHostRepairImmediateObjectsRequest() {
        }
        
        public VsanHostRepairImmediateObjectsRequest(VsanHostRepairImmediateObjectsRequestType VsanHostRepairImmediateObjects) {
            this.VsanHostRepairImmediateObjects = VsanHostRepairImmediateObjects;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostRepairImmediateObjectsResponse {
        
        private VsanRepairObjectsResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanRepairObjectsResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostRepairImmediateObjectsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostRepairImmediateObjectsResponse VsanHostRepairImmediateObjectsResponse;
        
        public VsanHostRepairImmediateObjectsResponse1() {
        }
        
        public VsanHostRepairImmediateObjectsResponse1(VsanHostRepairImmediateObjectsResponse VsanHostRepairImmediateObjectsResponse) {
            this.VsanHostRepairImmediateObjectsResponse = VsanHostRepairImmediateObjectsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryVerifyNetworkSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryVerifyNetworkSettingsRequestType VsanHostQueryVerifyNetworkSettings;
        
        public VsanHostQueryVerifyNetworkSettingsRequest() {
        }
        
        public VsanHostQueryVerifyNetworkSettingsRequest(VsanHostQueryVerifyNetworkSettingsRequestType VsanHostQueryVerifyNetworkSettings) {
            this.VsanHostQueryVerifyNetworkSettings = VsanHostQueryVerifyNetworkSettings;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostQueryVerifyNetworkSettingsResponse {
        
        private VsanNetworkHealthResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanNetworkHealthResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryVerifyNetworkSettingsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryVerifyNetworkSettingsResponse VsanHostQueryVerifyNetworkSettingsResponse;
        
        public VsanHostQueryVerifyNetworkSettingsResponse1() {
        }
        
        public VsanHostQueryVerifyNetworkSettingsResponse1(VsanHostQueryVerifyNetworkSettingsResponse VsanHostQueryVerifyNetworkSettingsResponse) {
            this.VsanHostQueryVerifyNetworkSettingsResponse = VsanHostQueryVerifyNetworkSettingsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostCleanupVmdkLoadTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostCleanupVmdkLoadTestRequestType VsanHostCleanupVmdkLoadTest;
        
        public VsanHostCleanupVmdkLoadTestRequest() {
        }
        
        public VsanHostCleanupVmdkLoadTestRequest(VsanHostCleanupVmdkLoadTestRequestType VsanHostCleanupVmdkLoadTest) {
            this.VsanHostCleanupVmdkLoadTest = VsanHostCleanupVmdkLoadTest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostCleanupVmdkLoadTestResponse {
        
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostCleanupVmdkLoadTestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostCleanupVmdkLoadTestResponse VsanHostCleanupVmdkLoadTestResponse;
        
        public VsanHostCleanupVmdkLoadTestResponse1() {
        }
        
        public VsanHostCleanupVmdkLoadTestResponse1(VsanHostCleanupVmdkLoadTestResponse VsanHostCleanupVmdkLoadTestResponse) {
            this.VsanHostCleanupVmdkLoadTestResponse = VsanHostCleanupVmdkLoadTestResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanGetHclInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanGetHclInfoRequestType VsanGetHclInfo;
        
        public VsanGetHclInfoRequest() {
        }
        
        public VsanGetHclInfoRequest(VsanGetHclInfoRequestType VsanGetHclInfo) {
            this.VsanGetHclInfo = VsanGetHclInfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanGetHclInfoResponse {
        
        private VsanHostHclInfo returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanHostHclInfo returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanGetHclInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanGetHclInfoResponse VsanGetHclInfoResponse;
        
        public VsanGetHclInfoResponse1() {
        }
        
        public VsanGetHclInfoResponse1(VsanGetHclInfoResponse VsanGetHclInfoResponse) {
            this.VsanGetHclInfoResponse = VsanGetHclInfoResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryEncryptionHealthSummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryEncryptionHealthSummaryRequestType VsanHostQueryEncryptionHealthSummary;
        
        public VsanHostQueryEncryptionHealthSummaryRequest() {
        }
        
        public VsanHostQueryEncryptionHealthSummaryRequest(VsanHostQueryEncryptionHealthSummaryRequestType VsanHostQueryEncryptionHealthSummary) {
            this.VsanHostQueryEncryptionHealthSummary = VsanHostQueryEncryptionHealthSummary;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostQueryEncryptionHealthSummaryResponse {
        
        private VsanEncryptionHealthSummary returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanEncryptionHealthSummary returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryEncryptionHealthSummaryResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryEncryptionHealthSummaryResponse VsanHostQueryEncryptionHealthSummaryResponse;
        
        public VsanHostQueryEncryptionHealthSummaryResponse1() {
        }
        
        public VsanHostQueryEncryptionHealthSummaryResponse1(VsanHostQueryEncryptionHealthSummaryResponse VsanHostQueryEncryptionHealthSummaryResponse) {
            this.VsanHostQueryEncryptionHealthSummaryResponse = VsanHostQueryEncryptionHealthSummaryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanFlashScsiControllerFirmware_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanFlashScsiControllerFirmware_TaskRequestType VsanFlashScsiControllerFirmware_Task;
        
        public VsanFlashScsiControllerFirmware_TaskRequest() {
        }
        
        public VsanFlashScsiControllerFirmware_TaskRequest(VsanFlashScsiControllerFirmware_TaskRequestType VsanFlashScsiControllerFirmware_Task) {
            this.VsanFlashScsiControllerFirmware_Task = VsanFlashScsiControllerFirmware_Task;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanFlashScsiControllerFirmware_TaskResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanFlashScsiControllerFirmware_TaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanFlashScsiControllerFirmware_TaskResponse VsanFlashScsiControllerFirmware_TaskResponse;
        
        public VsanFlashScsiControllerFirmware_TaskResponse1() {
        }
        
        public VsanFlashScsiControllerFirmware_TaskResponse1(VsanFlashScsiControllerFirmware_TaskResponse VsanFlashScsiControllerFirmware_TaskResponse) {
            this.VsanFlashScsiControllerFirmware_TaskResponse = VsanFlashScsiControllerFirmware_TaskResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanWaitForVsanHealthGenerationIdChangeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanWaitForVsanHealthGenerationIdChangeRequestType VsanWaitForVsanHealthGenerationIdChange;
        
        public VsanWaitForVsanHealthGenerationIdChangeRequest() {
        }
        
        public VsanWaitForVsanHealthGenerationIdChangeRequest(VsanWaitForVsanHealthGenerationIdChangeRequestType VsanWaitForVsanHealthGenerationIdChange) {
            this.VsanWaitForVsanHealthGenerationIdChange = VsanWaitForVsanHealthGenerationIdChange;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanWaitForVsanHealthGenerationIdChangeResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanWaitForVsanHealthGenerationIdChangeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanWaitForVsanHealthGenerationIdChangeResponse VsanWaitForVsanHealthGenerationIdChangeResponse;
        
        public VsanWaitForVsanHealthGenerationIdChangeResponse1() {
        }
        
        public VsanWaitForVsanHealthGenerationIdChangeResponse1(VsanWaitForVsanHealthGenerationIdChangeResponse VsanWaitForVsanHealthGenerationIdChangeResponse) {
            this.VsanWaitForVsanHealthGenerationIdChangeResponse = VsanWaitForVsanHealthGenerationIdChangeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryHealthSystemVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryHealthSystemVersionRequestType VsanHostQueryHealthSystemVersion;
        
        public VsanHostQueryHealthSystemVersionRequest() {
        }
        
        public VsanHostQueryHealthSystemVersionRequest(VsanHostQueryHealthSystemVersionRequestType VsanHostQueryHealthSystemVersion) {
            this.VsanHostQueryHealthSystemVersion = VsanHostQueryHealthSystemVersion;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostQueryHealthSystemVersionResponse {
        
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryHealthSystemVersionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryHealthSystemVersionResponse VsanHostQueryHealthSystemVersionResponse;
        
        public VsanHostQueryHealthSystemVersionResponse1() {
        }
        
        public VsanHostQueryHealthSystemVersionResponse1(VsanHostQueryHealthSystemVersionResponse VsanHostQueryHealthSystemVersionResponse) {
            this.VsanHostQueryHealthSystemVersionResponse = VsanHostQueryHealthSystemVersionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanStartProactiveRebalanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanStartProactiveRebalanceRequestType VsanStartProactiveRebalance;
        
        public VsanStartProactiveRebalanceRequest() {
        }
        
        public VsanStartProactiveRebalanceRequest(VsanStartProactiveRebalanceRequestType VsanStartProactiveRebalance) {
            this.VsanStartProactiveRebalance = VsanStartProactiveRebalance;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanStartProactiveRebalanceResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanStartProactiveRebalanceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanStartProactiveRebalanceResponse VsanStartProactiveRebalanceResponse;
        
        public VsanStartProactiveRebalanceResponse1() {
        }
        
        public VsanStartProactiveRebalanceResponse1(VsanStartProactiveRebalanceResponse VsanStartProactiveRebalanceResponse) {
            this.VsanStartProactiveRebalanceResponse = VsanStartProactiveRebalanceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostRunVmdkLoadTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostRunVmdkLoadTestRequestType VsanHostRunVmdkLoadTest;
        
        public VsanHostRunVmdkLoadTestRequest() {
        }
        
        public VsanHostRunVmdkLoadTestRequest(VsanHostRunVmdkLoadTestRequestType VsanHostRunVmdkLoadTest) {
            this.VsanHostRunVmdkLoadTest = VsanHostRunVmdkLoadTest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostRunVmdkLoadTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanHostRunVmdkLoadTestResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanVmdkLoadTestResult[] VsanHostRunVmdkLoadTestResponse1;
        
        public VsanHostRunVmdkLoadTestResponse() {
        }
        
        public VsanHostRunVmdkLoadTestResponse(VsanVmdkLoadTestResult[] VsanHostRunVmdkLoadTestResponse1) {
            this.VsanHostRunVmdkLoadTestResponse1 = VsanHostRunVmdkLoadTestResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQuerySmartStatsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQuerySmartStatsRequestType VsanHostQuerySmartStats;
        
        public VsanHostQuerySmartStatsRequest() {
        }
        
        public VsanHostQuerySmartStatsRequest(VsanHostQuerySmartStatsRequestType VsanHostQuerySmartStats) {
            this.VsanHostQuerySmartStats = VsanHostQuerySmartStats;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostQuerySmartStatsResponse {
        
        private DynamicData returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DynamicData returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQuerySmartStatsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQuerySmartStatsResponse VsanHostQuerySmartStatsResponse;
        
        public VsanHostQuerySmartStatsResponse1() {
        }
        
        public VsanHostQuerySmartStatsResponse1(VsanHostQuerySmartStatsResponse VsanHostQuerySmartStatsResponse) {
            this.VsanHostQuerySmartStatsResponse = VsanHostQuerySmartStatsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanRetrievePropertiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanRetrievePropertiesRequestType VsanRetrieveProperties;
        
        public VsanRetrievePropertiesRequest() {
        }
        
        public VsanRetrievePropertiesRequest(VsanRetrievePropertiesRequestType VsanRetrieveProperties) {
            this.VsanRetrieveProperties = VsanRetrieveProperties;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanRetrievePropertiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanRetrievePropertiesResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public DynamicData[] VsanRetrievePropertiesResponse1;
        
        public VsanRetrievePropertiesResponse() {
        }
        
        public VsanRetrievePropertiesResponse(DynamicData[] VsanRetrievePropertiesResponse1) {
            this.VsanRetrievePropertiesResponse1 = VsanRetrievePropertiesResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerformOnlineHealthCheckRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerformOnlineHealthCheckRequestType VsanPerformOnlineHealthCheck;
        
        public VsanPerformOnlineHealthCheckRequest() {
        }
        
        public VsanPerformOnlineHealthCheckRequest(VsanPerformOnlineHealthCheckRequestType VsanPerformOnlineHealthCheck) {
            this.VsanPerformOnlineHealthCheck = VsanPerformOnlineHealthCheck;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerformOnlineHealthCheckResponse {
        
        private DynamicData returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DynamicData returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerformOnlineHealthCheckResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerformOnlineHealthCheckResponse VsanPerformOnlineHealthCheckResponse;
        
        public VsanPerformOnlineHealthCheckResponse1() {
        }
        
        public VsanPerformOnlineHealthCheckResponse1(VsanPerformOnlineHealthCheckResponse VsanPerformOnlineHealthCheckResponse) {
            this.VsanPerformOnlineHealthCheckResponse = VsanPerformOnlineHealthCheckResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PerformVsanUpgradeExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public PerformVsanUpgradeExRequestType PerformVsanUpgradeEx;
        
        public PerformVsanUpgradeExRequest() {
        }
        
        public PerformVsanUpgradeExRequest(PerformVsanUpgradeExRequestType PerformVsanUpgradeEx) {
            this.PerformVsanUpgradeEx = PerformVsanUpgradeEx;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class PerformVsanUpgradeExResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PerformVsanUpgradeExResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public PerformVsanUpgradeExResponse PerformVsanUpgradeExResponse;
        
        public PerformVsanUpgradeExResponse1() {
        }
        
        public PerformVsanUpgradeExResponse1(PerformVsanUpgradeExResponse PerformVsanUpgradeExResponse) {
            this.PerformVsanUpgradeExResponse = PerformVsanUpgradeExResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryUpgradeStatusExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryUpgradeStatusExRequestType VsanQueryUpgradeStatusEx;
        
        public VsanQueryUpgradeStatusExRequest() {
        }
        
        public VsanQueryUpgradeStatusExRequest(VsanQueryUpgradeStatusExRequestType VsanQueryUpgradeStatusEx) {
            this.VsanQueryUpgradeStatusEx = VsanQueryUpgradeStatusEx;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanQueryUpgradeStatusExResponse {
        
        private VsanUpgradeStatusEx returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanUpgradeStatusEx returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryUpgradeStatusExResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryUpgradeStatusExResponse VsanQueryUpgradeStatusExResponse;
        
        public VsanQueryUpgradeStatusExResponse1() {
        }
        
        public VsanQueryUpgradeStatusExResponse1(VsanQueryUpgradeStatusExResponse VsanQueryUpgradeStatusExResponse) {
            this.VsanQueryUpgradeStatusExResponse = VsanQueryUpgradeStatusExResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveSupportedVsanFormatVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public RetrieveSupportedVsanFormatVersionRequestType RetrieveSupportedVsanFormatVersion;
        
        public RetrieveSupportedVsanFormatVersionRequest() {
        }
        
        public RetrieveSupportedVsanFormatVersionRequest(RetrieveSupportedVsanFormatVersionRequestType RetrieveSupportedVsanFormatVersion) {
            this.RetrieveSupportedVsanFormatVersion = RetrieveSupportedVsanFormatVersion;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class RetrieveSupportedVsanFormatVersionResponse {
        
        private int returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveSupportedVsanFormatVersionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public RetrieveSupportedVsanFormatVersionResponse RetrieveSupportedVsanFormatVersionResponse;
        
        public RetrieveSupportedVsanFormatVersionResponse1() {
        }
        
        public RetrieveSupportedVsanFormatVersionResponse1(RetrieveSupportedVsanFormatVersionResponse RetrieveSupportedVsanFormatVersionResponse) {
            this.RetrieveSupportedVsanFormatVersionResponse = RetrieveSupportedVsanFormatVersionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PerformVsanUpgradePreflightCheckExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public PerformVsanUpgradePreflightCheckExRequestType PerformVsanUpgradePreflightCheckEx;
        
        public PerformVsanUpgradePreflightCheckExRequest() {
        }
        
        public PerformVsanUpgradePreflightCheckExRequest(PerformVsanUpgradePreflightCheckExRequestType PerformVsanUpgradePreflightCheckEx) {
            this.PerformVsanUpgradePreflightCheckEx = PerformVsanUpgradePreflightCheckEx;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class PerformVsanUpgradePreflightCheckExResponse {
        
        private VsanDiskFormatConversionCheckResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanDiskFormatConversionCheckResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PerformVsanUpgradePreflightCheckExResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public PerformVsanUpgradePreflightCheckExResponse PerformVsanUpgradePreflightCheckExResponse;
        
        public PerformVsanUpgradePreflightCheckExResponse1() {
        }
        
        public PerformVsanUpgradePreflightCheckExResponse1(PerformVsanUpgradePreflightCheckExResponse PerformVsanUpgradePreflightCheckExResponse) {
            this.PerformVsanUpgradePreflightCheckExResponse = PerformVsanUpgradePreflightCheckExResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PerformVsanUpgradePreflightAsyncCheck_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public PerformVsanUpgradePreflightAsyncCheck_TaskRequestType PerformVsanUpgradePreflightAsyncCheck_Task;
        
        public PerformVsanUpgradePreflightAsyncCheck_TaskRequest() {
        }
        
        public PerformVsanUpgradePreflightAsyncCheck_TaskRequest(PerformVsanUpgradePreflightAsyncCheck_TaskRequestType PerformVsanUpgradePreflightAsyncCheck_Task) {
            this.PerformVsanUpgradePreflightAsyncCheck_Task = PerformVsanUpgradePreflightAsyncCheck_Task;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class PerformVsanUpgradePreflightAsyncCheck_TaskResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PerformVsanUpgradePreflightAsyncCheck_TaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public PerformVsanUpgradePreflightAsyncCheck_TaskResponse PerformVsanUpgradePreflightAsyncCheck_TaskResponse;
        
        public PerformVsanUpgradePreflightAsyncCheck_TaskResponse1() {
        }
        
        public PerformVsanUpgradePreflightAsyncCheck_TaskResponse1(PerformVsanUpgradePreflightAsyncCheck_TaskResponse PerformVsanUpgradePreflightAsyncCheck_TaskResponse) {
            this.PerformVsanUpgradePreflightAsyncCheck_TaskResponse = PerformVsanUpgradePreflightAsyncCheck_TaskResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanGetCapabilitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanGetCapabilitiesRequestType VsanGetCapabilities;
        
        public VsanGetCapabilitiesRequest() {
        }
        
        public VsanGetCapabilitiesRequest(VsanGetCapabilitiesRequestType VsanGetCapabilities) {
            this.VsanGetCapabilities = VsanGetCapabilities;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanGetCapabilitiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanGetCapabilitiesResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public DynamicData[] VsanGetCapabilitiesResponse1;
        
        public VsanGetCapabilitiesResponse() {
        }
        
        public VsanGetCapabilitiesResponse(DynamicData[] VsanGetCapabilitiesResponse1) {
            this.VsanGetCapabilitiesResponse1 = VsanGetCapabilitiesResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterPhysicalDiskHealthSummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterPhysicalDiskHealthSummaryRequestType VsanQueryClusterPhysicalDiskHealthSummary;
        
        public VsanQueryClusterPhysicalDiskHealthSummaryRequest() {
        }
        
        public VsanQueryClusterPhysicalDiskHealthSummaryRequest(VsanQueryClusterPhysicalDiskHealthSummaryRequestType VsanQueryClusterPhysicalDiskHealthSummary) {
            this.VsanQueryClusterPhysicalDiskHealthSummary = VsanQueryClusterPhysicalDiskHealthSummary;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterPhysicalDiskHealthSummaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanQueryClusterPhysicalDiskHealthSummaryResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanPhysicalDiskHealthSummary[] VsanQueryClusterPhysicalDiskHealthSummaryResponse1;
        
        public VsanQueryClusterPhysicalDiskHealthSummaryResponse() {
        }
        
        public VsanQueryClusterPhysicalDiskHealthSummaryResponse(VsanPhysicalDiskHealthSummary[] VsanQueryClusterPhysicalDiskHealthSummaryResponse1) {
            this.VsanQueryClusterPhysicalDiskHealthSummaryResponse1 = VsanQueryClusterPhysicalDiskHealthSummaryResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterNetworkPerfTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterNetworkPerfTestRequestType VsanQueryClusterNetworkPerfTest;
        
        public VsanQueryClusterNetworkPerfTestRequest() {
        }
        
        public VsanQueryClusterNetworkPerfTestRequest(VsanQueryClusterNetworkPerfTestRequestType VsanQueryClusterNetworkPerfTest) {
            this.VsanQueryClusterNetworkPerfTest = VsanQueryClusterNetworkPerfTest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanQueryClusterNetworkPerfTestResponse {
        
        private VsanClusterNetworkLoadTestResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanClusterNetworkLoadTestResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterNetworkPerfTestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterNetworkPerfTestResponse VsanQueryClusterNetworkPerfTestResponse;
        
        public VsanQueryClusterNetworkPerfTestResponse1() {
        }
        
        public VsanQueryClusterNetworkPerfTestResponse1(VsanQueryClusterNetworkPerfTestResponse VsanQueryClusterNetworkPerfTestResponse) {
            this.VsanQueryClusterNetworkPerfTestResponse = VsanQueryClusterNetworkPerfTestResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterAdvCfgSyncRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterAdvCfgSyncRequestType VsanQueryClusterAdvCfgSync;
        
        public VsanQueryClusterAdvCfgSyncRequest() {
        }
        
        public VsanQueryClusterAdvCfgSyncRequest(VsanQueryClusterAdvCfgSyncRequestType VsanQueryClusterAdvCfgSync) {
            this.VsanQueryClusterAdvCfgSync = VsanQueryClusterAdvCfgSync;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanRepairClusterImmediateObjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanRepairClusterImmediateObjectsRequestType VsanRepairClusterImmediateObjects;
        
        public VsanRepairClusterImmediateObjectsRequest() {
        }
        
        public VsanRepairClusterImmediateObjectsRequest(VsanRepairClusterImmediateObjectsRequestType VsanRepairClusterImmediateObjects) {
            this.VsanRepairClusterImmediateObjects = VsanRepairClusterImmediateObjects;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanRepairClusterImmediateObjectsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanRepairClusterImmediateObjectsResponse VsanRepairClusterImmediateObjectsResponse;
        
        public VsanRepairClusterImmediateObjectsResponse1() {
        }
        
        public VsanRepairClusterImmediateObjectsResponse1(VsanRepairClusterImmediateObjectsResponse VsanRepairClusterImmediateObjectsResponse) {
            this.VsanRepairClusterImmediateObjectsResponse = VsanRepairClusterImmediateObjectsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVerifyClusterNetworkSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVerifyClusterNetworkSettingsRequestType VsanQueryVerifyClusterNetworkSettings;
        
        public VsanQueryVerifyClusterNetworkSettingsRequest() {
        }
        
        public VsanQueryVerifyClusterNetworkSettingsRequest(VsanQueryVerifyClusterNetworkSettingsRequestType VsanQueryVerifyClusterNetworkSettings) {
            this.VsanQueryVerifyClusterNetworkSettings = VsanQueryVerifyClusterNetworkSettings;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryVerifyClusterNetworkSettingsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryVerifyClusterNetworkSettingsResponse VsanQueryVerifyClusterNetworkSettingsResponse;
        
        public VsanQueryVerifyClusterNetworkSettingsResponse1() {
        }
        
        public VsanQueryVerifyClusterNetworkSettingsResponse1(VsanQueryVerifyClusterNetworkSettingsResponse VsanQueryVerifyClusterNetworkSettingsResponse) {
            this.VsanQueryVerifyClusterNetworkSettingsResponse = VsanQueryVerifyClusterNetworkSettingsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterCreateVmHealthTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterCreateVmHealthTestRequestType VsanQueryClusterCreateVmHealthTest;
        
        public VsanQueryClusterCreateVmHealthTestRequest() {
        }
        
        public VsanQueryClusterCreateVmHealthTestRequest(VsanQueryClusterCreateVmHealthTestRequestType VsanQueryClusterCreateVmHealthTest) {
            this.VsanQueryClusterCreateVmHealthTest = VsanQueryClusterCreateVmHealthTest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterCreateVmHealthTestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterCreateVmHealthTestResponse VsanQueryClusterCreateVmHealthTestResponse;
        
        public VsanQueryClusterCreateVmHealthTestResponse1() {
        }
        
        public VsanQueryClusterCreateVmHealthTestResponse1(VsanQueryClusterCreateVmHealthTestResponse VsanQueryClusterCreateVmHealthTestResponse) {
            this.VsanQueryClusterCreateVmHealthTestResponse = VsanQueryClusterCreateVmHealthTestResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterHealthSystemVersionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterHealthSystemVersionsRequestType VsanQueryClusterHealthSystemVersions;
        
        public VsanQueryClusterHealthSystemVersionsRequest() {
        }
        
        public VsanQueryClusterHealthSystemVersionsRequest(VsanQueryClusterHealthSystemVersionsRequestType VsanQueryClusterHealthSystemVersions) {
            this.VsanQueryClusterHealthSystemVersions = VsanQueryClusterHealthSystemVersions;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterHealthSystemVersionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterHealthSystemVersionsResponse VsanQueryClusterHealthSystemVersionsResponse;
        
        public VsanQueryClusterHealthSystemVersionsResponse1() {
        }
        
        public VsanQueryClusterHealthSystemVersionsResponse1(VsanQueryClusterHealthSystemVersionsResponse VsanQueryClusterHealthSystemVersionsResponse) {
            this.VsanQueryClusterHealthSystemVersionsResponse = VsanQueryClusterHealthSystemVersionsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanClusterGetHclInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanClusterGetHclInfoRequestType VsanClusterGetHclInfo;
        
        public VsanClusterGetHclInfoRequest() {
        }
        
        public VsanClusterGetHclInfoRequest(VsanClusterGetHclInfoRequestType VsanClusterGetHclInfo) {
            this.VsanClusterGetHclInfo = VsanClusterGetHclInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanClusterGetHclInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanClusterGetHclInfoResponse VsanClusterGetHclInfoResponse;
        
        public VsanClusterGetHclInfoResponse1() {
        }
        
        public VsanClusterGetHclInfoResponse1(VsanClusterGetHclInfoResponse VsanClusterGetHclInfoResponse) {
            this.VsanClusterGetHclInfoResponse = VsanClusterGetHclInfoResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterCheckLimitsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterCheckLimitsRequestType VsanQueryClusterCheckLimits;
        
        public VsanQueryClusterCheckLimitsRequest() {
        }
        
        public VsanQueryClusterCheckLimitsRequest(VsanQueryClusterCheckLimitsRequestType VsanQueryClusterCheckLimits) {
            this.VsanQueryClusterCheckLimits = VsanQueryClusterCheckLimits;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterCheckLimitsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterCheckLimitsResponse VsanQueryClusterCheckLimitsResponse;
        
        public VsanQueryClusterCheckLimitsResponse1() {
        }
        
        public VsanQueryClusterCheckLimitsResponse1(VsanQueryClusterCheckLimitsResponse VsanQueryClusterCheckLimitsResponse) {
            this.VsanQueryClusterCheckLimitsResponse = VsanQueryClusterCheckLimitsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterCaptureVsanPcapRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterCaptureVsanPcapRequestType VsanQueryClusterCaptureVsanPcap;
        
        public VsanQueryClusterCaptureVsanPcapRequest() {
        }
        
        public VsanQueryClusterCaptureVsanPcapRequest(VsanQueryClusterCaptureVsanPcapRequestType VsanQueryClusterCaptureVsanPcap) {
            this.VsanQueryClusterCaptureVsanPcap = VsanQueryClusterCaptureVsanPcap;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryClusterCaptureVsanPcapResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryClusterCaptureVsanPcapResponse VsanQueryClusterCaptureVsanPcapResponse;
        
        public VsanQueryClusterCaptureVsanPcapResponse1() {
        }
        
        public VsanQueryClusterCaptureVsanPcapResponse1(VsanQueryClusterCaptureVsanPcapResponse VsanQueryClusterCaptureVsanPcapResponse) {
            this.VsanQueryClusterCaptureVsanPcapResponse = VsanQueryClusterCaptureVsanPcapResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanCheckClusterClomdLivenessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanCheckClusterClomdLivenessRequestType VsanCheckClusterClomdLiveness;
        
        public VsanCheckClusterClomdLivenessRequest() {
        }
        
        public VsanCheckClusterClomdLivenessRequest(VsanCheckClusterClomdLivenessRequestType VsanCheckClusterClomdLiveness) {
            this.VsanCheckClusterClomdLiveness = VsanCheckClusterClomdLiveness;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanCheckClusterClomdLivenessResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanCheckClusterClomdLivenessResponse VsanCheckClusterClomdLivenessResponse;
        
        public VsanCheckClusterClomdLivenessResponse1() {
        }
        
        public VsanCheckClusterClomdLivenessResponse1(VsanCheckClusterClomdLivenessResponse VsanCheckClusterClomdLivenessResponse) {
            this.VsanCheckClusterClomdLivenessResponse = VsanCheckClusterClomdLivenessResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiInitiatorsFromTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiInitiatorsFromTargetRequestType VsanVitRemoveIscsiInitiatorsFromTarget;
        
        public VsanVitRemoveIscsiInitiatorsFromTargetRequest() {
        }
        
        public VsanVitRemoveIscsiInitiatorsFromTargetRequest(VsanVitRemoveIscsiInitiatorsFromTargetRequestType VsanVitRemoveIscsiInitiatorsFromTarget) {
            this.VsanVitRemoveIscsiInitiatorsFromTarget = VsanVitRemoveIscsiInitiatorsFromTarget;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitRemoveIscsiInitiatorsFromTargetResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiInitiatorsFromTargetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiInitiatorsFromTargetResponse VsanVitRemoveIscsiInitiatorsFromTargetResponse;
        
        public VsanVitRemoveIscsiInitiatorsFromTargetResponse1() {
        }
        
        public VsanVitRemoveIscsiInitiatorsFromTargetResponse1(VsanVitRemoveIscsiInitiatorsFromTargetResponse VsanVitRemoveIscsiInitiatorsFromTargetResponse) {
            this.VsanVitRemoveIscsiInitiatorsFromTargetResponse = VsanVitRemoveIscsiInitiatorsFromTargetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiInitiatorsFromGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiInitiatorsFromGroupRequestType VsanVitRemoveIscsiInitiatorsFromGroup;
        
        public VsanVitRemoveIscsiInitiatorsFromGroupRequest() {
        }
        
        public VsanVitRemoveIscsiInitiatorsFromGroupRequest(VsanVitRemoveIscsiInitiatorsFromGroupRequestType VsanVitRemoveIscsiInitiatorsFromGroup) {
            this.VsanVitRemoveIscsiInitiatorsFromGroup = VsanVitRemoveIscsiInitiatorsFromGroup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitRemoveIscsiInitiatorsFromGroupResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiInitiatorsFromGroupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiInitiatorsFromGroupResponse VsanVitRemoveIscsiInitiatorsFromGroupResponse;
        
        public VsanVitRemoveIscsiInitiatorsFromGroupResponse1() {
        }
        
        public VsanVitRemoveIscsiInitiatorsFromGroupResponse1(VsanVitRemoveIscsiInitiatorsFromGroupResponse VsanVitRemoveIscsiInitiatorsFromGroupResponse) {
            this.VsanVitRemoveIscsiInitiatorsFromGroupResponse = VsanVitRemoveIscsiInitiatorsFromGroupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitEditIscsiLUNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitEditIscsiLUNRequestType VsanVitEditIscsiLUN;
        
        public VsanVitEditIscsiLUNRequest() {
        }
        
        public VsanVitEditIscsiLUNRequest(VsanVitEditIscsiLUNRequestType VsanVitEditIscsiLUN) {
            this.VsanVitEditIscsiLUN = VsanVitEditIscsiLUN;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitEditIscsiLUNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitEditIscsiLUNResponse VsanVitEditIscsiLUNResponse;
        
        public VsanVitEditIscsiLUNResponse1() {
        }
        
        public VsanVitEditIscsiLUNResponse1(VsanVitEditIscsiLUNResponse VsanVitEditIscsiLUNResponse) {
            this.VsanVitEditIscsiLUNResponse = VsanVitEditIscsiLUNResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiLUNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetIscsiLUNRequestType VsanVitGetIscsiLUN;
        
        public VsanVitGetIscsiLUNRequest() {
        }
        
        public VsanVitGetIscsiLUNRequest(VsanVitGetIscsiLUNRequestType VsanVitGetIscsiLUN) {
            this.VsanVitGetIscsiLUN = VsanVitGetIscsiLUN;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiLUNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetIscsiLUNResponse VsanVitGetIscsiLUNResponse;
        
        public VsanVitGetIscsiLUNResponse1() {
        }
        
        public VsanVitGetIscsiLUNResponse1(VsanVitGetIscsiLUNResponse VsanVitGetIscsiLUNResponse) {
            this.VsanVitGetIscsiLUNResponse = VsanVitGetIscsiLUNResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitEditIscsiTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitEditIscsiTargetRequestType VsanVitEditIscsiTarget;
        
        public VsanVitEditIscsiTargetRequest() {
        }
        
        public VsanVitEditIscsiTargetRequest(VsanVitEditIscsiTargetRequestType VsanVitEditIscsiTarget) {
            this.VsanVitEditIscsiTarget = VsanVitEditIscsiTarget;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitEditIscsiTargetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitEditIscsiTargetResponse VsanVitEditIscsiTargetResponse;
        
        public VsanVitEditIscsiTargetResponse1() {
        }
        
        public VsanVitEditIscsiTargetResponse1(VsanVitEditIscsiTargetResponse VsanVitEditIscsiTargetResponse) {
            this.VsanVitEditIscsiTargetResponse = VsanVitEditIscsiTargetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiInitiatorsToGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiInitiatorsToGroupRequestType VsanVitAddIscsiInitiatorsToGroup;
        
        public VsanVitAddIscsiInitiatorsToGroupRequest() {
        }
        
        public VsanVitAddIscsiInitiatorsToGroupRequest(VsanVitAddIscsiInitiatorsToGroupRequestType VsanVitAddIscsiInitiatorsToGroup) {
            this.VsanVitAddIscsiInitiatorsToGroup = VsanVitAddIscsiInitiatorsToGroup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitAddIscsiInitiatorsToGroupResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiInitiatorsToGroupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiInitiatorsToGroupResponse VsanVitAddIscsiInitiatorsToGroupResponse;
        
        public VsanVitAddIscsiInitiatorsToGroupResponse1() {
        }
        
        public VsanVitAddIscsiInitiatorsToGroupResponse1(VsanVitAddIscsiInitiatorsToGroupResponse VsanVitAddIscsiInitiatorsToGroupResponse) {
            this.VsanVitAddIscsiInitiatorsToGroupResponse = VsanVitAddIscsiInitiatorsToGroupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiInitiatorsToTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiInitiatorsToTargetRequestType VsanVitAddIscsiInitiatorsToTarget;
        
        public VsanVitAddIscsiInitiatorsToTargetRequest() {
        }
        
        public VsanVitAddIscsiInitiatorsToTargetRequest(VsanVitAddIscsiInitiatorsToTargetRequestType VsanVitAddIscsiInitiatorsToTarget) {
            this.VsanVitAddIscsiInitiatorsToTarget = VsanVitAddIscsiInitiatorsToTarget;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitAddIscsiInitiatorsToTargetResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiInitiatorsToTargetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiInitiatorsToTargetResponse VsanVitAddIscsiInitiatorsToTargetResponse;
        
        public VsanVitAddIscsiInitiatorsToTargetResponse1() {
        }
        
        public VsanVitAddIscsiInitiatorsToTargetResponse1(VsanVitAddIscsiInitiatorsToTargetResponse VsanVitAddIscsiInitiatorsToTargetResponse) {
            this.VsanVitAddIscsiInitiatorsToTargetResponse = VsanVitAddIscsiInitiatorsToTargetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitQueryIscsiTargetServiceVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitQueryIscsiTargetServiceVersionRequestType VsanVitQueryIscsiTargetServiceVersion;
        
        public VsanVitQueryIscsiTargetServiceVersionRequest() {
        }
        
        public VsanVitQueryIscsiTargetServiceVersionRequest(VsanVitQueryIscsiTargetServiceVersionRequestType VsanVitQueryIscsiTargetServiceVersion) {
            this.VsanVitQueryIscsiTargetServiceVersion = VsanVitQueryIscsiTargetServiceVersion;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitQueryIscsiTargetServiceVersionResponse {
        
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitQueryIscsiTargetServiceVersionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitQueryIscsiTargetServiceVersionResponse VsanVitQueryIscsiTargetServiceVersionResponse;
        
        public VsanVitQueryIscsiTargetServiceVersionResponse1() {
        }
        
        public VsanVitQueryIscsiTargetServiceVersionResponse1(VsanVitQueryIscsiTargetServiceVersionResponse VsanVitQueryIscsiTargetServiceVersionResponse) {
            this.VsanVitQueryIscsiTargetServiceVersionResponse = VsanVitQueryIscsiTargetServiceVersionResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiTargetToGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiTargetToGroupRequestType VsanVitAddIscsiTargetToGroup;
        
        public VsanVitAddIscsiTargetToGroupRequest() {
        }
        
        public VsanVitAddIscsiTargetToGroupRequest(VsanVitAddIscsiTargetToGroupRequestType VsanVitAddIscsiTargetToGroup) {
            this.VsanVitAddIscsiTargetToGroup = VsanVitAddIscsiTargetToGroup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitAddIscsiTargetToGroupResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiTargetToGroupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiTargetToGroupResponse VsanVitAddIscsiTargetToGroupResponse;
        
        public VsanVitAddIscsiTargetToGroupResponse1() {
        }
        
        public VsanVitAddIscsiTargetToGroupResponse1(VsanVitAddIscsiTargetToGroupResponse VsanVitAddIscsiTargetToGroupResponse) {
            this.VsanVitAddIscsiTargetToGroupResponse = VsanVitAddIscsiTargetToGroupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiTargetFromGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiTargetFromGroupRequestType VsanVitRemoveIscsiTargetFromGroup;
        
        public VsanVitRemoveIscsiTargetFromGroupRequest() {
        }
        
        public VsanVitRemoveIscsiTargetFromGroupRequest(VsanVitRemoveIscsiTargetFromGroupRequestType VsanVitRemoveIscsiTargetFromGroup) {
            this.VsanVitRemoveIscsiTargetFromGroup = VsanVitRemoveIscsiTargetFromGroup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitRemoveIscsiTargetFromGroupResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiTargetFromGroupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiTargetFromGroupResponse VsanVitRemoveIscsiTargetFromGroupResponse;
        
        public VsanVitRemoveIscsiTargetFromGroupResponse1() {
        }
        
        public VsanVitRemoveIscsiTargetFromGroupResponse1(VsanVitRemoveIscsiTargetFromGroupResponse VsanVitRemoveIscsiTargetFromGroupResponse) {
            this.VsanVitRemoveIscsiTargetFromGroupResponse = VsanVitRemoveIscsiTargetFromGroupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiLUNsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetIscsiLUNsRequestType VsanVitGetIscsiLUNs;
        
        public VsanVitGetIscsiLUNsRequest() {
        }
        
        public VsanVitGetIscsiLUNsRequest(VsanVitGetIscsiLUNsRequestType VsanVitGetIscsiLUNs) {
            this.VsanVitGetIscsiLUNs = VsanVitGetIscsiLUNs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiLUNsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanVitGetIscsiLUNsResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanIscsiLUN[] VsanVitGetIscsiLUNsResponse1;
        
        public VsanVitGetIscsiLUNsResponse() {
        }
        
        public VsanVitGetIscsiLUNsResponse(VsanIscsiLUN[] VsanVitGetIscsiLUNsResponse1) {
            this.VsanVitGetIscsiLUNsResponse1 = VsanVitGetIscsiLUNsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiLUNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiLUNRequestType VsanVitRemoveIscsiLUN;
        
        public VsanVitRemoveIscsiLUNRequest() {
        }
        
        public VsanVitRemoveIscsiLUNRequest(VsanVitRemoveIscsiLUNRequestType VsanVitRemoveIscsiLUN) {
            this.VsanVitRemoveIscsiLUN = VsanVitRemoveIscsiLUN;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitRemoveIscsiLUNResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiLUNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiLUNResponse VsanVitRemoveIscsiLUNResponse;
        
        public VsanVitRemoveIscsiLUNResponse1() {
        }
        
        public VsanVitRemoveIscsiLUNResponse1(VsanVitRemoveIscsiLUNResponse VsanVitRemoveIscsiLUNResponse) {
            this.VsanVitRemoveIscsiLUNResponse = VsanVitRemoveIscsiLUNResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiInitiatorGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetIscsiInitiatorGroupRequestType VsanVitGetIscsiInitiatorGroup;
        
        public VsanVitGetIscsiInitiatorGroupRequest() {
        }
        
        public VsanVitGetIscsiInitiatorGroupRequest(VsanVitGetIscsiInitiatorGroupRequestType VsanVitGetIscsiInitiatorGroup) {
            this.VsanVitGetIscsiInitiatorGroup = VsanVitGetIscsiInitiatorGroup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitGetIscsiInitiatorGroupResponse {
        
        private VsanIscsiInitiatorGroup returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanIscsiInitiatorGroup returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiInitiatorGroupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetIscsiInitiatorGroupResponse VsanVitGetIscsiInitiatorGroupResponse;
        
        public VsanVitGetIscsiInitiatorGroupResponse1() {
        }
        
        public VsanVitGetIscsiInitiatorGroupResponse1(VsanVitGetIscsiInitiatorGroupResponse VsanVitGetIscsiInitiatorGroupResponse) {
            this.VsanVitGetIscsiInitiatorGroupResponse = VsanVitGetIscsiInitiatorGroupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiInitiatorGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiInitiatorGroupRequestType VsanVitRemoveIscsiInitiatorGroup;
        
        public VsanVitRemoveIscsiInitiatorGroupRequest() {
        }
        
        public VsanVitRemoveIscsiInitiatorGroupRequest(VsanVitRemoveIscsiInitiatorGroupRequestType VsanVitRemoveIscsiInitiatorGroup) {
            this.VsanVitRemoveIscsiInitiatorGroup = VsanVitRemoveIscsiInitiatorGroup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitRemoveIscsiInitiatorGroupResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiInitiatorGroupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiInitiatorGroupResponse VsanVitRemoveIscsiInitiatorGroupResponse;
        
        public VsanVitRemoveIscsiInitiatorGroupResponse1() {
        }
        
        public VsanVitRemoveIscsiInitiatorGroupResponse1(VsanVitRemoveIscsiInitiatorGroupResponse VsanVitRemoveIscsiInitiatorGroupResponse) {
            this.VsanVitRemoveIscsiInitiatorGroupResponse = VsanVitRemoveIscsiInitiatorGroupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetHomeObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetHomeObjectRequestType VsanVitGetHomeObject;
        
        public VsanVitGetHomeObjectRequest() {
        }
        
        public VsanVitGetHomeObjectRequest(VsanVitGetHomeObjectRequestType VsanVitGetHomeObject) {
            this.VsanVitGetHomeObject = VsanVitGetHomeObject;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitGetHomeObjectResponse {
        
        private VsanObjectInformation returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanObjectInformation returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetHomeObjectResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetHomeObjectResponse VsanVitGetHomeObjectResponse;
        
        public VsanVitGetHomeObjectResponse1() {
        }
        
        public VsanVitGetHomeObjectResponse1(VsanVitGetHomeObjectResponse VsanVitGetHomeObjectResponse) {
            this.VsanVitGetHomeObjectResponse = VsanVitGetHomeObjectResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetIscsiTargetRequestType VsanVitGetIscsiTarget;
        
        public VsanVitGetIscsiTargetRequest() {
        }
        
        public VsanVitGetIscsiTargetRequest(VsanVitGetIscsiTargetRequestType VsanVitGetIscsiTarget) {
            this.VsanVitGetIscsiTarget = VsanVitGetIscsiTarget;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitGetIscsiTargetResponse {
        
        private VsanIscsiTarget returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanIscsiTarget returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiTargetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetIscsiTargetResponse VsanVitGetIscsiTargetResponse;
        
        public VsanVitGetIscsiTargetResponse1() {
        }
        
        public VsanVitGetIscsiTargetResponse1(VsanVitGetIscsiTargetResponse VsanVitGetIscsiTargetResponse) {
            this.VsanVitGetIscsiTargetResponse = VsanVitGetIscsiTargetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiTargetRequestType VsanVitRemoveIscsiTarget;
        
        public VsanVitRemoveIscsiTargetRequest() {
        }
        
        public VsanVitRemoveIscsiTargetRequest(VsanVitRemoveIscsiTargetRequestType VsanVitRemoveIscsiTarget) {
            this.VsanVitRemoveIscsiTarget = VsanVitRemoveIscsiTarget;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitRemoveIscsiTargetResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitRemoveIscsiTargetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitRemoveIscsiTargetResponse VsanVitRemoveIscsiTargetResponse;
        
        public VsanVitRemoveIscsiTargetResponse1() {
        }
        
        public VsanVitRemoveIscsiTargetResponse1(VsanVitRemoveIscsiTargetResponse VsanVitRemoveIscsiTargetResponse) {
            this.VsanVitRemoveIscsiTargetResponse = VsanVitRemoveIscsiTargetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiLUNRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiLUNRequestType VsanVitAddIscsiLUN;
        
        public VsanVitAddIscsiLUNRequest() {
        }
        
        public VsanVitAddIscsiLUNRequest(VsanVitAddIscsiLUNRequestType VsanVitAddIscsiLUN) {
            this.VsanVitAddIscsiLUN = VsanVitAddIscsiLUN;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitAddIscsiLUNResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiLUNResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiLUNResponse VsanVitAddIscsiLUNResponse;
        
        public VsanVitAddIscsiLUNResponse1() {
        }
        
        public VsanVitAddIscsiLUNResponse1(VsanVitAddIscsiLUNResponse VsanVitAddIscsiLUNResponse) {
            this.VsanVitAddIscsiLUNResponse = VsanVitAddIscsiLUNResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiInitiatorGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetIscsiInitiatorGroupsRequestType VsanVitGetIscsiInitiatorGroups;
        
        public VsanVitGetIscsiInitiatorGroupsRequest() {
        }
        
        public VsanVitGetIscsiInitiatorGroupsRequest(VsanVitGetIscsiInitiatorGroupsRequestType VsanVitGetIscsiInitiatorGroups) {
            this.VsanVitGetIscsiInitiatorGroups = VsanVitGetIscsiInitiatorGroups;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiInitiatorGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanVitGetIscsiInitiatorGroupsResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanIscsiInitiatorGroup[] VsanVitGetIscsiInitiatorGroupsResponse1;
        
        public VsanVitGetIscsiInitiatorGroupsResponse() {
        }
        
        public VsanVitGetIscsiInitiatorGroupsResponse(VsanIscsiInitiatorGroup[] VsanVitGetIscsiInitiatorGroupsResponse1) {
            this.VsanVitGetIscsiInitiatorGroupsResponse1 = VsanVitGetIscsiInitiatorGroupsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiTargetsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitGetIscsiTargetsRequestType VsanVitGetIscsiTargets;
        
        public VsanVitGetIscsiTargetsRequest() {
        }
        
        public VsanVitGetIscsiTargetsRequest(VsanVitGetIscsiTargetsRequestType VsanVitGetIscsiTargets) {
            this.VsanVitGetIscsiTargets = VsanVitGetIscsiTargets;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitGetIscsiTargetsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanVitGetIscsiTargetsResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanIscsiTarget[] VsanVitGetIscsiTargetsResponse1;
        
        public VsanVitGetIscsiTargetsResponse() {
        }
        
        public VsanVitGetIscsiTargetsResponse(VsanIscsiTarget[] VsanVitGetIscsiTargetsResponse1) {
            this.VsanVitGetIscsiTargetsResponse1 = VsanVitGetIscsiTargetsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiTargetRequestType VsanVitAddIscsiTarget;
        
        public VsanVitAddIscsiTargetRequest() {
        }
        
        public VsanVitAddIscsiTargetRequest(VsanVitAddIscsiTargetRequestType VsanVitAddIscsiTarget) {
            this.VsanVitAddIscsiTarget = VsanVitAddIscsiTarget;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitAddIscsiTargetResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiTargetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiTargetResponse VsanVitAddIscsiTargetResponse;
        
        public VsanVitAddIscsiTargetResponse1() {
        }
        
        public VsanVitAddIscsiTargetResponse1(VsanVitAddIscsiTargetResponse VsanVitAddIscsiTargetResponse) {
            this.VsanVitAddIscsiTargetResponse = VsanVitAddIscsiTargetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiInitiatorGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiInitiatorGroupRequestType VsanVitAddIscsiInitiatorGroup;
        
        public VsanVitAddIscsiInitiatorGroupRequest() {
        }
        
        public VsanVitAddIscsiInitiatorGroupRequest(VsanVitAddIscsiInitiatorGroupRequestType VsanVitAddIscsiInitiatorGroup) {
            this.VsanVitAddIscsiInitiatorGroup = VsanVitAddIscsiInitiatorGroup;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanVitAddIscsiInitiatorGroupResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanVitAddIscsiInitiatorGroupResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanVitAddIscsiInitiatorGroupResponse VsanVitAddIscsiInitiatorGroupResponse;
        
        public VsanVitAddIscsiInitiatorGroupResponse1() {
        }
        
        public VsanVitAddIscsiInitiatorGroupResponse1(VsanVitAddIscsiInitiatorGroupResponse VsanVitAddIscsiInitiatorGroupResponse) {
            this.VsanVitAddIscsiInitiatorGroupResponse = VsanVitAddIscsiInitiatorGroupResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VosSetVsanObjectPolicyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VosSetVsanObjectPolicyRequestType VosSetVsanObjectPolicy;
        
        public VosSetVsanObjectPolicyRequest() {
        }
        
        public VosSetVsanObjectPolicyRequest(VosSetVsanObjectPolicyRequestType VosSetVsanObjectPolicy) {
            this.VosSetVsanObjectPolicy = VosSetVsanObjectPolicy;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VosSetVsanObjectPolicyResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VosSetVsanObjectPolicyResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VosSetVsanObjectPolicyResponse VosSetVsanObjectPolicyResponse;
        
        public VosSetVsanObjectPolicyResponse1() {
        }
        
        public VosSetVsanObjectPolicyResponse1(VosSetVsanObjectPolicyResponse VosSetVsanObjectPolicyResponse) {
            this.VosSetVsanObjectPolicyResponse = VosSetVsanObjectPolicyResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryObjectIdentitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryObjectIdentitiesRequestType VsanQueryObjectIdentities;
        
        public VsanQueryObjectIdentitiesRequest() {
        }
        
        public VsanQueryObjectIdentitiesRequest(VsanQueryObjectIdentitiesRequestType VsanQueryObjectIdentities) {
            this.VsanQueryObjectIdentities = VsanQueryObjectIdentities;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanQueryObjectIdentitiesResponse {
        
        private VsanObjectIdentityAndHealth returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanObjectIdentityAndHealth returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQueryObjectIdentitiesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQueryObjectIdentitiesResponse VsanQueryObjectIdentitiesResponse;
        
        public VsanQueryObjectIdentitiesResponse1() {
        }
        
        public VsanQueryObjectIdentitiesResponse1(VsanQueryObjectIdentitiesResponse VsanQueryObjectIdentitiesResponse) {
            this.VsanQueryObjectIdentitiesResponse = VsanQueryObjectIdentitiesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VosQueryVsanObjectInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VosQueryVsanObjectInformationRequestType VosQueryVsanObjectInformation;
        
        public VosQueryVsanObjectInformationRequest() {
        }
        
        public VosQueryVsanObjectInformationRequest(VosQueryVsanObjectInformationRequestType VosQueryVsanObjectInformation) {
            this.VosQueryVsanObjectInformation = VosQueryVsanObjectInformation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VosQueryVsanObjectInformationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VosQueryVsanObjectInformationResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanObjectInformation[] VosQueryVsanObjectInformationResponse1;
        
        public VosQueryVsanObjectInformationResponse() {
        }
        
        public VosQueryVsanObjectInformationResponse(VsanObjectInformation[] VosQueryVsanObjectInformationResponse1) {
            this.VosQueryVsanObjectInformationResponse1 = VosQueryVsanObjectInformationResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfDiagnoseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfDiagnoseRequestType VsanPerfDiagnose;
        
        public VsanPerfDiagnoseRequest() {
        }
        
        public VsanPerfDiagnoseRequest(VsanPerfDiagnoseRequestType VsanPerfDiagnose) {
            this.VsanPerfDiagnose = VsanPerfDiagnose;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfDiagnoseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanPerfDiagnoseResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public DynamicData[] VsanPerfDiagnoseResponse1;
        
        public VsanPerfDiagnoseResponse() {
        }
        
        public VsanPerfDiagnoseResponse(DynamicData[] VsanPerfDiagnoseResponse1) {
            this.VsanPerfDiagnoseResponse1 = VsanPerfDiagnoseResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryClusterHealthRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfQueryClusterHealthRequestType VsanPerfQueryClusterHealth;
        
        public VsanPerfQueryClusterHealthRequest() {
        }
        
        public VsanPerfQueryClusterHealthRequest(VsanPerfQueryClusterHealthRequestType VsanPerfQueryClusterHealth) {
            this.VsanPerfQueryClusterHealth = VsanPerfQueryClusterHealth;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryClusterHealthResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanPerfQueryClusterHealthResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public DynamicData[] VsanPerfQueryClusterHealthResponse1;
        
        public VsanPerfQueryClusterHealthResponse() {
        }
        
        public VsanPerfQueryClusterHealthResponse(DynamicData[] VsanPerfQueryClusterHealthResponse1) {
            this.VsanPerfQueryClusterHealthResponse1 = VsanPerfQueryClusterHealthResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfToggleVerboseModeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfToggleVerboseModeRequestType VsanPerfToggleVerboseMode;
        
        public VsanPerfToggleVerboseModeRequest() {
        }
        
        public VsanPerfToggleVerboseModeRequest(VsanPerfToggleVerboseModeRequestType VsanPerfToggleVerboseMode) {
            this.VsanPerfToggleVerboseMode = VsanPerfToggleVerboseMode;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerfToggleVerboseModeResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfToggleVerboseModeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfToggleVerboseModeResponse VsanPerfToggleVerboseModeResponse;
        
        public VsanPerfToggleVerboseModeResponse1() {
        }
        
        public VsanPerfToggleVerboseModeResponse1(VsanPerfToggleVerboseModeResponse VsanPerfToggleVerboseModeResponse) {
            this.VsanPerfToggleVerboseModeResponse = VsanPerfToggleVerboseModeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryNodeInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfQueryNodeInformationRequestType VsanPerfQueryNodeInformation;
        
        public VsanPerfQueryNodeInformationRequest() {
        }
        
        public VsanPerfQueryNodeInformationRequest(VsanPerfQueryNodeInformationRequestType VsanPerfQueryNodeInformation) {
            this.VsanPerfQueryNodeInformation = VsanPerfQueryNodeInformation;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryNodeInformationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanPerfQueryNodeInformationResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanPerfNodeInformation[] VsanPerfQueryNodeInformationResponse1;
        
        public VsanPerfQueryNodeInformationResponse() {
        }
        
        public VsanPerfQueryNodeInformationResponse(VsanPerfNodeInformation[] VsanPerfQueryNodeInformationResponse1) {
            this.VsanPerfQueryNodeInformationResponse1 = VsanPerfQueryNodeInformationResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryTimeRangesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfQueryTimeRangesRequestType VsanPerfQueryTimeRanges;
        
        public VsanPerfQueryTimeRangesRequest() {
        }
        
        public VsanPerfQueryTimeRangesRequest(VsanPerfQueryTimeRangesRequestType VsanPerfQueryTimeRanges) {
            this.VsanPerfQueryTimeRanges = VsanPerfQueryTimeRanges;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryTimeRangesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanPerfQueryTimeRangesResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public DynamicData[] VsanPerfQueryTimeRangesResponse1;
        
        public VsanPerfQueryTimeRangesResponse() {
        }
        
        public VsanPerfQueryTimeRangesResponse(DynamicData[] VsanPerfQueryTimeRangesResponse1) {
            this.VsanPerfQueryTimeRangesResponse1 = VsanPerfQueryTimeRangesResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfSetStatsObjectPolicyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfSetStatsObjectPolicyRequestType VsanPerfSetStatsObjectPolicy;
        
        public VsanPerfSetStatsObjectPolicyRequest() {
        }
        
        public VsanPerfSetStatsObjectPolicyRequest(VsanPerfSetStatsObjectPolicyRequestType VsanPerfSetStatsObjectPolicy) {
            this.VsanPerfSetStatsObjectPolicy = VsanPerfSetStatsObjectPolicy;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerfSetStatsObjectPolicyResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfSetStatsObjectPolicyResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfSetStatsObjectPolicyResponse VsanPerfSetStatsObjectPolicyResponse;
        
        public VsanPerfSetStatsObjectPolicyResponse1() {
        }
        
        public VsanPerfSetStatsObjectPolicyResponse1(VsanPerfSetStatsObjectPolicyResponse VsanPerfSetStatsObjectPolicyResponse) {
            this.VsanPerfSetStatsObjectPolicyResponse = VsanPerfSetStatsObjectPolicyResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfCreateStatsObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfCreateStatsObjectRequestType VsanPerfCreateStatsObject;
        
        public VsanPerfCreateStatsObjectRequest() {
        }
        
        public VsanPerfCreateStatsObjectRequest(VsanPerfCreateStatsObjectRequestType VsanPerfCreateStatsObject) {
            this.VsanPerfCreateStatsObject = VsanPerfCreateStatsObject;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerfCreateStatsObjectResponse {
        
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfCreateStatsObjectResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfCreateStatsObjectResponse VsanPerfCreateStatsObjectResponse;
        
        public VsanPerfCreateStatsObjectResponse1() {
        }
        
        public VsanPerfCreateStatsObjectResponse1(VsanPerfCreateStatsObjectResponse VsanPerfCreateStatsObjectResponse) {
            this.VsanPerfCreateStatsObjectResponse = VsanPerfCreateStatsObjectResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryPerfRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfQueryPerfRequestType VsanPerfQueryPerf;
        
        public VsanPerfQueryPerfRequest() {
        }
        
        public VsanPerfQueryPerfRequest(VsanPerfQueryPerfRequestType VsanPerfQueryPerf) {
            this.VsanPerfQueryPerf = VsanPerfQueryPerf;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryPerfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanPerfQueryPerfResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanPerfEntityMetricCSV[] VsanPerfQueryPerfResponse1;
        
        public VsanPerfQueryPerfResponse() {
        }
        
        public VsanPerfQueryPerfResponse(VsanPerfEntityMetricCSV[] VsanPerfQueryPerfResponse1) {
            this.VsanPerfQueryPerfResponse1 = VsanPerfQueryPerfResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfCreateStatsObjectTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfCreateStatsObjectTaskRequestType VsanPerfCreateStatsObjectTask;
        
        public VsanPerfCreateStatsObjectTaskRequest() {
        }
        
        public VsanPerfCreateStatsObjectTaskRequest(VsanPerfCreateStatsObjectTaskRequestType VsanPerfCreateStatsObjectTask) {
            this.VsanPerfCreateStatsObjectTask = VsanPerfCreateStatsObjectTask;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerfCreateStatsObjectTaskResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfCreateStatsObjectTaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfCreateStatsObjectTaskResponse VsanPerfCreateStatsObjectTaskResponse;
        
        public VsanPerfCreateStatsObjectTaskResponse1() {
        }
        
        public VsanPerfCreateStatsObjectTaskResponse1(VsanPerfCreateStatsObjectTaskResponse VsanPerfCreateStatsObjectTaskResponse) {
            this.VsanPerfCreateStatsObjectTaskResponse = VsanPerfCreateStatsObjectTaskResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfDeleteStatsObjectTaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfDeleteStatsObjectTaskRequestType VsanPerfDeleteStatsObjectTask;
        
        public VsanPerfDeleteStatsObjectTaskRequest() {
        }
        
        public VsanPerfDeleteStatsObjectTaskRequest(VsanPerfDeleteStatsObjectTaskRequestType VsanPerfDeleteStatsObjectTask) {
            this.VsanPerfDeleteStatsObjectTask = VsanPerfDeleteStatsObjectTask;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerfDeleteStatsObjectTaskResponse {
        
        private ManagedObjectReference returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfDeleteStatsObjectTaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfDeleteStatsObjectTaskResponse VsanPerfDeleteStatsObjectTaskResponse;
        
        public VsanPerfDeleteStatsObjectTaskResponse1() {
        }
        
        public VsanPerfDeleteStatsObjectTaskResponse1(VsanPerfDeleteStatsObjectTaskResponse VsanPerfDeleteStatsObjectTaskResponse) {
            this.VsanPerfDeleteStatsObjectTaskResponse = VsanPerfDeleteStatsObjectTaskResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfDeleteTimeRangeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfDeleteTimeRangeRequestType VsanPerfDeleteTimeRange;
        
        public VsanPerfDeleteTimeRangeRequest() {
        }
        
        public VsanPerfDeleteTimeRangeRequest(VsanPerfDeleteTimeRangeRequestType VsanPerfDeleteTimeRange) {
            this.VsanPerfDeleteTimeRange = VsanPerfDeleteTimeRange;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerfDeleteTimeRangeResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfDeleteTimeRangeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfDeleteTimeRangeResponse VsanPerfDeleteTimeRangeResponse;
        
        public VsanPerfDeleteTimeRangeResponse1() {
        }
        
        public VsanPerfDeleteTimeRangeResponse1(VsanPerfDeleteTimeRangeResponse VsanPerfDeleteTimeRangeResponse) {
            this.VsanPerfDeleteTimeRangeResponse = VsanPerfDeleteTimeRangeResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryStatsObjectInformationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfQueryStatsObjectInformationRequestType VsanPerfQueryStatsObjectInformation;
        
        public VsanPerfQueryStatsObjectInformationRequest() {
        }
        
        public VsanPerfQueryStatsObjectInformationRequest(VsanPerfQueryStatsObjectInformationRequestType VsanPerfQueryStatsObjectInformation) {
            this.VsanPerfQueryStatsObjectInformation = VsanPerfQueryStatsObjectInformation;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerfQueryStatsObjectInformationResponse {
        
        private VsanObjectInformation returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanObjectInformation returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfQueryStatsObjectInformationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfQueryStatsObjectInformationResponse VsanPerfQueryStatsObjectInformationResponse;
        
        public VsanPerfQueryStatsObjectInformationResponse1() {
        }
        
        public VsanPerfQueryStatsObjectInformationResponse1(VsanPerfQueryStatsObjectInformationResponse VsanPerfQueryStatsObjectInformationResponse) {
            this.VsanPerfQueryStatsObjectInformationResponse = VsanPerfQueryStatsObjectInformationResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfDeleteStatsObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfDeleteStatsObjectRequestType VsanPerfDeleteStatsObject;
        
        public VsanPerfDeleteStatsObjectRequest() {
        }
        
        public VsanPerfDeleteStatsObjectRequest(VsanPerfDeleteStatsObjectRequestType VsanPerfDeleteStatsObject) {
            this.VsanPerfDeleteStatsObject = VsanPerfDeleteStatsObject;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerfDeleteStatsObjectResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfDeleteStatsObjectResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfDeleteStatsObjectResponse VsanPerfDeleteStatsObjectResponse;
        
        public VsanPerfDeleteStatsObjectResponse1() {
        }
        
        public VsanPerfDeleteStatsObjectResponse1(VsanPerfDeleteStatsObjectResponse VsanPerfDeleteStatsObjectResponse) {
            this.VsanPerfDeleteStatsObjectResponse = VsanPerfDeleteStatsObjectResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfSaveTimeRangesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfSaveTimeRangesRequestType VsanPerfSaveTimeRanges;
        
        public VsanPerfSaveTimeRangesRequest() {
        }
        
        public VsanPerfSaveTimeRangesRequest(VsanPerfSaveTimeRangesRequestType VsanPerfSaveTimeRanges) {
            this.VsanPerfSaveTimeRanges = VsanPerfSaveTimeRanges;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanPerfSaveTimeRangesResponse {
        
        private bool returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfSaveTimeRangesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfSaveTimeRangesResponse VsanPerfSaveTimeRangesResponse;
        
        public VsanPerfSaveTimeRangesResponse1() {
        }
        
        public VsanPerfSaveTimeRangesResponse1(VsanPerfSaveTimeRangesResponse VsanPerfSaveTimeRangesResponse) {
            this.VsanPerfSaveTimeRangesResponse = VsanPerfSaveTimeRangesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfGetSupportedDiagnosticExceptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfGetSupportedDiagnosticExceptionsRequestType VsanPerfGetSupportedDiagnosticExceptions;
        
        public VsanPerfGetSupportedDiagnosticExceptionsRequest() {
        }
        
        public VsanPerfGetSupportedDiagnosticExceptionsRequest(VsanPerfGetSupportedDiagnosticExceptionsRequestType VsanPerfGetSupportedDiagnosticExceptions) {
            this.VsanPerfGetSupportedDiagnosticExceptions = VsanPerfGetSupportedDiagnosticExceptions;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfGetSupportedDiagnosticExceptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanPerfGetSupportedDiagnosticExceptionsResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public DynamicData[] VsanPerfGetSupportedDiagnosticExceptionsResponse1;
        
        public VsanPerfGetSupportedDiagnosticExceptionsResponse() {
        }
        
        public VsanPerfGetSupportedDiagnosticExceptionsResponse(DynamicData[] VsanPerfGetSupportedDiagnosticExceptionsResponse1) {
            this.VsanPerfGetSupportedDiagnosticExceptionsResponse1 = VsanPerfGetSupportedDiagnosticExceptionsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfGetSupportedEntityTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanPerfGetSupportedEntityTypesRequestType VsanPerfGetSupportedEntityTypes;
        
        public VsanPerfGetSupportedEntityTypesRequest() {
        }
        
        public VsanPerfGetSupportedEntityTypesRequest(VsanPerfGetSupportedEntityTypesRequestType VsanPerfGetSupportedEntityTypes) {
            this.VsanPerfGetSupportedEntityTypes = VsanPerfGetSupportedEntityTypes;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanPerfGetSupportedEntityTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanPerfGetSupportedEntityTypesResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanPerfEntityType[] VsanPerfGetSupportedEntityTypesResponse1;
        
        public VsanPerfGetSupportedEntityTypesResponse() {
        }
        
        public VsanPerfGetSupportedEntityTypesResponse(VsanPerfEntityType[] VsanPerfGetSupportedEntityTypesResponse1) {
            this.VsanPerfGetSupportedEntityTypesResponse1 = VsanPerfGetSupportedEntityTypesResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQuerySpaceUsageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQuerySpaceUsageRequestType VsanQuerySpaceUsage;
        
        public VsanQuerySpaceUsageRequest() {
        }
        
        public VsanQuerySpaceUsageRequest(VsanQuerySpaceUsageRequestType VsanQuerySpaceUsage) {
            this.VsanQuerySpaceUsage = VsanQuerySpaceUsage;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanQuerySpaceUsageResponse {
        
        private VsanSpaceUsage returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanSpaceUsage returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanQuerySpaceUsageResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanQuerySpaceUsageResponse VsanQuerySpaceUsageResponse;
        
        public VsanQuerySpaceUsageResponse1() {
        }
        
        public VsanQuerySpaceUsageResponse1(VsanQuerySpaceUsageResponse VsanQuerySpaceUsageResponse) {
            this.VsanQuerySpaceUsageResponse = VsanQuerySpaceUsageResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanClusterGetConfigRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanClusterGetConfigRequestType VsanClusterGetConfig;
        
        public VsanClusterGetConfigRequest() {
        }
        
        public VsanClusterGetConfigRequest(VsanClusterGetConfigRequestType VsanClusterGetConfig) {
            this.VsanClusterGetConfig = VsanClusterGetConfig;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanClusterGetConfigResponse {
        
        private VsanConfigInfoEx returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanConfigInfoEx returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanClusterGetConfigResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanClusterGetConfigResponse VsanClusterGetConfigResponse;
        
        public VsanClusterGetConfigResponse1() {
        }
        
        public VsanClusterGetConfigResponse1(VsanClusterGetConfigResponse VsanClusterGetConfigResponse) {
            this.VsanClusterGetConfigResponse = VsanClusterGetConfigResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryPhysicalDiskHealthSummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryPhysicalDiskHealthSummaryRequestType VsanHostQueryPhysicalDiskHealthSummary;
        
        public VsanHostQueryPhysicalDiskHealthSummaryRequest() {
        }
        
        public VsanHostQueryPhysicalDiskHealthSummaryRequest(VsanHostQueryPhysicalDiskHealthSummaryRequestType VsanHostQueryPhysicalDiskHealthSummary) {
            this.VsanHostQueryPhysicalDiskHealthSummary = VsanHostQueryPhysicalDiskHealthSummary;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostQueryPhysicalDiskHealthSummaryResponse {
        
        private VsanPhysicalDiskHealthSummary returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanPhysicalDiskHealthSummary returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryPhysicalDiskHealthSummaryResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryPhysicalDiskHealthSummaryResponse VsanHostQueryPhysicalDiskHealthSummaryResponse;
        
        public VsanHostQueryPhysicalDiskHealthSummaryResponse1() {
        }
        
        public VsanHostQueryPhysicalDiskHealthSummaryResponse1(VsanHostQueryPhysicalDiskHealthSummaryResponse VsanHostQueryPhysicalDiskHealthSummaryResponse) {
            this.VsanHostQueryPhysicalDiskHealthSummaryResponse = VsanHostQueryPhysicalDiskHealthSummaryResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryHostInfoByUuidsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryHostInfoByUuidsRequestType VsanHostQueryHostInfoByUuids;
        
        public VsanHostQueryHostInfoByUuidsRequest() {
        }
        
        public VsanHostQueryHostInfoByUuidsRequest(VsanHostQueryHostInfoByUuidsRequestType VsanHostQueryHostInfoByUuids) {
            this.VsanHostQueryHostInfoByUuids = VsanHostQueryHostInfoByUuids;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryHostInfoByUuidsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VsanHostQueryHostInfoByUuidsResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public VsanQueryResultHostInfo[] VsanHostQueryHostInfoByUuidsResponse1;
        
        public VsanHostQueryHostInfoByUuidsResponse() {
        }
        
        public VsanHostQueryHostInfoByUuidsResponse(VsanQueryResultHostInfo[] VsanHostQueryHostInfoByUuidsResponse1) {
            this.VsanHostQueryHostInfoByUuidsResponse1 = VsanHostQueryHostInfoByUuidsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostPrepareVmdkLoadTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostPrepareVmdkLoadTestRequestType VsanHostPrepareVmdkLoadTest;
        
        public VsanHostPrepareVmdkLoadTestRequest() {
        }
        
        public VsanHostPrepareVmdkLoadTestRequest(VsanHostPrepareVmdkLoadTestRequestType VsanHostPrepareVmdkLoadTest) {
            this.VsanHostPrepareVmdkLoadTest = VsanHostPrepareVmdkLoadTest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostPrepareVmdkLoadTestResponse {
        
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostPrepareVmdkLoadTestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostPrepareVmdkLoadTestResponse VsanHostPrepareVmdkLoadTestResponse;
        
        public VsanHostPrepareVmdkLoadTestResponse1() {
        }
        
        public VsanHostPrepareVmdkLoadTestResponse1(VsanHostPrepareVmdkLoadTestResponse VsanHostPrepareVmdkLoadTestResponse) {
            this.VsanHostPrepareVmdkLoadTestResponse = VsanHostPrepareVmdkLoadTestResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryRunIperfServerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryRunIperfServerRequestType VsanHostQueryRunIperfServer;
        
        public VsanHostQueryRunIperfServerRequest() {
        }
        
        public VsanHostQueryRunIperfServerRequest(VsanHostQueryRunIperfServerRequestType VsanHostQueryRunIperfServer) {
            this.VsanHostQueryRunIperfServer = VsanHostQueryRunIperfServer;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostQueryRunIperfServerResponse {
        
        private VsanNetworkLoadTestResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanNetworkLoadTestResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryRunIperfServerResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryRunIperfServerResponse VsanHostQueryRunIperfServerResponse;
        
        public VsanHostQueryRunIperfServerResponse1() {
        }
        
        public VsanHostQueryRunIperfServerResponse1(VsanHostQueryRunIperfServerResponse VsanHostQueryRunIperfServerResponse) {
            this.VsanHostQueryRunIperfServerResponse = VsanHostQueryRunIperfServerResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryCheckLimitsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryCheckLimitsRequestType VsanHostQueryCheckLimits;
        
        public VsanHostQueryCheckLimitsRequest() {
        }
        
        public VsanHostQueryCheckLimitsRequest(VsanHostQueryCheckLimitsRequestType VsanHostQueryCheckLimits) {
            this.VsanHostQueryCheckLimits = VsanHostQueryCheckLimits;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanHostQueryCheckLimitsResponse {
        
        private VsanLimitHealthResult returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanLimitHealthResult returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanHostQueryCheckLimitsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanHostQueryCheckLimitsResponse VsanHostQueryCheckLimitsResponse;
        
        public VsanHostQueryCheckLimitsResponse1() {
        }
        
        public VsanHostQueryCheckLimitsResponse1(VsanHostQueryCheckLimitsResponse VsanHostQueryCheckLimitsResponse) {
            this.VsanHostQueryCheckLimitsResponse = VsanHostQueryCheckLimitsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanGetProactiveRebalanceInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanGetProactiveRebalanceInfoRequestType VsanGetProactiveRebalanceInfo;
        
        public VsanGetProactiveRebalanceInfoRequest() {
        }
        
        public VsanGetProactiveRebalanceInfoRequest(VsanGetProactiveRebalanceInfoRequestType VsanGetProactiveRebalanceInfo) {
            this.VsanGetProactiveRebalanceInfo = VsanGetProactiveRebalanceInfo;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class VsanGetProactiveRebalanceInfoResponse {
        
        private VsanProactiveRebalanceInfoEx returnvalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanProactiveRebalanceInfoEx returnval {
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
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VsanGetProactiveRebalanceInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanGetProactiveRebalanceInfoResponse VsanGetProactiveRebalanceInfoResponse;
        
        public VsanGetProactiveRebalanceInfoResponse1() {
        }
        
        public VsanGetProactiveRebalanceInfoResponse1(VsanGetProactiveRebalanceInfoResponse VsanGetProactiveRebalanceInfoResponse) {
            this.VsanGetProactiveRebalanceInfoResponse = VsanGetProactiveRebalanceInfoResponse;
        }
    }
}
