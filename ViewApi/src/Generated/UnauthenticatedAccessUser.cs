#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUserData : DynamicData {
        
        private string loginNameField;
        
        private UserOrGroupId userIdField;
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string loginName {
            get {
                return this.loginNameField;
            }
            set {
                this.loginNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserOrGroupId userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUserInfo : DynamicData {
        
        private UnauthenticatedAccessUserData userDataField;
        
        private PodId[] sourcePodsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnauthenticatedAccessUserData userData {
            get {
                return this.userDataField;
            }
            set {
                this.userDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sourcePods", Order=1)]
        public PodId[] sourcePods {
            get {
                return this.sourcePodsField;
            }
            set {
                this.sourcePodsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUser_CreateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UnauthenticatedAccessUserData userDataField;
        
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
        public UnauthenticatedAccessUserData userData {
            get {
                return this.userDataField;
            }
            set {
                this.userDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnauthenticatedAccessUser_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UnauthenticatedAccessUser_CreateRequestType UnauthenticatedAccessUser_Create;
        
        public UnauthenticatedAccessUser_CreateRequest() {
        }
        
        public UnauthenticatedAccessUser_CreateRequest(ViewApi.UnauthenticatedAccessUser_CreateRequestType UnauthenticatedAccessUser_Create) {
            this.UnauthenticatedAccessUser_Create = UnauthenticatedAccessUser_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUser_CreateResponse {
        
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
    public partial class UnauthenticatedAccessUser_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UnauthenticatedAccessUser_CreateResponse UnauthenticatedAccessUser_CreateResponse;
        
        public UnauthenticatedAccessUser_CreateResponse1() {
        }
        
        public UnauthenticatedAccessUser_CreateResponse1(ViewApi.UnauthenticatedAccessUser_CreateResponse UnauthenticatedAccessUser_CreateResponse) {
            this.UnauthenticatedAccessUser_CreateResponse = UnauthenticatedAccessUser_CreateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUser_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId userIdField;
        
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
        public UserOrGroupId userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnauthenticatedAccessUser_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UnauthenticatedAccessUser_GetRequestType UnauthenticatedAccessUser_Get;
        
        public UnauthenticatedAccessUser_GetRequest() {
        }
        
        public UnauthenticatedAccessUser_GetRequest(ViewApi.UnauthenticatedAccessUser_GetRequestType UnauthenticatedAccessUser_Get) {
            this.UnauthenticatedAccessUser_Get = UnauthenticatedAccessUser_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUser_GetResponse {
        
        private UnauthenticatedAccessUserInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnauthenticatedAccessUserInfo returnval {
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
    public partial class UnauthenticatedAccessUser_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UnauthenticatedAccessUser_GetResponse UnauthenticatedAccessUser_GetResponse;
        
        public UnauthenticatedAccessUser_GetResponse1() {
        }
        
        public UnauthenticatedAccessUser_GetResponse1(ViewApi.UnauthenticatedAccessUser_GetResponse UnauthenticatedAccessUser_GetResponse) {
            this.UnauthenticatedAccessUser_GetResponse = UnauthenticatedAccessUser_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUser_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId userIdField;
        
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
        public UserOrGroupId userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnauthenticatedAccessUser_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UnauthenticatedAccessUser_DeleteRequestType UnauthenticatedAccessUser_Delete;
        
        public UnauthenticatedAccessUser_DeleteRequest() {
        }
        
        public UnauthenticatedAccessUser_DeleteRequest(ViewApi.UnauthenticatedAccessUser_DeleteRequestType UnauthenticatedAccessUser_Delete) {
            this.UnauthenticatedAccessUser_Delete = UnauthenticatedAccessUser_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUser_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnauthenticatedAccessUser_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UnauthenticatedAccessUser_DeleteResponse UnauthenticatedAccessUser_DeleteResponse;
        
        public UnauthenticatedAccessUser_DeleteResponse1() {
        }
        
        public UnauthenticatedAccessUser_DeleteResponse1(ViewApi.UnauthenticatedAccessUser_DeleteResponse UnauthenticatedAccessUser_DeleteResponse) {
            this.UnauthenticatedAccessUser_DeleteResponse = UnauthenticatedAccessUser_DeleteResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUser_ListRequestType {
        
        private ManagedObjectReference _thisField;
        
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnauthenticatedAccessUser_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UnauthenticatedAccessUser_ListRequestType UnauthenticatedAccessUser_List;
        
        public UnauthenticatedAccessUser_ListRequest() {
        }
        
        public UnauthenticatedAccessUser_ListRequest(ViewApi.UnauthenticatedAccessUser_ListRequestType UnauthenticatedAccessUser_List) {
            this.UnauthenticatedAccessUser_List = UnauthenticatedAccessUser_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnauthenticatedAccessUser_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnauthenticatedAccessUser_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.UnauthenticatedAccessUserInfo[] UnauthenticatedAccessUser_ListResponse1;
        
        public UnauthenticatedAccessUser_ListResponse() {
        }
        
        public UnauthenticatedAccessUser_ListResponse(ViewApi.UnauthenticatedAccessUserInfo[] UnauthenticatedAccessUser_ListResponse1) {
            this.UnauthenticatedAccessUser_ListResponse1 = UnauthenticatedAccessUser_ListResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId userIdField;
        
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
        public UserOrGroupId userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequestType UnauthenticatedAccessUser_IsUnauthenticatedAccessUser;
        
        public UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequest() {
        }
        
        public UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequest(ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequestType UnauthenticatedAccessUser_IsUnauthenticatedAccessUser) {
            this.UnauthenticatedAccessUser_IsUnauthenticatedAccessUser = UnauthenticatedAccessUser_IsUnauthenticatedAccessUser;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse {
        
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
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse;
        
        public UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse1() {
        }
        
        public UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse1(ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse) {
            this.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse = UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse;
        }
    }
}
