#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalEntitlementBase : DynamicData {
        
        private string displayNameField;
        
        private string descriptionField;
        
        private string scopeField;
        
        private bool dedicatedField;
        
        private bool dedicatedFieldSpecified;
        
        private bool fromHomeField;
        
        private bool fromHomeFieldSpecified;
        
        private bool requireHomeSiteField;
        
        private bool requireHomeSiteFieldSpecified;
        
        private bool multipleSessionAutoCleanField;
        
        private bool multipleSessionAutoCleanFieldSpecified;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private string[] supportedDisplayProtocolsField;
        
        private string defaultDisplayProtocolField;
        
        private bool allowUsersToChooseProtocolField;
        
        private bool allowUsersToChooseProtocolFieldSpecified;
        
        private bool allowUsersToResetMachinesField;
        
        private bool allowUsersToResetMachinesFieldSpecified;
        
        private bool enableHTMLAccessField;
        
        private bool enableHTMLAccessFieldSpecified;
        
        private bool allowMultipleSessionsPerUserField;
        
        private bool allowMultipleSessionsPerUserFieldSpecified;
        
        private string[] connectionServerRestrictionsField;
        
        private string categoryFolderNameField;
        
        private bool clientRestrictionsField;
        
        private bool clientRestrictionsFieldSpecified;
        
        private bool enableCollaborationField;
        
        private bool enableCollaborationFieldSpecified;
        
        private string[] shortcutLocationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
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
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool dedicated {
            get {
                return this.dedicatedField;
            }
            set {
                this.dedicatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dedicatedSpecified {
            get {
                return this.dedicatedFieldSpecified;
            }
            set {
                this.dedicatedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool fromHome {
            get {
                return this.fromHomeField;
            }
            set {
                this.fromHomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fromHomeSpecified {
            get {
                return this.fromHomeFieldSpecified;
            }
            set {
                this.fromHomeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool requireHomeSite {
            get {
                return this.requireHomeSiteField;
            }
            set {
                this.requireHomeSiteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool requireHomeSiteSpecified {
            get {
                return this.requireHomeSiteFieldSpecified;
            }
            set {
                this.requireHomeSiteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool multipleSessionAutoClean {
            get {
                return this.multipleSessionAutoCleanField;
            }
            set {
                this.multipleSessionAutoCleanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multipleSessionAutoCleanSpecified {
            get {
                return this.multipleSessionAutoCleanFieldSpecified;
            }
            set {
                this.multipleSessionAutoCleanFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("supportedDisplayProtocols", Order=8)]
        public string[] supportedDisplayProtocols {
            get {
                return this.supportedDisplayProtocolsField;
            }
            set {
                this.supportedDisplayProtocolsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string defaultDisplayProtocol {
            get {
                return this.defaultDisplayProtocolField;
            }
            set {
                this.defaultDisplayProtocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool allowUsersToChooseProtocol {
            get {
                return this.allowUsersToChooseProtocolField;
            }
            set {
                this.allowUsersToChooseProtocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowUsersToChooseProtocolSpecified {
            get {
                return this.allowUsersToChooseProtocolFieldSpecified;
            }
            set {
                this.allowUsersToChooseProtocolFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool allowUsersToResetMachines {
            get {
                return this.allowUsersToResetMachinesField;
            }
            set {
                this.allowUsersToResetMachinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowUsersToResetMachinesSpecified {
            get {
                return this.allowUsersToResetMachinesFieldSpecified;
            }
            set {
                this.allowUsersToResetMachinesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enableHTMLAccess {
            get {
                return this.enableHTMLAccessField;
            }
            set {
                this.enableHTMLAccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHTMLAccessSpecified {
            get {
                return this.enableHTMLAccessFieldSpecified;
            }
            set {
                this.enableHTMLAccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool allowMultipleSessionsPerUser {
            get {
                return this.allowMultipleSessionsPerUserField;
            }
            set {
                this.allowMultipleSessionsPerUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowMultipleSessionsPerUserSpecified {
            get {
                return this.allowMultipleSessionsPerUserFieldSpecified;
            }
            set {
                this.allowMultipleSessionsPerUserFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("connectionServerRestrictions", Order=14)]
        public string[] connectionServerRestrictions {
            get {
                return this.connectionServerRestrictionsField;
            }
            set {
                this.connectionServerRestrictionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string categoryFolderName {
            get {
                return this.categoryFolderNameField;
            }
            set {
                this.categoryFolderNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool clientRestrictions {
            get {
                return this.clientRestrictionsField;
            }
            set {
                this.clientRestrictionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientRestrictionsSpecified {
            get {
                return this.clientRestrictionsFieldSpecified;
            }
            set {
                this.clientRestrictionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool enableCollaboration {
            get {
                return this.enableCollaborationField;
            }
            set {
                this.enableCollaborationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCollaborationSpecified {
            get {
                return this.enableCollaborationFieldSpecified;
            }
            set {
                this.enableCollaborationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shortcutLocations", Order=18)]
        public string[] shortcutLocations {
            get {
                return this.shortcutLocationsField;
            }
            set {
                this.shortcutLocationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalEntitlementData : DynamicData {
        
        private int localDesktopCountField;
        
        private bool localDesktopCountFieldSpecified;
        
        private int remoteDesktopCountField;
        
        private bool remoteDesktopCountFieldSpecified;
        
        private int userCountField;
        
        private bool userCountFieldSpecified;
        
        private int userGroupCountField;
        
        private bool userGroupCountFieldSpecified;
        
        private int userGroupSiteOverrideCountField;
        
        private bool userGroupSiteOverrideCountFieldSpecified;
        
        private PodId[] memberPodsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int localDesktopCount {
            get {
                return this.localDesktopCountField;
            }
            set {
                this.localDesktopCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localDesktopCountSpecified {
            get {
                return this.localDesktopCountFieldSpecified;
            }
            set {
                this.localDesktopCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int remoteDesktopCount {
            get {
                return this.remoteDesktopCountField;
            }
            set {
                this.remoteDesktopCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remoteDesktopCountSpecified {
            get {
                return this.remoteDesktopCountFieldSpecified;
            }
            set {
                this.remoteDesktopCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int userGroupCount {
            get {
                return this.userGroupCountField;
            }
            set {
                this.userGroupCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userGroupCountSpecified {
            get {
                return this.userGroupCountFieldSpecified;
            }
            set {
                this.userGroupCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int userGroupSiteOverrideCount {
            get {
                return this.userGroupSiteOverrideCountField;
            }
            set {
                this.userGroupSiteOverrideCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userGroupSiteOverrideCountSpecified {
            get {
                return this.userGroupSiteOverrideCountFieldSpecified;
            }
            set {
                this.userGroupSiteOverrideCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("memberPods", Order=5)]
        public PodId[] memberPods {
            get {
                return this.memberPodsField;
            }
            set {
                this.memberPodsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalEntitlementInfo : DynamicData {
        
        private GlobalEntitlementId idField;
        
        private GlobalEntitlementBase baseField;
        
        private GlobalEntitlementData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalEntitlementId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GlobalEntitlementBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GlobalEntitlementData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalEntitlement_CreateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalEntitlementBase baseField;
        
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
        public GlobalEntitlementBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalEntitlement_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_CreateRequestType GlobalEntitlement_Create;
        
        public GlobalEntitlement_CreateRequest() {
        }
        
        public GlobalEntitlement_CreateRequest(ViewApi.GlobalEntitlement_CreateRequestType GlobalEntitlement_Create) {
            this.GlobalEntitlement_Create = GlobalEntitlement_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalEntitlement_CreateResponse {
        
        private GlobalEntitlementId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalEntitlementId returnval {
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
    public partial class GlobalEntitlement_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_CreateResponse GlobalEntitlement_CreateResponse;
        
        public GlobalEntitlement_CreateResponse1() {
        }
        
        public GlobalEntitlement_CreateResponse1(ViewApi.GlobalEntitlement_CreateResponse GlobalEntitlement_CreateResponse) {
            this.GlobalEntitlement_CreateResponse = GlobalEntitlement_CreateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalEntitlement_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalEntitlementId idField;
        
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
        public GlobalEntitlementId id {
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
    public partial class GlobalEntitlement_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_GetRequestType GlobalEntitlement_Get;
        
        public GlobalEntitlement_GetRequest() {
        }
        
        public GlobalEntitlement_GetRequest(ViewApi.GlobalEntitlement_GetRequestType GlobalEntitlement_Get) {
            this.GlobalEntitlement_Get = GlobalEntitlement_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalEntitlement_GetResponse {
        
        private GlobalEntitlementInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalEntitlementInfo returnval {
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
    public partial class GlobalEntitlement_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_GetResponse GlobalEntitlement_GetResponse;
        
        public GlobalEntitlement_GetResponse1() {
        }
        
        public GlobalEntitlement_GetResponse1(ViewApi.GlobalEntitlement_GetResponse GlobalEntitlement_GetResponse) {
            this.GlobalEntitlement_GetResponse = GlobalEntitlement_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalEntitlement_GetSummaryViewRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalEntitlementId idField;
        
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
        public GlobalEntitlementId id {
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
    public partial class GlobalEntitlement_GetSummaryViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_GetSummaryViewRequestType GlobalEntitlement_GetSummaryView;
        
        public GlobalEntitlement_GetSummaryViewRequest() {
        }
        
        public GlobalEntitlement_GetSummaryViewRequest(ViewApi.GlobalEntitlement_GetSummaryViewRequestType GlobalEntitlement_GetSummaryView) {
            this.GlobalEntitlement_GetSummaryView = GlobalEntitlement_GetSummaryView;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalEntitlement_GetSummaryViewResponse {
        
        private GlobalEntitlementSummaryView returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalEntitlementSummaryView returnval {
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
    public partial class GlobalEntitlement_GetSummaryViewResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_GetSummaryViewResponse GlobalEntitlement_GetSummaryViewResponse;
        
        public GlobalEntitlement_GetSummaryViewResponse1() {
        }
        
        public GlobalEntitlement_GetSummaryViewResponse1(ViewApi.GlobalEntitlement_GetSummaryViewResponse GlobalEntitlement_GetSummaryViewResponse) {
            this.GlobalEntitlement_GetSummaryViewResponse = GlobalEntitlement_GetSummaryViewResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalEntitlement_GetSummaryViewsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalEntitlementId[] idsField;
        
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
        public GlobalEntitlementId[] ids {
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
    public partial class GlobalEntitlement_GetSummaryViewsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_GetSummaryViewsRequestType GlobalEntitlement_GetSummaryViews;
        
        public GlobalEntitlement_GetSummaryViewsRequest() {
        }
        
        public GlobalEntitlement_GetSummaryViewsRequest(ViewApi.GlobalEntitlement_GetSummaryViewsRequestType GlobalEntitlement_GetSummaryViews) {
            this.GlobalEntitlement_GetSummaryViews = GlobalEntitlement_GetSummaryViews;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalEntitlement_GetSummaryViewsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GlobalEntitlement_GetSummaryViewsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.GlobalEntitlementSummaryView[] GlobalEntitlement_GetSummaryViewsResponse1;
        
        public GlobalEntitlement_GetSummaryViewsResponse() {
        }
        
        public GlobalEntitlement_GetSummaryViewsResponse(ViewApi.GlobalEntitlementSummaryView[] GlobalEntitlement_GetSummaryViewsResponse1) {
            this.GlobalEntitlement_GetSummaryViewsResponse1 = GlobalEntitlement_GetSummaryViewsResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalEntitlement_UpdateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalEntitlementId idField;
        
        private MapEntry[] updatesField;
        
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
        public GlobalEntitlementId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("updates", Order=2)]
        public MapEntry[] updates {
            get {
                return this.updatesField;
            }
            set {
                this.updatesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalEntitlement_UpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_UpdateRequestType GlobalEntitlement_Update;
        
        public GlobalEntitlement_UpdateRequest() {
        }
        
        public GlobalEntitlement_UpdateRequest(ViewApi.GlobalEntitlement_UpdateRequestType GlobalEntitlement_Update) {
            this.GlobalEntitlement_Update = GlobalEntitlement_Update;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalEntitlement_UpdateResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalEntitlement_UpdateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_UpdateResponse GlobalEntitlement_UpdateResponse;
        
        public GlobalEntitlement_UpdateResponse1() {
        }
        
        public GlobalEntitlement_UpdateResponse1(ViewApi.GlobalEntitlement_UpdateResponse GlobalEntitlement_UpdateResponse) {
            this.GlobalEntitlement_UpdateResponse = GlobalEntitlement_UpdateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class GlobalEntitlement_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalEntitlementId idField;
        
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
        public GlobalEntitlementId id {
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
    public partial class GlobalEntitlement_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_DeleteRequestType GlobalEntitlement_Delete;
        
        public GlobalEntitlement_DeleteRequest() {
        }
        
        public GlobalEntitlement_DeleteRequest(ViewApi.GlobalEntitlement_DeleteRequestType GlobalEntitlement_Delete) {
            this.GlobalEntitlement_Delete = GlobalEntitlement_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalEntitlement_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalEntitlement_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalEntitlement_DeleteResponse GlobalEntitlement_DeleteResponse;
        
        public GlobalEntitlement_DeleteResponse1() {
        }
        
        public GlobalEntitlement_DeleteResponse1(ViewApi.GlobalEntitlement_DeleteResponse GlobalEntitlement_DeleteResponse) {
            this.GlobalEntitlement_DeleteResponse = GlobalEntitlement_DeleteResponse;
        }
    }
}
