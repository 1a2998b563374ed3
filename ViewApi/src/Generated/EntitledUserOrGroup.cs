#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class EntitledUserOrGroupGloballyEntitledData : DynamicData {
        
        private GlobalEntitlementId[] globalEntitlementsField;
        
        private UserEntitlementId[] globalUserEntitlementsField;
        
        private GlobalApplicationEntitlementId[] globalApplicationEntitlementsField;
        
        private UserEntitlementId[] globalUserApplicationEntitlementsField;
        
        private UserHomeSiteId[] userHomeSitesField;
        
        private PodAssignmentId[] podAssignmentsField;
        
        private URLRedirectionId[] urlRedirectionSettingsField;
        
        private UserEntitlementId[] urlRedirectionUserEntitlementsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("globalEntitlements", Order=0)]
        public GlobalEntitlementId[] globalEntitlements {
            get {
                return this.globalEntitlementsField;
            }
            set {
                this.globalEntitlementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("globalUserEntitlements", Order=1)]
        public UserEntitlementId[] globalUserEntitlements {
            get {
                return this.globalUserEntitlementsField;
            }
            set {
                this.globalUserEntitlementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("globalApplicationEntitlements", Order=2)]
        public GlobalApplicationEntitlementId[] globalApplicationEntitlements {
            get {
                return this.globalApplicationEntitlementsField;
            }
            set {
                this.globalApplicationEntitlementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("globalUserApplicationEntitlements", Order=3)]
        public UserEntitlementId[] globalUserApplicationEntitlements {
            get {
                return this.globalUserApplicationEntitlementsField;
            }
            set {
                this.globalUserApplicationEntitlementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("userHomeSites", Order=4)]
        public UserHomeSiteId[] userHomeSites {
            get {
                return this.userHomeSitesField;
            }
            set {
                this.userHomeSitesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("podAssignments", Order=5)]
        public PodAssignmentId[] podAssignments {
            get {
                return this.podAssignmentsField;
            }
            set {
                this.podAssignmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("urlRedirectionSettings", Order=6)]
        public URLRedirectionId[] urlRedirectionSettings {
            get {
                return this.urlRedirectionSettingsField;
            }
            set {
                this.urlRedirectionSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("urlRedirectionUserEntitlements", Order=7)]
        public UserEntitlementId[] urlRedirectionUserEntitlements {
            get {
                return this.urlRedirectionUserEntitlementsField;
            }
            set {
                this.urlRedirectionUserEntitlementsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class EntitledUserOrGroupGlobalSummaryView : DynamicData {
        
        private UserOrGroupId idField;
        
        private ADUserOrGroupBase baseField;
        
        private EntitledUserOrGroupGloballyEntitledData globalDataField;
        
        private EntitledUserOrGroupUserSessionData sessionDataField;
        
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
        public EntitledUserOrGroupGloballyEntitledData globalData {
            get {
                return this.globalDataField;
            }
            set {
                this.globalDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EntitledUserOrGroupUserSessionData sessionData {
            get {
                return this.sessionDataField;
            }
            set {
                this.sessionDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class EntitledUserOrGroupInfo : DynamicData {
        
        private UserOrGroupId idField;
        
        private ADUserOrGroupBase baseField;
        
        private EntitledUserOrGroupLocallyEntitledData localDataField;
        
        private EntitledUserOrGroupUserSessionData sessionDataField;
        
        private EntitledUserOrGroupGloballyEntitledData globalDataField;
        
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
        public EntitledUserOrGroupLocallyEntitledData localData {
            get {
                return this.localDataField;
            }
            set {
                this.localDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EntitledUserOrGroupUserSessionData sessionData {
            get {
                return this.sessionDataField;
            }
            set {
                this.sessionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EntitledUserOrGroupGloballyEntitledData globalData {
            get {
                return this.globalDataField;
            }
            set {
                this.globalDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class EntitledUserOrGroupLocallyEntitledData : DynamicData {
        
        private MachineId[] machinesField;
        
        private PersistentDiskId[] persistentDisksField;
        
        private DesktopId[] desktopsField;
        
        private UserEntitlementId[] desktopUserEntitlementsField;
        
        private ApplicationId[] applicationsField;
        
        private UserEntitlementId[] applicationUserEntitlementsField;
        
        private URLRedirectionId[] urlRedirectionSettingsField;
        
        private UserEntitlementId[] urlRedirectionUserEntitlementsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("machines", Order=0)]
        public MachineId[] machines {
            get {
                return this.machinesField;
            }
            set {
                this.machinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("persistentDisks", Order=1)]
        public PersistentDiskId[] persistentDisks {
            get {
                return this.persistentDisksField;
            }
            set {
                this.persistentDisksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("desktops", Order=2)]
        public DesktopId[] desktops {
            get {
                return this.desktopsField;
            }
            set {
                this.desktopsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("desktopUserEntitlements", Order=3)]
        public UserEntitlementId[] desktopUserEntitlements {
            get {
                return this.desktopUserEntitlementsField;
            }
            set {
                this.desktopUserEntitlementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("applications", Order=4)]
        public ApplicationId[] applications {
            get {
                return this.applicationsField;
            }
            set {
                this.applicationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("applicationUserEntitlements", Order=5)]
        public UserEntitlementId[] applicationUserEntitlements {
            get {
                return this.applicationUserEntitlementsField;
            }
            set {
                this.applicationUserEntitlementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("urlRedirectionSettings", Order=6)]
        public URLRedirectionId[] urlRedirectionSettings {
            get {
                return this.urlRedirectionSettingsField;
            }
            set {
                this.urlRedirectionSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("urlRedirectionUserEntitlements", Order=7)]
        public UserEntitlementId[] urlRedirectionUserEntitlements {
            get {
                return this.urlRedirectionUserEntitlementsField;
            }
            set {
                this.urlRedirectionUserEntitlementsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class EntitledUserOrGroupLocalSummaryView : DynamicData {
        
        private UserOrGroupId idField;
        
        private ADUserOrGroupBase baseField;
        
        private EntitledUserOrGroupLocallyEntitledData localDataField;
        
        private EntitledUserOrGroupUserSessionData sessionDataField;
        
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
        public EntitledUserOrGroupLocallyEntitledData localData {
            get {
                return this.localDataField;
            }
            set {
                this.localDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EntitledUserOrGroupUserSessionData sessionData {
            get {
                return this.sessionDataField;
            }
            set {
                this.sessionDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class EntitledUserOrGroupUserSessionData : DynamicData {
        
        private int desktopLocalSessionCountField;
        
        private bool desktopLocalSessionCountFieldSpecified;
        
        private SessionId[] desktopLocalSessionsField;
        
        private int applicationLocalSessionCountField;
        
        private bool applicationLocalSessionCountFieldSpecified;
        
        private SessionId[] applicationLocalSessionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int desktopLocalSessionCount {
            get {
                return this.desktopLocalSessionCountField;
            }
            set {
                this.desktopLocalSessionCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool desktopLocalSessionCountSpecified {
            get {
                return this.desktopLocalSessionCountFieldSpecified;
            }
            set {
                this.desktopLocalSessionCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("desktopLocalSessions", Order=1)]
        public SessionId[] desktopLocalSessions {
            get {
                return this.desktopLocalSessionsField;
            }
            set {
                this.desktopLocalSessionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int applicationLocalSessionCount {
            get {
                return this.applicationLocalSessionCountField;
            }
            set {
                this.applicationLocalSessionCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applicationLocalSessionCountSpecified {
            get {
                return this.applicationLocalSessionCountFieldSpecified;
            }
            set {
                this.applicationLocalSessionCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("applicationLocalSessions", Order=3)]
        public SessionId[] applicationLocalSessions {
            get {
                return this.applicationLocalSessionsField;
            }
            set {
                this.applicationLocalSessionsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EntitledUserOrGroup_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.EntitledUserOrGroup_GetRequestType EntitledUserOrGroup_Get;
        
        public EntitledUserOrGroup_GetRequest() {
        }
        
        public EntitledUserOrGroup_GetRequest(ViewApi.EntitledUserOrGroup_GetRequestType EntitledUserOrGroup_Get) {
            this.EntitledUserOrGroup_Get = EntitledUserOrGroup_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class EntitledUserOrGroup_GetResponse {
        
        private EntitledUserOrGroupInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntitledUserOrGroupInfo returnval {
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
    public partial class EntitledUserOrGroup_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.EntitledUserOrGroup_GetResponse EntitledUserOrGroup_GetResponse;
        
        public EntitledUserOrGroup_GetResponse1() {
        }
        
        public EntitledUserOrGroup_GetResponse1(ViewApi.EntitledUserOrGroup_GetResponse EntitledUserOrGroup_GetResponse) {
            this.EntitledUserOrGroup_GetResponse = EntitledUserOrGroup_GetResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EntitledUserOrGroup_GetLocalSummaryViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.EntitledUserOrGroup_GetLocalSummaryViewRequestType EntitledUserOrGroup_GetLocalSummaryView;
        
        public EntitledUserOrGroup_GetLocalSummaryViewRequest() {
        }
        
        public EntitledUserOrGroup_GetLocalSummaryViewRequest(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewRequestType EntitledUserOrGroup_GetLocalSummaryView) {
            this.EntitledUserOrGroup_GetLocalSummaryView = EntitledUserOrGroup_GetLocalSummaryView;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class EntitledUserOrGroup_GetLocalSummaryViewResponse {
        
        private EntitledUserOrGroupLocalSummaryView returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntitledUserOrGroupLocalSummaryView returnval {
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
    public partial class EntitledUserOrGroup_GetLocalSummaryViewResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.EntitledUserOrGroup_GetLocalSummaryViewResponse EntitledUserOrGroup_GetLocalSummaryViewResponse;
        
        public EntitledUserOrGroup_GetLocalSummaryViewResponse1() {
        }
        
        public EntitledUserOrGroup_GetLocalSummaryViewResponse1(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewResponse EntitledUserOrGroup_GetLocalSummaryViewResponse) {
            this.EntitledUserOrGroup_GetLocalSummaryViewResponse = EntitledUserOrGroup_GetLocalSummaryViewResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EntitledUserOrGroup_GetGlobalSummaryViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewRequestType EntitledUserOrGroup_GetGlobalSummaryView;
        
        public EntitledUserOrGroup_GetGlobalSummaryViewRequest() {
        }
        
        public EntitledUserOrGroup_GetGlobalSummaryViewRequest(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewRequestType EntitledUserOrGroup_GetGlobalSummaryView) {
            this.EntitledUserOrGroup_GetGlobalSummaryView = EntitledUserOrGroup_GetGlobalSummaryView;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class EntitledUserOrGroup_GetGlobalSummaryViewResponse {
        
        private EntitledUserOrGroupGlobalSummaryView returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntitledUserOrGroupGlobalSummaryView returnval {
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
    public partial class EntitledUserOrGroup_GetGlobalSummaryViewResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewResponse EntitledUserOrGroup_GetGlobalSummaryViewResponse;
        
        public EntitledUserOrGroup_GetGlobalSummaryViewResponse1() {
        }
        
        public EntitledUserOrGroup_GetGlobalSummaryViewResponse1(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewResponse EntitledUserOrGroup_GetGlobalSummaryViewResponse) {
            this.EntitledUserOrGroup_GetGlobalSummaryViewResponse = EntitledUserOrGroup_GetGlobalSummaryViewResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EntitledUserOrGroup_GetInfosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.EntitledUserOrGroup_GetInfosRequestType EntitledUserOrGroup_GetInfos;
        
        public EntitledUserOrGroup_GetInfosRequest() {
        }
        
        public EntitledUserOrGroup_GetInfosRequest(ViewApi.EntitledUserOrGroup_GetInfosRequestType EntitledUserOrGroup_GetInfos) {
            this.EntitledUserOrGroup_GetInfos = EntitledUserOrGroup_GetInfos;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EntitledUserOrGroup_GetInfosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EntitledUserOrGroup_GetInfosResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.EntitledUserOrGroupInfo[] EntitledUserOrGroup_GetInfosResponse1;
        
        public EntitledUserOrGroup_GetInfosResponse() {
        }
        
        public EntitledUserOrGroup_GetInfosResponse(ViewApi.EntitledUserOrGroupInfo[] EntitledUserOrGroup_GetInfosResponse1) {
            this.EntitledUserOrGroup_GetInfosResponse1 = EntitledUserOrGroup_GetInfosResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EntitledUserOrGroup_GetLocalSummaryViewsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsRequestType EntitledUserOrGroup_GetLocalSummaryViews;
        
        public EntitledUserOrGroup_GetLocalSummaryViewsRequest() {
        }
        
        public EntitledUserOrGroup_GetLocalSummaryViewsRequest(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsRequestType EntitledUserOrGroup_GetLocalSummaryViews) {
            this.EntitledUserOrGroup_GetLocalSummaryViews = EntitledUserOrGroup_GetLocalSummaryViews;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EntitledUserOrGroup_GetLocalSummaryViewsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EntitledUserOrGroup_GetLocalSummaryViewsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.EntitledUserOrGroupLocalSummaryView[] EntitledUserOrGroup_GetLocalSummaryViewsResponse1;
        
        public EntitledUserOrGroup_GetLocalSummaryViewsResponse() {
        }
        
        public EntitledUserOrGroup_GetLocalSummaryViewsResponse(ViewApi.EntitledUserOrGroupLocalSummaryView[] EntitledUserOrGroup_GetLocalSummaryViewsResponse1) {
            this.EntitledUserOrGroup_GetLocalSummaryViewsResponse1 = EntitledUserOrGroup_GetLocalSummaryViewsResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EntitledUserOrGroup_GetGlobalSummaryViewsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsRequestType EntitledUserOrGroup_GetGlobalSummaryViews;
        
        public EntitledUserOrGroup_GetGlobalSummaryViewsRequest() {
        }
        
        public EntitledUserOrGroup_GetGlobalSummaryViewsRequest(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsRequestType EntitledUserOrGroup_GetGlobalSummaryViews) {
            this.EntitledUserOrGroup_GetGlobalSummaryViews = EntitledUserOrGroup_GetGlobalSummaryViews;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EntitledUserOrGroup_GetGlobalSummaryViewsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EntitledUserOrGroup_GetGlobalSummaryViewsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.EntitledUserOrGroupGlobalSummaryView[] EntitledUserOrGroup_GetGlobalSummaryViewsResponse1;
        
        public EntitledUserOrGroup_GetGlobalSummaryViewsResponse() {
        }
        
        public EntitledUserOrGroup_GetGlobalSummaryViewsResponse(ViewApi.EntitledUserOrGroupGlobalSummaryView[] EntitledUserOrGroup_GetGlobalSummaryViewsResponse1) {
            this.EntitledUserOrGroup_GetGlobalSummaryViewsResponse1 = EntitledUserOrGroup_GetGlobalSummaryViewsResponse1;
        }
    }
}
