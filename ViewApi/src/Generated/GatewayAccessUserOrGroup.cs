#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GatewayAccessUserOrGroupData : DynamicData {
        
        private string sidField;
        
        private bool groupField;
        
        private bool groupFieldSpecified;
        
        private string domainField;
        
        private string nameField;
        
        private string phoneField;
        
        private string emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string sid {
            get {
                return this.sidField;
            }
            set {
                this.sidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool groupSpecified {
            get {
                return this.groupFieldSpecified;
            }
            set {
                this.groupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GatewayAccessUserOrGroupInfo : DynamicData {
        
        private UserOrGroupId userOrGroupIdField;
        
        private GatewayAccessUserOrGroupData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserOrGroupId userOrGroupId {
            get {
                return this.userOrGroupIdField;
            }
            set {
                this.userOrGroupIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GatewayAccessUserOrGroupData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GatewayAccessUserOrGroup_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GatewayAccessUserOrGroup_CreateRequestType GatewayAccessUserOrGroup_Create;
        
        public GatewayAccessUserOrGroup_CreateRequest() {
        }
        
        public GatewayAccessUserOrGroup_CreateRequest(ViewApi.GatewayAccessUserOrGroup_CreateRequestType GatewayAccessUserOrGroup_Create) {
            this.GatewayAccessUserOrGroup_Create = GatewayAccessUserOrGroup_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GatewayAccessUserOrGroup_CreateResponse {
        
        private UserOrGroupId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserOrGroupId returnval {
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
    public partial class GatewayAccessUserOrGroup_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GatewayAccessUserOrGroup_CreateResponse GatewayAccessUserOrGroup_CreateResponse;
        
        public GatewayAccessUserOrGroup_CreateResponse1() {
        }
        
        public GatewayAccessUserOrGroup_CreateResponse1(ViewApi.GatewayAccessUserOrGroup_CreateResponse GatewayAccessUserOrGroup_CreateResponse) {
            this.GatewayAccessUserOrGroup_CreateResponse = GatewayAccessUserOrGroup_CreateResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GatewayAccessUserOrGroup_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GatewayAccessUserOrGroup_GetRequestType GatewayAccessUserOrGroup_Get;
        
        public GatewayAccessUserOrGroup_GetRequest() {
        }
        
        public GatewayAccessUserOrGroup_GetRequest(ViewApi.GatewayAccessUserOrGroup_GetRequestType GatewayAccessUserOrGroup_Get) {
            this.GatewayAccessUserOrGroup_Get = GatewayAccessUserOrGroup_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GatewayAccessUserOrGroup_GetResponse {
        
        private GatewayAccessUserOrGroupInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GatewayAccessUserOrGroupInfo returnval {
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
    public partial class GatewayAccessUserOrGroup_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GatewayAccessUserOrGroup_GetResponse GatewayAccessUserOrGroup_GetResponse;
        
        public GatewayAccessUserOrGroup_GetResponse1() {
        }
        
        public GatewayAccessUserOrGroup_GetResponse1(ViewApi.GatewayAccessUserOrGroup_GetResponse GatewayAccessUserOrGroup_GetResponse) {
            this.GatewayAccessUserOrGroup_GetResponse = GatewayAccessUserOrGroup_GetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GatewayAccessUserOrGroup_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GatewayAccessUserOrGroup_DeleteRequestType GatewayAccessUserOrGroup_Delete;
        
        public GatewayAccessUserOrGroup_DeleteRequest() {
        }
        
        public GatewayAccessUserOrGroup_DeleteRequest(ViewApi.GatewayAccessUserOrGroup_DeleteRequestType GatewayAccessUserOrGroup_Delete) {
            this.GatewayAccessUserOrGroup_Delete = GatewayAccessUserOrGroup_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GatewayAccessUserOrGroup_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GatewayAccessUserOrGroup_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GatewayAccessUserOrGroup_DeleteResponse GatewayAccessUserOrGroup_DeleteResponse;
        
        public GatewayAccessUserOrGroup_DeleteResponse1() {
        }
        
        public GatewayAccessUserOrGroup_DeleteResponse1(ViewApi.GatewayAccessUserOrGroup_DeleteResponse GatewayAccessUserOrGroup_DeleteResponse) {
            this.GatewayAccessUserOrGroup_DeleteResponse = GatewayAccessUserOrGroup_DeleteResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GatewayAccessUserOrGroup_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GatewayAccessUserOrGroup_ListRequestType GatewayAccessUserOrGroup_List;
        
        public GatewayAccessUserOrGroup_ListRequest() {
        }
        
        public GatewayAccessUserOrGroup_ListRequest(ViewApi.GatewayAccessUserOrGroup_ListRequestType GatewayAccessUserOrGroup_List) {
            this.GatewayAccessUserOrGroup_List = GatewayAccessUserOrGroup_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GatewayAccessUserOrGroup_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GatewayAccessUserOrGroup_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.GatewayAccessUserOrGroupInfo[] GatewayAccessUserOrGroup_ListResponse1;
        
        public GatewayAccessUserOrGroup_ListResponse() {
        }
        
        public GatewayAccessUserOrGroup_ListResponse(ViewApi.GatewayAccessUserOrGroupInfo[] GatewayAccessUserOrGroup_ListResponse1) {
            this.GatewayAccessUserOrGroup_ListResponse1 = GatewayAccessUserOrGroup_ListResponse1;
        }
    }
}
