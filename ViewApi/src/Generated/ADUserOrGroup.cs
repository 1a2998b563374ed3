#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroupBase : DynamicData {
        
        private string sidField;
        
        private bool groupField;
        
        private bool groupFieldSpecified;
        
        private string domainField;
        
        private string adDistinguishedNameField;
        
        private string nameField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string loginNameField;
        
        private string displayNameField;
        
        private string longDisplayNameField;
        
        private string userDisplayNameField;
        
        private string emailField;
        
        private bool kioskUserField;
        
        private bool kioskUserFieldSpecified;
        
        private bool unauthenticatedAccessUserField;
        
        private bool unauthenticatedAccessUserFieldSpecified;
        
        private string phoneField;
        
        private string descriptionField;
        
        private string inFolderField;
        
        private string userPrincipalNameField;
        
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
        public string adDistinguishedName {
            get {
                return this.adDistinguishedNameField;
            }
            set {
                this.adDistinguishedNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string loginName {
            get {
                return this.loginNameField;
            }
            set {
                this.loginNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string longDisplayName {
            get {
                return this.longDisplayNameField;
            }
            set {
                this.longDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string userDisplayName {
            get {
                return this.userDisplayNameField;
            }
            set {
                this.userDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool kioskUser {
            get {
                return this.kioskUserField;
            }
            set {
                this.kioskUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kioskUserSpecified {
            get {
                return this.kioskUserFieldSpecified;
            }
            set {
                this.kioskUserFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool unauthenticatedAccessUser {
            get {
                return this.unauthenticatedAccessUserField;
            }
            set {
                this.unauthenticatedAccessUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unauthenticatedAccessUserSpecified {
            get {
                return this.unauthenticatedAccessUserFieldSpecified;
            }
            set {
                this.unauthenticatedAccessUserFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string inFolder {
            get {
                return this.inFolderField;
            }
            set {
                this.inFolderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string userPrincipalName {
            get {
                return this.userPrincipalNameField;
            }
            set {
                this.userPrincipalNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroupExtendedData : DynamicData {
        
        private UserOrGroupId[] groupMembershipsField;
        
        private int userCountField;
        
        private bool userCountFieldSpecified;
        
        private int subgroupCountField;
        
        private bool subgroupCountFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groupMemberships", Order=0)]
        public UserOrGroupId[] groupMemberships {
            get {
                return this.groupMembershipsField;
            }
            set {
                this.groupMembershipsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int userCount {
            get {
                return this.userCountField;
            }
            set {
                this.userCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userCountSpecified {
            get {
                return this.userCountFieldSpecified;
            }
            set {
                this.userCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int subgroupCount {
            get {
                return this.subgroupCountField;
            }
            set {
                this.subgroupCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool subgroupCountSpecified {
            get {
                return this.subgroupCountFieldSpecified;
            }
            set {
                this.subgroupCountFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroupInfo : DynamicData {
        
        private UserOrGroupId idField;
        
        private ADUserOrGroupBase baseField;
        
        private ADUserOrGroupExtendedData extendedDataField;
        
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
        public ADUserOrGroupExtendedData extendedData {
            get {
                return this.extendedDataField;
            }
            set {
                this.extendedDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroupSummaryView : DynamicData {
        
        private UserOrGroupId idField;
        
        private ADUserOrGroupBase baseField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroupView : DynamicData {
        
        private UserOrGroupId idField;
        
        private ADUserOrGroupBase baseField;
        
        private ADUserOrGroupExtendedData extendedDataField;
        
        private ADUserOrGroupSummaryView[] groupSVsField;
        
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
        public ADUserOrGroupExtendedData extendedData {
            get {
                return this.extendedDataField;
            }
            set {
                this.extendedDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groupSVs", Order=3)]
        public ADUserOrGroupSummaryView[] groupSVs {
            get {
                return this.groupSVsField;
            }
            set {
                this.groupSVsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroup_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId idField;
        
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
        public UserOrGroupId id {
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
    public partial class ADUserOrGroup_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_GetRequestType ADUserOrGroup_Get;
        
        public ADUserOrGroup_GetRequest() {
        }
        
        public ADUserOrGroup_GetRequest(ViewApi.ADUserOrGroup_GetRequestType ADUserOrGroup_Get) {
            this.ADUserOrGroup_Get = ADUserOrGroup_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ADUserOrGroup_GetResponse {
        
        private ADUserOrGroupInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADUserOrGroupInfo returnval {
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
    public partial class ADUserOrGroup_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_GetResponse ADUserOrGroup_GetResponse;
        
        public ADUserOrGroup_GetResponse1() {
        }
        
        public ADUserOrGroup_GetResponse1(ViewApi.ADUserOrGroup_GetResponse ADUserOrGroup_GetResponse) {
            this.ADUserOrGroup_GetResponse = ADUserOrGroup_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroup_GetSummaryViewRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId idField;
        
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
        public UserOrGroupId id {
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
    public partial class ADUserOrGroup_GetSummaryViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_GetSummaryViewRequestType ADUserOrGroup_GetSummaryView;
        
        public ADUserOrGroup_GetSummaryViewRequest() {
        }
        
        public ADUserOrGroup_GetSummaryViewRequest(ViewApi.ADUserOrGroup_GetSummaryViewRequestType ADUserOrGroup_GetSummaryView) {
            this.ADUserOrGroup_GetSummaryView = ADUserOrGroup_GetSummaryView;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ADUserOrGroup_GetSummaryViewResponse {
        
        private ADUserOrGroupSummaryView returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADUserOrGroupSummaryView returnval {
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
    public partial class ADUserOrGroup_GetSummaryViewResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_GetSummaryViewResponse ADUserOrGroup_GetSummaryViewResponse;
        
        public ADUserOrGroup_GetSummaryViewResponse1() {
        }
        
        public ADUserOrGroup_GetSummaryViewResponse1(ViewApi.ADUserOrGroup_GetSummaryViewResponse ADUserOrGroup_GetSummaryViewResponse) {
            this.ADUserOrGroup_GetSummaryViewResponse = ADUserOrGroup_GetSummaryViewResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroup_GetViewRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId idField;
        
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
        public UserOrGroupId id {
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
    public partial class ADUserOrGroup_GetViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_GetViewRequestType ADUserOrGroup_GetView;
        
        public ADUserOrGroup_GetViewRequest() {
        }
        
        public ADUserOrGroup_GetViewRequest(ViewApi.ADUserOrGroup_GetViewRequestType ADUserOrGroup_GetView) {
            this.ADUserOrGroup_GetView = ADUserOrGroup_GetView;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ADUserOrGroup_GetViewResponse {
        
        private ADUserOrGroupView returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADUserOrGroupView returnval {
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
    public partial class ADUserOrGroup_GetViewResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_GetViewResponse ADUserOrGroup_GetViewResponse;
        
        public ADUserOrGroup_GetViewResponse1() {
        }
        
        public ADUserOrGroup_GetViewResponse1(ViewApi.ADUserOrGroup_GetViewResponse ADUserOrGroup_GetViewResponse) {
            this.ADUserOrGroup_GetViewResponse = ADUserOrGroup_GetViewResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroup_GetInfosRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId[] idsField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("ids", Order=1)]
        public UserOrGroupId[] ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADUserOrGroup_GetInfosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_GetInfosRequestType ADUserOrGroup_GetInfos;
        
        public ADUserOrGroup_GetInfosRequest() {
        }
        
        public ADUserOrGroup_GetInfosRequest(ViewApi.ADUserOrGroup_GetInfosRequestType ADUserOrGroup_GetInfos) {
            this.ADUserOrGroup_GetInfos = ADUserOrGroup_GetInfos;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADUserOrGroup_GetInfosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ADUserOrGroup_GetInfosResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ADUserOrGroupInfo[] ADUserOrGroup_GetInfosResponse1;
        
        public ADUserOrGroup_GetInfosResponse() {
        }
        
        public ADUserOrGroup_GetInfosResponse(ViewApi.ADUserOrGroupInfo[] ADUserOrGroup_GetInfosResponse1) {
            this.ADUserOrGroup_GetInfosResponse1 = ADUserOrGroup_GetInfosResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroup_GetSummaryViewsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId[] idsField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("ids", Order=1)]
        public UserOrGroupId[] ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADUserOrGroup_GetSummaryViewsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_GetSummaryViewsRequestType ADUserOrGroup_GetSummaryViews;
        
        public ADUserOrGroup_GetSummaryViewsRequest() {
        }
        
        public ADUserOrGroup_GetSummaryViewsRequest(ViewApi.ADUserOrGroup_GetSummaryViewsRequestType ADUserOrGroup_GetSummaryViews) {
            this.ADUserOrGroup_GetSummaryViews = ADUserOrGroup_GetSummaryViews;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADUserOrGroup_GetSummaryViewsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ADUserOrGroup_GetSummaryViewsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ADUserOrGroupSummaryView[] ADUserOrGroup_GetSummaryViewsResponse1;
        
        public ADUserOrGroup_GetSummaryViewsResponse() {
        }
        
        public ADUserOrGroup_GetSummaryViewsResponse(ViewApi.ADUserOrGroupSummaryView[] ADUserOrGroup_GetSummaryViewsResponse1) {
            this.ADUserOrGroup_GetSummaryViewsResponse1 = ADUserOrGroup_GetSummaryViewsResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADUserOrGroup_GetViewsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId[] idsField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("ids", Order=1)]
        public UserOrGroupId[] ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADUserOrGroup_GetViewsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_GetViewsRequestType ADUserOrGroup_GetViews;
        
        public ADUserOrGroup_GetViewsRequest() {
        }
        
        public ADUserOrGroup_GetViewsRequest(ViewApi.ADUserOrGroup_GetViewsRequestType ADUserOrGroup_GetViews) {
            this.ADUserOrGroup_GetViews = ADUserOrGroup_GetViews;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADUserOrGroup_GetViewsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ADUserOrGroup_GetViewsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ADUserOrGroupView[] ADUserOrGroup_GetViewsResponse1;
        
        public ADUserOrGroup_GetViewsResponse() {
        }
        
        public ADUserOrGroup_GetViewsResponse(ViewApi.ADUserOrGroupView[] ADUserOrGroup_GetViewsResponse1) {
            this.ADUserOrGroup_GetViewsResponse1 = ADUserOrGroup_GetViewsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADUserOrGroup_RefreshRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_RefreshRequestType ADUserOrGroup_Refresh;
        
        public ADUserOrGroup_RefreshRequest() {
        }
        
        public ADUserOrGroup_RefreshRequest(ViewApi.ADUserOrGroup_RefreshRequestType ADUserOrGroup_Refresh) {
            this.ADUserOrGroup_Refresh = ADUserOrGroup_Refresh;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ADUserOrGroup_RefreshResponse {
        
        private ADUserOrGroupSummaryView returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADUserOrGroupSummaryView returnval {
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
    public partial class ADUserOrGroup_RefreshResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_RefreshResponse ADUserOrGroup_RefreshResponse;
        
        public ADUserOrGroup_RefreshResponse1() {
        }
        
        public ADUserOrGroup_RefreshResponse1(ViewApi.ADUserOrGroup_RefreshResponse ADUserOrGroup_RefreshResponse) {
            this.ADUserOrGroup_RefreshResponse = ADUserOrGroup_RefreshResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADUserOrGroup_RefreshUsersOrGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ADUserOrGroup_RefreshUsersOrGroupsRequestType ADUserOrGroup_RefreshUsersOrGroups;
        
        public ADUserOrGroup_RefreshUsersOrGroupsRequest() {
        }
        
        public ADUserOrGroup_RefreshUsersOrGroupsRequest(ViewApi.ADUserOrGroup_RefreshUsersOrGroupsRequestType ADUserOrGroup_RefreshUsersOrGroups) {
            this.ADUserOrGroup_RefreshUsersOrGroups = ADUserOrGroup_RefreshUsersOrGroups;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ADUserOrGroup_RefreshUsersOrGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ADUserOrGroup_RefreshUsersOrGroupsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ADUserOrGroupSummaryView[] ADUserOrGroup_RefreshUsersOrGroupsResponse1;
        
        public ADUserOrGroup_RefreshUsersOrGroupsResponse() {
        }
        
        public ADUserOrGroup_RefreshUsersOrGroupsResponse(ViewApi.ADUserOrGroupSummaryView[] ADUserOrGroup_RefreshUsersOrGroupsResponse1) {
            this.ADUserOrGroup_RefreshUsersOrGroupsResponse1 = ADUserOrGroup_RefreshUsersOrGroupsResponse1;
        }
    }
}
