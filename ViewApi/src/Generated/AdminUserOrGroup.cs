#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class AdminUserOrGroupInfo : DynamicData {
        
        private UserOrGroupId idField;
        
        private ADUserOrGroupBase baseField;
        
        private AdminUserOrGroupPermissionData permissionDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserOrGroupId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ADUserOrGroupBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AdminUserOrGroupPermissionData permissionData {
            get {
                return this.permissionDataField;
            }
            set {
                this.permissionDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class AdminUserOrGroupLoginView : DynamicData {
        
        private UserOrGroupId idField;
        
        private AdminUserOrGroupPrivilegesInfo[] privilegesInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserOrGroupId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("privilegesInfo", Order=1)]
        public AdminUserOrGroupPrivilegesInfo[] privilegesInfo {
            get {
                return this.privilegesInfoField;
            }
            set {
                this.privilegesInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class AdminUserOrGroupPermissionData : DynamicData {
        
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
    public partial class AdminUserOrGroupPrivilegesInfo : DynamicData {
        
        private AccessGroupId accessGroupIdField;
        
        private string accessGroupNameField;
        
        private string[] privilegesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccessGroupId accessGroupId {
            get {
                return this.accessGroupIdField;
            }
            set {
                this.accessGroupIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string accessGroupName {
            get {
                return this.accessGroupNameField;
            }
            set {
                this.accessGroupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("privileges", Order=2)]
        public string[] privileges {
            get {
                return this.privilegesField;
            }
            set {
                this.privilegesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class AdminUserOrGroupView : DynamicData {
        
        private UserOrGroupId idField;
        
        private AdminUserOrGroupInfo infoField;
        
        private PermissionInfo[] permissionsField;
        
        private RoleInfo[] rolesField;
        
        private AccessGroupInfo[] accessGroupsField;
        
        private AdminUserOrGroupView[] groupViewsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserOrGroupId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AdminUserOrGroupInfo info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("permissions", Order=2)]
        public PermissionInfo[] permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("roles", Order=3)]
        public RoleInfo[] roles {
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("accessGroups", Order=4)]
        public AccessGroupInfo[] accessGroups {
            get {
                return this.accessGroupsField;
            }
            set {
                this.accessGroupsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groupViews", Order=5)]
        public AdminUserOrGroupView[] groupViews {
            get {
                return this.groupViewsField;
            }
            set {
                this.groupViewsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdminUserOrGroup_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AdminUserOrGroup_GetRequestType AdminUserOrGroup_Get;
        
        public AdminUserOrGroup_GetRequest() {
        }
        
        public AdminUserOrGroup_GetRequest(ViewApi.AdminUserOrGroup_GetRequestType AdminUserOrGroup_Get) {
            this.AdminUserOrGroup_Get = AdminUserOrGroup_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class AdminUserOrGroup_GetResponse {
        
        private AdminUserOrGroupInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdminUserOrGroupInfo returnval {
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
    public partial class AdminUserOrGroup_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AdminUserOrGroup_GetResponse AdminUserOrGroup_GetResponse;
        
        public AdminUserOrGroup_GetResponse1() {
        }
        
        public AdminUserOrGroup_GetResponse1(ViewApi.AdminUserOrGroup_GetResponse AdminUserOrGroup_GetResponse) {
            this.AdminUserOrGroup_GetResponse = AdminUserOrGroup_GetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdminUserOrGroup_GetViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AdminUserOrGroup_GetViewRequestType AdminUserOrGroup_GetView;
        
        public AdminUserOrGroup_GetViewRequest() {
        }
        
        public AdminUserOrGroup_GetViewRequest(ViewApi.AdminUserOrGroup_GetViewRequestType AdminUserOrGroup_GetView) {
            this.AdminUserOrGroup_GetView = AdminUserOrGroup_GetView;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class AdminUserOrGroup_GetViewResponse {
        
        private AdminUserOrGroupView returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdminUserOrGroupView returnval {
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
    public partial class AdminUserOrGroup_GetViewResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AdminUserOrGroup_GetViewResponse AdminUserOrGroup_GetViewResponse;
        
        public AdminUserOrGroup_GetViewResponse1() {
        }
        
        public AdminUserOrGroup_GetViewResponse1(ViewApi.AdminUserOrGroup_GetViewResponse AdminUserOrGroup_GetViewResponse) {
            this.AdminUserOrGroup_GetViewResponse = AdminUserOrGroup_GetViewResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdminUserOrGroup_GetLoginViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AdminUserOrGroup_GetLoginViewRequestType AdminUserOrGroup_GetLoginView;
        
        public AdminUserOrGroup_GetLoginViewRequest() {
        }
        
        public AdminUserOrGroup_GetLoginViewRequest(ViewApi.AdminUserOrGroup_GetLoginViewRequestType AdminUserOrGroup_GetLoginView) {
            this.AdminUserOrGroup_GetLoginView = AdminUserOrGroup_GetLoginView;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class AdminUserOrGroup_GetLoginViewResponse {
        
        private AdminUserOrGroupLoginView returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdminUserOrGroupLoginView returnval {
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
    public partial class AdminUserOrGroup_GetLoginViewResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AdminUserOrGroup_GetLoginViewResponse AdminUserOrGroup_GetLoginViewResponse;
        
        public AdminUserOrGroup_GetLoginViewResponse1() {
        }
        
        public AdminUserOrGroup_GetLoginViewResponse1(ViewApi.AdminUserOrGroup_GetLoginViewResponse AdminUserOrGroup_GetLoginViewResponse) {
            this.AdminUserOrGroup_GetLoginViewResponse = AdminUserOrGroup_GetLoginViewResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdminUserOrGroup_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AdminUserOrGroup_ListRequestType AdminUserOrGroup_List;
        
        public AdminUserOrGroup_ListRequest() {
        }
        
        public AdminUserOrGroup_ListRequest(ViewApi.AdminUserOrGroup_ListRequestType AdminUserOrGroup_List) {
            this.AdminUserOrGroup_List = AdminUserOrGroup_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdminUserOrGroup_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AdminUserOrGroup_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.AdminUserOrGroupInfo[] AdminUserOrGroup_ListResponse1;
        
        public AdminUserOrGroup_ListResponse() {
        }
        
        public AdminUserOrGroup_ListResponse(ViewApi.AdminUserOrGroupInfo[] AdminUserOrGroup_ListResponse1) {
            this.AdminUserOrGroup_ListResponse1 = AdminUserOrGroup_ListResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdminUserOrGroup_ListViewsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.AdminUserOrGroup_ListViewsRequestType AdminUserOrGroup_ListViews;
        
        public AdminUserOrGroup_ListViewsRequest() {
        }
        
        public AdminUserOrGroup_ListViewsRequest(ViewApi.AdminUserOrGroup_ListViewsRequestType AdminUserOrGroup_ListViews) {
            this.AdminUserOrGroup_ListViews = AdminUserOrGroup_ListViews;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdminUserOrGroup_ListViewsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AdminUserOrGroup_ListViewsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.AdminUserOrGroupView[] AdminUserOrGroup_ListViewsResponse1;
        
        public AdminUserOrGroup_ListViewsResponse() {
        }
        
        public AdminUserOrGroup_ListViewsResponse(ViewApi.AdminUserOrGroupView[] AdminUserOrGroup_ListViewsResponse1) {
            this.AdminUserOrGroup_ListViewsResponse1 = AdminUserOrGroup_ListViewsResponse1;
        }
    }
}
