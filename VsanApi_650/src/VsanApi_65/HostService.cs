namespace VsanApi_65 {
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QueryTpmAttestationReportResponse {
        
        private HostTpmAttestationReport returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HostTpmAttestationReport returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTpmAttestationReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.QueryTpmAttestationReportRequestType QueryTpmAttestationReport;
        
        public QueryTpmAttestationReportRequest() {
        }
        
        public QueryTpmAttestationReportRequest(VsanApi_65.QueryTpmAttestationReportRequestType QueryTpmAttestationReport) {
            this.QueryTpmAttestationReport = QueryTpmAttestationReport;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryTpmAttestationReportResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.QueryTpmAttestationReportResponse QueryTpmAttestationReportResponse;
        
        public QueryTpmAttestationReportResponse1() {
        }
        
        public QueryTpmAttestationReportResponse1(VsanApi_65.QueryTpmAttestationReportResponse QueryTpmAttestationReportResponse) {
            this.QueryTpmAttestationReportResponse = QueryTpmAttestationReportResponse;
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QueryHostConnectionInfoResponse {
        
        private HostConnectInfo returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HostConnectInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReconnectHost_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReconnectHost_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.ReconnectHostRequestType ReconnectHost_Task;
        
        public ReconnectHost_TaskRequest() {
        }
        
        public ReconnectHost_TaskRequest(VsanApi_65.ReconnectHostRequestType ReconnectHost_Task) {
            this.ReconnectHost_Task = ReconnectHost_Task;
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DisconnectHost_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DisconnectHost_TaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.DisconnectHost_TaskResponse DisconnectHost_TaskResponse;
        
        public DisconnectHost_TaskResponse1() {
        }
        
        public DisconnectHost_TaskResponse1(VsanApi_65.DisconnectHost_TaskResponse DisconnectHost_TaskResponse) {
            this.DisconnectHost_TaskResponse = DisconnectHost_TaskResponse;
        }
    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnterMaintenanceMode_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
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

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RebootHost_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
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

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ShutdownHost_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ShutdownHost_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.ShutdownHostRequestType ShutdownHost_Task;
        
        public ShutdownHost_TaskRequest() {
        }
        
        public ShutdownHost_TaskRequest(VsanApi_65.ShutdownHostRequestType ShutdownHost_Task) {
            this.ShutdownHost_Task = ShutdownHost_Task;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ShutdownHost_TaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.ShutdownHost_TaskResponse ShutdownHost_TaskResponse;
        
        public ShutdownHost_TaskResponse1() {
        }
        
        public ShutdownHost_TaskResponse1(VsanApi_65.ShutdownHost_TaskResponse ShutdownHost_TaskResponse) {
            this.ShutdownHost_TaskResponse = ShutdownHost_TaskResponse;
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PowerDownHostToStandBy_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PowerDownHostToStandBy_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.PowerDownHostToStandByRequestType PowerDownHostToStandBy_Task;
        
        public PowerDownHostToStandBy_TaskRequest() {
        }
        
        public PowerDownHostToStandBy_TaskRequest(VsanApi_65.PowerDownHostToStandByRequestType PowerDownHostToStandBy_Task) {
            this.PowerDownHostToStandBy_Task = PowerDownHostToStandBy_Task;
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PowerUpHostFromStandBy_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PowerUpHostFromStandBy_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.PowerUpHostFromStandByRequestType PowerUpHostFromStandBy_Task;
        
        public PowerUpHostFromStandBy_TaskRequest() {
        }
        
        public PowerUpHostFromStandBy_TaskRequest(VsanApi_65.PowerUpHostFromStandByRequestType PowerUpHostFromStandBy_Task) {
            this.PowerUpHostFromStandBy_Task = PowerUpHostFromStandBy_Task;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryMemoryOverheadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.QueryMemoryOverheadRequestType QueryMemoryOverhead;
        
        public QueryMemoryOverheadRequest() {
        }
        
        public QueryMemoryOverheadRequest(VsanApi_65.QueryMemoryOverheadRequestType QueryMemoryOverhead) {
            this.QueryMemoryOverhead = QueryMemoryOverhead;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryMemoryOverheadResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.QueryMemoryOverheadResponse QueryMemoryOverheadResponse;
        
        public QueryMemoryOverheadResponse1() {
        }
        
        public QueryMemoryOverheadResponse1(VsanApi_65.QueryMemoryOverheadResponse QueryMemoryOverheadResponse) {
            this.QueryMemoryOverheadResponse = QueryMemoryOverheadResponse;
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QueryMemoryOverheadExResponse {
        
        private long returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReconfigureHostForDAS_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReconfigureHostForDAS_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.ReconfigureHostForDASRequestType ReconfigureHostForDAS_Task;
        
        public ReconfigureHostForDAS_TaskRequest() {
        }
        
        public ReconfigureHostForDAS_TaskRequest(VsanApi_65.ReconfigureHostForDASRequestType ReconfigureHostForDAS_Task) {
            this.ReconfigureHostForDAS_Task = ReconfigureHostForDAS_Task;
        }
    }
}
