#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BaseImageSnapshotId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BaseImageSnapshotIncompatibleReasons : DynamicData {
        
        private bool poweredOnField;
        
        private bool poweredOnFieldSpecified;
        
        private bool incompatibleInstantCloneVmHwVersionField;
        
        private bool incompatibleInstantCloneVmHwVersionFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool poweredOn {
            get {
                return this.poweredOnField;
            }
            set {
                this.poweredOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poweredOnSpecified {
            get {
                return this.poweredOnFieldSpecified;
            }
            set {
                this.poweredOnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool incompatibleInstantCloneVmHwVersion {
            get {
                return this.incompatibleInstantCloneVmHwVersionField;
            }
            set {
                this.incompatibleInstantCloneVmHwVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incompatibleInstantCloneVmHwVersionSpecified {
            get {
                return this.incompatibleInstantCloneVmHwVersionFieldSpecified;
            }
            set {
                this.incompatibleInstantCloneVmHwVersionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BaseImageSnapshotInfo : DynamicData {
        
        private BaseImageSnapshotId idField;
        
        private string nameField;
        
        private string pathField;
        
        private VirtualCenterId virtualCenterField;
        
        private string descriptionField;
        
        private System.DateTime createTimeField;
        
        private bool createTimeFieldSpecified;
        
        private int hardwareVersionField;
        
        private bool hardwareVersionFieldSpecified;
        
        private string vGPUTypeField;
        
        private int maxNumberOfMonitorsField;
        
        private bool maxNumberOfMonitorsFieldSpecified;
        
        private double totalVideoMemoryMBField;
        
        private bool totalVideoMemoryMBFieldSpecified;
        
        private string maxResolutionOfAnyOneMonitorField;
        
        private BaseImageSnapshotIncompatibleReasons incompatibleReasonsField;
        
        private int memoryMBField;
        
        private bool memoryMBFieldSpecified;
        
        private long diskSizeInBytesField;
        
        private bool diskSizeInBytesFieldSpecified;
        
        private long memoryReservationMBField;
        
        private bool memoryReservationMBFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BaseImageSnapshotId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime createTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createTimeSpecified {
            get {
                return this.createTimeFieldSpecified;
            }
            set {
                this.createTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int hardwareVersion {
            get {
                return this.hardwareVersionField;
            }
            set {
                this.hardwareVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hardwareVersionSpecified {
            get {
                return this.hardwareVersionFieldSpecified;
            }
            set {
                this.hardwareVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string vGPUType {
            get {
                return this.vGPUTypeField;
            }
            set {
                this.vGPUTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int maxNumberOfMonitors {
            get {
                return this.maxNumberOfMonitorsField;
            }
            set {
                this.maxNumberOfMonitorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxNumberOfMonitorsSpecified {
            get {
                return this.maxNumberOfMonitorsFieldSpecified;
            }
            set {
                this.maxNumberOfMonitorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double totalVideoMemoryMB {
            get {
                return this.totalVideoMemoryMBField;
            }
            set {
                this.totalVideoMemoryMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalVideoMemoryMBSpecified {
            get {
                return this.totalVideoMemoryMBFieldSpecified;
            }
            set {
                this.totalVideoMemoryMBFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string maxResolutionOfAnyOneMonitor {
            get {
                return this.maxResolutionOfAnyOneMonitorField;
            }
            set {
                this.maxResolutionOfAnyOneMonitorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public BaseImageSnapshotIncompatibleReasons incompatibleReasons {
            get {
                return this.incompatibleReasonsField;
            }
            set {
                this.incompatibleReasonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int memoryMB {
            get {
                return this.memoryMBField;
            }
            set {
                this.memoryMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memoryMBSpecified {
            get {
                return this.memoryMBFieldSpecified;
            }
            set {
                this.memoryMBFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public long diskSizeInBytes {
            get {
                return this.diskSizeInBytesField;
            }
            set {
                this.diskSizeInBytesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskSizeInBytesSpecified {
            get {
                return this.diskSizeInBytesFieldSpecified;
            }
            set {
                this.diskSizeInBytesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public long memoryReservationMB {
            get {
                return this.memoryReservationMBField;
            }
            set {
                this.memoryReservationMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memoryReservationMBSpecified {
            get {
                return this.memoryReservationMBFieldSpecified;
            }
            set {
                this.memoryReservationMBFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BaseImageSnapshot_ListRequestType {
        
        private ManagedObjectReference _thisField;
        
        private BaseImageVmId baseImageVmField;
        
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
        public BaseImageVmId baseImageVm {
            get {
                return this.baseImageVmField;
            }
            set {
                this.baseImageVmField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BaseImageSnapshot_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.BaseImageSnapshot_ListRequestType BaseImageSnapshot_List;
        
        public BaseImageSnapshot_ListRequest() {
        }
        
        public BaseImageSnapshot_ListRequest(ViewApi.BaseImageSnapshot_ListRequestType BaseImageSnapshot_List) {
            this.BaseImageSnapshot_List = BaseImageSnapshot_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BaseImageSnapshot_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BaseImageSnapshot_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.BaseImageSnapshotInfo[] BaseImageSnapshot_ListResponse1;
        
        public BaseImageSnapshot_ListResponse() {
        }
        
        public BaseImageSnapshot_ListResponse(ViewApi.BaseImageSnapshotInfo[] BaseImageSnapshot_ListResponse1) {
            this.BaseImageSnapshot_ListResponse1 = BaseImageSnapshot_ListResponse1;
        }
    }
}
