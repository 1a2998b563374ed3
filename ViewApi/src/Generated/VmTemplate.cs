#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VmTemplate_ListRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId virtualCenterField;
        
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
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VmTemplate_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VmTemplate_ListRequestType VmTemplate_List;
        
        public VmTemplate_ListRequest() {
        }
        
        public VmTemplate_ListRequest(ViewApi.VmTemplate_ListRequestType VmTemplate_List) {
            this.VmTemplate_List = VmTemplate_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VmTemplate_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VmTemplate_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.VmTemplateInfo[] VmTemplate_ListResponse1;
        
        public VmTemplate_ListResponse() {
        }
        
        public VmTemplate_ListResponse(ViewApi.VmTemplateInfo[] VmTemplate_ListResponse1) {
            this.VmTemplate_ListResponse1 = VmTemplate_ListResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VmTemplate_ListByDatacenterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VmTemplate_ListByDatacenterRequestType VmTemplate_ListByDatacenter;
        
        public VmTemplate_ListByDatacenterRequest() {
        }
        
        public VmTemplate_ListByDatacenterRequest(ViewApi.VmTemplate_ListByDatacenterRequestType VmTemplate_ListByDatacenter) {
            this.VmTemplate_ListByDatacenter = VmTemplate_ListByDatacenter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VmTemplate_ListByDatacenterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VmTemplate_ListByDatacenterResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.VmTemplateInfo[] VmTemplate_ListByDatacenterResponse1;
        
        public VmTemplate_ListByDatacenterResponse() {
        }
        
        public VmTemplate_ListByDatacenterResponse(ViewApi.VmTemplateInfo[] VmTemplate_ListByDatacenterResponse1) {
            this.VmTemplate_ListByDatacenterResponse1 = VmTemplate_ListByDatacenterResponse1;
        }
    }
}
