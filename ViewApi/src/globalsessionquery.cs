using System.Xml.Serialization;
#pragma warning disable 1591

namespace ViewApi {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSessionQueryService_GetNextRequestType {
        
        private ManagedObjectReference _thisField;
        
        private QueryId idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public QueryId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSessionQueryService_GetCountWithSpecRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalSessionQueryServiceCountSpec countSpecField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GlobalSessionQueryServiceCountSpec countSpec {
            get {
                return this.countSpecField;
            }
            set {
                this.countSpecField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSessionQueryService_GetCountRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId userField;
        
        private PodId podField;
        
        private PodId brokeringPodField;
        
        private GlobalEntitlementId globalEntitlementField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserOrGroupId user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PodId pod {
            get {
                return this.podField;
            }
            set {
                this.podField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PodId brokeringPod {
            get {
                return this.brokeringPodField;
            }
            set {
                this.brokeringPodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GlobalEntitlementId globalEntitlement {
            get {
                return this.globalEntitlementField;
            }
            set {
                this.globalEntitlementField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSessionQueryService_QueryByBrokeringPodRequestType {
        
        private ManagedObjectReference _thisField;
        
        private PodId podField;
        
        private GlobalEntitlementId globalEntitlementField;
        
        private string sortByField;
        
        private bool sortDescendingField;
        
        private bool sortDescendingFieldSpecified;
        
        private int maxPageSizeField;
        
        private bool maxPageSizeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PodId pod {
            get {
                return this.podField;
            }
            set {
                this.podField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GlobalEntitlementId globalEntitlement {
            get {
                return this.globalEntitlementField;
            }
            set {
                this.globalEntitlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string sortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool sortDescending {
            get {
                return this.sortDescendingField;
            }
            set {
                this.sortDescendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortDescendingSpecified {
            get {
                return this.sortDescendingFieldSpecified;
            }
            set {
                this.sortDescendingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int maxPageSize {
            get {
                return this.maxPageSizeField;
            }
            set {
                this.maxPageSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxPageSizeSpecified {
            get {
                return this.maxPageSizeFieldSpecified;
            }
            set {
                this.maxPageSizeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSessionQueryService_QueryByDesktopRequestType {
        
        private ManagedObjectReference _thisField;
        
        private DesktopId desktopField;
        
        private GlobalEntitlementId globalEntitlementField;
        
        private string sortByField;
        
        private bool sortDescendingField;
        
        private bool sortDescendingFieldSpecified;
        
        private int maxPageSizeField;
        
        private bool maxPageSizeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DesktopId desktop {
            get {
                return this.desktopField;
            }
            set {
                this.desktopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GlobalEntitlementId globalEntitlement {
            get {
                return this.globalEntitlementField;
            }
            set {
                this.globalEntitlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string sortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool sortDescending {
            get {
                return this.sortDescendingField;
            }
            set {
                this.sortDescendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortDescendingSpecified {
            get {
                return this.sortDescendingFieldSpecified;
            }
            set {
                this.sortDescendingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int maxPageSize {
            get {
                return this.maxPageSizeField;
            }
            set {
                this.maxPageSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxPageSizeSpecified {
            get {
                return this.maxPageSizeFieldSpecified;
            }
            set {
                this.maxPageSizeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSessionQueryService_QueryByPodRequestType {
        
        private ManagedObjectReference _thisField;
        
        private PodId podField;
        
        private GlobalEntitlementId globalEntitlementField;
        
        private string sortByField;
        
        private bool sortDescendingField;
        
        private bool sortDescendingFieldSpecified;
        
        private int maxPageSizeField;
        
        private bool maxPageSizeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PodId pod {
            get {
                return this.podField;
            }
            set {
                this.podField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GlobalEntitlementId globalEntitlement {
            get {
                return this.globalEntitlementField;
            }
            set {
                this.globalEntitlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string sortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool sortDescending {
            get {
                return this.sortDescendingField;
            }
            set {
                this.sortDescendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortDescendingSpecified {
            get {
                return this.sortDescendingFieldSpecified;
            }
            set {
                this.sortDescendingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int maxPageSize {
            get {
                return this.maxPageSizeField;
            }
            set {
                this.maxPageSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxPageSizeSpecified {
            get {
                return this.maxPageSizeFieldSpecified;
            }
            set {
                this.maxPageSizeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSessionQueryService_QueryByUserRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserOrGroupId userField;
        
        private GlobalEntitlementId globalEntitlementField;
        
        private string sortByField;
        
        private bool sortDescendingField;
        
        private bool sortDescendingFieldSpecified;
        
        private int maxPageSizeField;
        
        private bool maxPageSizeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserOrGroupId user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GlobalEntitlementId globalEntitlement {
            get {
                return this.globalEntitlementField;
            }
            set {
                this.globalEntitlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string sortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool sortDescending {
            get {
                return this.sortDescendingField;
            }
            set {
                this.sortDescendingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortDescendingSpecified {
            get {
                return this.sortDescendingFieldSpecified;
            }
            set {
                this.sortDescendingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int maxPageSize {
            get {
                return this.maxPageSizeField;
            }
            set {
                this.maxPageSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxPageSizeSpecified {
            get {
                return this.maxPageSizeFieldSpecified;
            }
            set {
                this.maxPageSizeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSessionQueryService_QueryWithSpecRequestType {
        
        private ManagedObjectReference _thisField;
        
        private GlobalSessionQueryServiceQuerySpec querySpecField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GlobalSessionQueryServiceQuerySpec querySpec {
            get {
                return this.querySpecField;
            }
            set {
                this.querySpecField = value;
            }
        }
    }
}
#pragma warning restore 1591
