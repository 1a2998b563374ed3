#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIconBase : DynamicData {
        
        private byte[] dataField;
        
        private long widthField;
        
        private bool widthFieldSpecified;
        
        private long heightField;
        
        private bool heightFieldSpecified;
        
        private string iconHashField;
        
        private string iconSourceField;
        
        private ApplicationId[] applicationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string iconHash {
            get {
                return this.iconHashField;
            }
            set {
                this.iconHashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string iconSource {
            get {
                return this.iconSourceField;
            }
            set {
                this.iconSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("applications", Order=5)]
        public ApplicationId[] applications {
            get {
                return this.applicationsField;
            }
            set {
                this.applicationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIconId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIconInfo : DynamicData {
        
        private ApplicationIconId idField;
        
        private ApplicationIconBase baseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApplicationIconId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ApplicationIconBase @base {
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
    public partial class ApplicationIconSpec : DynamicData {
        
        private ApplicationIconBase executionDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApplicationIconBase executionData {
            get {
                return this.executionDataField;
            }
            set {
                this.executionDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIconSummaryBase : DynamicData {
        
        private long widthField;
        
        private bool widthFieldSpecified;
        
        private long heightField;
        
        private bool heightFieldSpecified;
        
        private string iconHashField;
        
        private string iconSourceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string iconHash {
            get {
                return this.iconHashField;
            }
            set {
                this.iconHashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string iconSource {
            get {
                return this.iconSourceField;
            }
            set {
                this.iconSourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIconSummaryView : DynamicData {
        
        private ApplicationIconId idField;
        
        private ApplicationIconSummaryBase baseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApplicationIconId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ApplicationIconSummaryBase @base {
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
    public partial class ApplicationIcon_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ApplicationIconId idField;
        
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
        public ApplicationIconId id {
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
    public partial class ApplicationIcon_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_GetRequestType ApplicationIcon_Get;
        
        public ApplicationIcon_GetRequest() {
        }
        
        public ApplicationIcon_GetRequest(ViewApi.ApplicationIcon_GetRequestType ApplicationIcon_Get) {
            this.ApplicationIcon_Get = ApplicationIcon_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ApplicationIcon_GetResponse {
        
        private ApplicationIconInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApplicationIconInfo returnval {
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
    public partial class ApplicationIcon_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_GetResponse ApplicationIcon_GetResponse;
        
        public ApplicationIcon_GetResponse1() {
        }
        
        public ApplicationIcon_GetResponse1(ViewApi.ApplicationIcon_GetResponse ApplicationIcon_GetResponse) {
            this.ApplicationIcon_GetResponse = ApplicationIcon_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIcon_GetInfosRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ApplicationIconId[] idsField;
        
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
        public ApplicationIconId[] ids {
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
    public partial class ApplicationIcon_GetInfosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_GetInfosRequestType ApplicationIcon_GetInfos;
        
        public ApplicationIcon_GetInfosRequest() {
        }
        
        public ApplicationIcon_GetInfosRequest(ViewApi.ApplicationIcon_GetInfosRequestType ApplicationIcon_GetInfos) {
            this.ApplicationIcon_GetInfos = ApplicationIcon_GetInfos;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplicationIcon_GetInfosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ApplicationIcon_GetInfosResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ApplicationIconInfo[] ApplicationIcon_GetInfosResponse1;
        
        public ApplicationIcon_GetInfosResponse() {
        }
        
        public ApplicationIcon_GetInfosResponse(ViewApi.ApplicationIconInfo[] ApplicationIcon_GetInfosResponse1) {
            this.ApplicationIcon_GetInfosResponse1 = ApplicationIcon_GetInfosResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIcon_GetByApplicationsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private int heightField;
        
        private int widthField;
        
        private ApplicationId[] idsField;
        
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
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids", Order=3)]
        public ApplicationId[] ids {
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
    public partial class ApplicationIcon_GetByApplicationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_GetByApplicationsRequestType ApplicationIcon_GetByApplications;
        
        public ApplicationIcon_GetByApplicationsRequest() {
        }
        
        public ApplicationIcon_GetByApplicationsRequest(ViewApi.ApplicationIcon_GetByApplicationsRequestType ApplicationIcon_GetByApplications) {
            this.ApplicationIcon_GetByApplications = ApplicationIcon_GetByApplications;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplicationIcon_GetByApplicationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ApplicationIcon_GetByApplicationsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ApplicationIconInfo[] ApplicationIcon_GetByApplicationsResponse1;
        
        public ApplicationIcon_GetByApplicationsResponse() {
        }
        
        public ApplicationIcon_GetByApplicationsResponse(ViewApi.ApplicationIconInfo[] ApplicationIcon_GetByApplicationsResponse1) {
            this.ApplicationIcon_GetByApplicationsResponse1 = ApplicationIcon_GetByApplicationsResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIcon_GetSummaryViewByApplicationsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private int heightField;
        
        private int widthField;
        
        private ApplicationId[] idsField;
        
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
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids", Order=3)]
        public ApplicationId[] ids {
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
    public partial class ApplicationIcon_GetSummaryViewByApplicationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_GetSummaryViewByApplicationsRequestType ApplicationIcon_GetSummaryViewByApplications;
        
        public ApplicationIcon_GetSummaryViewByApplicationsRequest() {
        }
        
        public ApplicationIcon_GetSummaryViewByApplicationsRequest(ViewApi.ApplicationIcon_GetSummaryViewByApplicationsRequestType ApplicationIcon_GetSummaryViewByApplications) {
            this.ApplicationIcon_GetSummaryViewByApplications = ApplicationIcon_GetSummaryViewByApplications;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplicationIcon_GetSummaryViewByApplicationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ApplicationIcon_GetSummaryViewByApplicationsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ApplicationIconSummaryView[] ApplicationIcon_GetSummaryViewByApplicationsResponse1;
        
        public ApplicationIcon_GetSummaryViewByApplicationsResponse() {
        }
        
        public ApplicationIcon_GetSummaryViewByApplicationsResponse(ViewApi.ApplicationIconSummaryView[] ApplicationIcon_GetSummaryViewByApplicationsResponse1) {
            this.ApplicationIcon_GetSummaryViewByApplicationsResponse1 = ApplicationIcon_GetSummaryViewByApplicationsResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIcon_CreateAndAssociateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ApplicationIconSpec specField;
        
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
        public ApplicationIconSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplicationIcon_CreateAndAssociateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_CreateAndAssociateRequestType ApplicationIcon_CreateAndAssociate;
        
        public ApplicationIcon_CreateAndAssociateRequest() {
        }
        
        public ApplicationIcon_CreateAndAssociateRequest(ViewApi.ApplicationIcon_CreateAndAssociateRequestType ApplicationIcon_CreateAndAssociate) {
            this.ApplicationIcon_CreateAndAssociate = ApplicationIcon_CreateAndAssociate;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ApplicationIcon_CreateAndAssociateResponse {
        
        private ApplicationIconId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApplicationIconId returnval {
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
    public partial class ApplicationIcon_CreateAndAssociateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_CreateAndAssociateResponse ApplicationIcon_CreateAndAssociateResponse;
        
        public ApplicationIcon_CreateAndAssociateResponse1() {
        }
        
        public ApplicationIcon_CreateAndAssociateResponse1(ViewApi.ApplicationIcon_CreateAndAssociateResponse ApplicationIcon_CreateAndAssociateResponse) {
            this.ApplicationIcon_CreateAndAssociateResponse = ApplicationIcon_CreateAndAssociateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIcon_UpdateAssociationsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ApplicationIconId idField;
        
        private ApplicationId[] applicationsField;
        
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
        public ApplicationIconId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("applications", Order=2)]
        public ApplicationId[] applications {
            get {
                return this.applicationsField;
            }
            set {
                this.applicationsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplicationIcon_UpdateAssociationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_UpdateAssociationsRequestType ApplicationIcon_UpdateAssociations;
        
        public ApplicationIcon_UpdateAssociationsRequest() {
        }
        
        public ApplicationIcon_UpdateAssociationsRequest(ViewApi.ApplicationIcon_UpdateAssociationsRequestType ApplicationIcon_UpdateAssociations) {
            this.ApplicationIcon_UpdateAssociations = ApplicationIcon_UpdateAssociations;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ApplicationIcon_UpdateAssociationsResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplicationIcon_UpdateAssociationsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_UpdateAssociationsResponse ApplicationIcon_UpdateAssociationsResponse;
        
        public ApplicationIcon_UpdateAssociationsResponse1() {
        }
        
        public ApplicationIcon_UpdateAssociationsResponse1(ViewApi.ApplicationIcon_UpdateAssociationsResponse ApplicationIcon_UpdateAssociationsResponse) {
            this.ApplicationIcon_UpdateAssociationsResponse = ApplicationIcon_UpdateAssociationsResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ApplicationIcon_RemoveAssociationsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ApplicationIconId idField;
        
        private ApplicationId[] applicationsField;
        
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
        public ApplicationIconId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("applications", Order=2)]
        public ApplicationId[] applications {
            get {
                return this.applicationsField;
            }
            set {
                this.applicationsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplicationIcon_RemoveAssociationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_RemoveAssociationsRequestType ApplicationIcon_RemoveAssociations;
        
        public ApplicationIcon_RemoveAssociationsRequest() {
        }
        
        public ApplicationIcon_RemoveAssociationsRequest(ViewApi.ApplicationIcon_RemoveAssociationsRequestType ApplicationIcon_RemoveAssociations) {
            this.ApplicationIcon_RemoveAssociations = ApplicationIcon_RemoveAssociations;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ApplicationIcon_RemoveAssociationsResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplicationIcon_RemoveAssociationsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ApplicationIcon_RemoveAssociationsResponse ApplicationIcon_RemoveAssociationsResponse;
        
        public ApplicationIcon_RemoveAssociationsResponse1() {
        }
        
        public ApplicationIcon_RemoveAssociationsResponse1(ViewApi.ApplicationIcon_RemoveAssociationsResponse ApplicationIcon_RemoveAssociationsResponse) {
            this.ApplicationIcon_RemoveAssociationsResponse = ApplicationIcon_RemoveAssociationsResponse;
        }
    }
}
