#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class AccessGroupBase : DynamicData {
        
        private string nameField;
        
        private string descriptionField;
        
        private AccessGroupId parentField;
        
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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccessGroupId parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class AccessGroupData : DynamicData {
        
        private PermissionId[] permissionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("permissions", Order=0)]
        public PermissionId[] permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class AccessGroupId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class AccessGroupInfo : DynamicData {
        
        private AccessGroupId idField;
        
        private AccessGroupBase baseField;
        
        private AccessGroupData dataField;
        
        private AccessGroupInfo[] childrenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccessGroupId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccessGroupBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccessGroupData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("children", Order=3)]
        public AccessGroupInfo[] children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AccessGroup_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AccessGroup_CreateRequestType AccessGroup_Create;
        
        public AccessGroup_CreateRequest() {
        }
        
        public AccessGroup_CreateRequest(ViewApi.AccessGroup_CreateRequestType AccessGroup_Create) {
            this.AccessGroup_Create = AccessGroup_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class AccessGroup_CreateResponse {
        
        private AccessGroupId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccessGroupId returnval {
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
    public partial class AccessGroup_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AccessGroup_CreateResponse AccessGroup_CreateResponse;
        
        public AccessGroup_CreateResponse1() {
        }
        
        public AccessGroup_CreateResponse1(ViewApi.AccessGroup_CreateResponse AccessGroup_CreateResponse) {
            this.AccessGroup_CreateResponse = AccessGroup_CreateResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AccessGroup_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AccessGroup_GetRequestType AccessGroup_Get;
        
        public AccessGroup_GetRequest() {
        }
        
        public AccessGroup_GetRequest(ViewApi.AccessGroup_GetRequestType AccessGroup_Get) {
            this.AccessGroup_Get = AccessGroup_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class AccessGroup_GetResponse {
        
        private AccessGroupInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccessGroupInfo returnval {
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
    public partial class AccessGroup_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AccessGroup_GetResponse AccessGroup_GetResponse;
        
        public AccessGroup_GetResponse1() {
        }
        
        public AccessGroup_GetResponse1(ViewApi.AccessGroup_GetResponse AccessGroup_GetResponse) {
            this.AccessGroup_GetResponse = AccessGroup_GetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AccessGroup_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AccessGroup_DeleteRequestType AccessGroup_Delete;
        
        public AccessGroup_DeleteRequest() {
        }
        
        public AccessGroup_DeleteRequest(ViewApi.AccessGroup_DeleteRequestType AccessGroup_Delete) {
            this.AccessGroup_Delete = AccessGroup_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class AccessGroup_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AccessGroup_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AccessGroup_DeleteResponse AccessGroup_DeleteResponse;
        
        public AccessGroup_DeleteResponse1() {
        }
        
        public AccessGroup_DeleteResponse1(ViewApi.AccessGroup_DeleteResponse AccessGroup_DeleteResponse) {
            this.AccessGroup_DeleteResponse = AccessGroup_DeleteResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AccessGroup_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AccessGroup_ListRequestType AccessGroup_List;
        
        public AccessGroup_ListRequest() {
        }
        
        public AccessGroup_ListRequest(ViewApi.AccessGroup_ListRequestType AccessGroup_List) {
            this.AccessGroup_List = AccessGroup_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AccessGroup_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AccessGroup_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.AccessGroupInfo[] AccessGroup_ListResponse1;
        
        public AccessGroup_ListResponse() {
        }
        
        public AccessGroup_ListResponse(ViewApi.AccessGroupInfo[] AccessGroup_ListResponse1) {
            this.AccessGroup_ListResponse1 = AccessGroup_ListResponse1;
        }
    }
}
