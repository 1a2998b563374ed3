namespace VsanApi_65 {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UpdatePortGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UpdatePortGroupRequestType UpdatePortGroup;
        
        public UpdatePortGroupRequest() {
        }
        
        public UpdatePortGroupRequest(UpdatePortGroupRequestType UpdatePortGroup) {
            this.UpdatePortGroup = UpdatePortGroup;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class UpdatePhysicalNicLinkSpeedResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UpdatePhysicalNicLinkSpeedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UpdatePhysicalNicLinkSpeedRequestType UpdatePhysicalNicLinkSpeed;
        
        public UpdatePhysicalNicLinkSpeedRequest() {
        }
        
        public UpdatePhysicalNicLinkSpeedRequest(UpdatePhysicalNicLinkSpeedRequestType UpdatePhysicalNicLinkSpeed) {
            this.UpdatePhysicalNicLinkSpeed = UpdatePhysicalNicLinkSpeed;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class QueryNetworkHintResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryNetworkHintResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public PhysicalNicHintInfo[] QueryNetworkHintResponse1;
        
        public QueryNetworkHintResponse() {
        }
        
        public QueryNetworkHintResponse(PhysicalNicHintInfo[] QueryNetworkHintResponse1) {
            this.QueryNetworkHintResponse1 = QueryNetworkHintResponse1;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class AddVirtualNicResponse {
        
        private string returnvalField;
        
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
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UpdateVirtualNicResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UpdateVirtualNicResponse UpdateVirtualNicResponse;
        
        public UpdateVirtualNicResponse1() {
        }
        
        public UpdateVirtualNicResponse1(UpdateVirtualNicResponse UpdateVirtualNicResponse) {
            this.UpdateVirtualNicResponse = UpdateVirtualNicResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class AddServiceConsoleVirtualNicResponse {
        
        private string returnvalField;
        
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
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AddServiceConsoleVirtualNicRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public AddServiceConsoleVirtualNicRequestType AddServiceConsoleVirtualNic;
        
        public AddServiceConsoleVirtualNicRequest() {
        }
        
        public AddServiceConsoleVirtualNicRequest(AddServiceConsoleVirtualNicRequestType AddServiceConsoleVirtualNic) {
            this.AddServiceConsoleVirtualNic = AddServiceConsoleVirtualNic;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AddServiceConsoleVirtualNicResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public AddServiceConsoleVirtualNicResponse AddServiceConsoleVirtualNicResponse;
        
        public AddServiceConsoleVirtualNicResponse1() {
        }
        
        public AddServiceConsoleVirtualNicResponse1(AddServiceConsoleVirtualNicResponse AddServiceConsoleVirtualNicResponse) {
            this.AddServiceConsoleVirtualNicResponse = AddServiceConsoleVirtualNicResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RestartServiceConsoleVirtualNicResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public RestartServiceConsoleVirtualNicResponse RestartServiceConsoleVirtualNicResponse;
        
        public RestartServiceConsoleVirtualNicResponse1() {
        }
        
        public RestartServiceConsoleVirtualNicResponse1(RestartServiceConsoleVirtualNicResponse RestartServiceConsoleVirtualNicResponse) {
            this.RestartServiceConsoleVirtualNicResponse = RestartServiceConsoleVirtualNicResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RefreshNetworkSystemResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public RefreshNetworkSystemResponse RefreshNetworkSystemResponse;
        
        public RefreshNetworkSystemResponse1() {
        }
        
        public RefreshNetworkSystemResponse1(RefreshNetworkSystemResponse RefreshNetworkSystemResponse) {
            this.RefreshNetworkSystemResponse = RefreshNetworkSystemResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class CheckHostPatch_TaskResponse {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ScanHostPatch_TaskResponse {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ScanHostPatch_TaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public ScanHostPatch_TaskResponse ScanHostPatch_TaskResponse;
        
        public ScanHostPatch_TaskResponse1() {
        }
        
        public ScanHostPatch_TaskResponse1(ScanHostPatch_TaskResponse ScanHostPatch_TaskResponse) {
            this.ScanHostPatch_TaskResponse = ScanHostPatch_TaskResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ScanHostPatchV2_TaskResponse {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ScanHostPatchV2_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public ScanHostPatchV2RequestType ScanHostPatchV2_Task;
        
        public ScanHostPatchV2_TaskRequest() {
        }
        
        public ScanHostPatchV2_TaskRequest(ScanHostPatchV2RequestType ScanHostPatchV2_Task) {
            this.ScanHostPatchV2_Task = ScanHostPatchV2_Task;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ScanHostPatchV2_TaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public ScanHostPatchV2_TaskResponse ScanHostPatchV2_TaskResponse;
        
        public ScanHostPatchV2_TaskResponse1() {
        }
        
        public ScanHostPatchV2_TaskResponse1(ScanHostPatchV2_TaskResponse ScanHostPatchV2_TaskResponse) {
            this.ScanHostPatchV2_TaskResponse = ScanHostPatchV2_TaskResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class StageHostPatch_TaskResponse {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StageHostPatch_TaskResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public StageHostPatch_TaskResponse StageHostPatch_TaskResponse;
        
        public StageHostPatch_TaskResponse1() {
        }
        
        public StageHostPatch_TaskResponse1(StageHostPatch_TaskResponse StageHostPatch_TaskResponse) {
            this.StageHostPatch_TaskResponse = StageHostPatch_TaskResponse;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class InstallHostPatch_TaskResponse {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InstallHostPatch_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public InstallHostPatchRequestType InstallHostPatch_Task;
        
        public InstallHostPatch_TaskRequest() {
        }
        
        public InstallHostPatch_TaskRequest(InstallHostPatchRequestType InstallHostPatch_Task) {
            this.InstallHostPatch_Task = InstallHostPatch_Task;
        }
    }
}
