namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostPrepareVmdkLoadTestRequestType {

        private ManagedObjectReference _thisField;

        private string runnameField;

        private VsanVmdkLoadTestSpec[] specsField;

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
        public string runname {
            get {
                return this.runnameField;
            }
            set {
                this.runnameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specs", Order=2)]
        public VsanVmdkLoadTestSpec[] specs {
            get {
                return this.specsField;
            }
            set {
                this.specsField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVmdkLoadTestSpec : DynamicData {

        private FileBackedVirtualDiskSpec vmdkCreateSpecField;

        private VsanVmdkIOLoadSpec vmdkIOSpecField;

        private VsanVmdkIOLoadSpec[] vmdkIOSpecSequenceField;

        private long stepDurationSecField;

        private bool stepDurationSecFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FileBackedVirtualDiskSpec vmdkCreateSpec {
            get {
                return this.vmdkCreateSpecField;
            }
            set {
                this.vmdkCreateSpecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VsanVmdkIOLoadSpec vmdkIOSpec {
            get {
                return this.vmdkIOSpecField;
            }
            set {
                this.vmdkIOSpecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vmdkIOSpecSequence", Order=2)]
        public VsanVmdkIOLoadSpec[] vmdkIOSpecSequence {
            get {
                return this.vmdkIOSpecSequenceField;
            }
            set {
                this.vmdkIOSpecSequenceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long stepDurationSec {
            get {
                return this.stepDurationSecField;
            }
            set {
                this.stepDurationSecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stepDurationSecSpecified {
            get {
                return this.stepDurationSecFieldSpecified;
            }
            set {
                this.stepDurationSecFieldSpecified = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVmdkIOLoadSpec : DynamicData {

        private int readPctField;

        private int oioField;

        private int iosizeBField;

        private long dataSizeMbField;

        private bool randomField;

        private long startOffsetBField;

        private bool startOffsetBFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int readPct {
            get {
                return this.readPctField;
            }
            set {
                this.readPctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int oio {
            get {
                return this.oioField;
            }
            set {
                this.oioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int iosizeB {
            get {
                return this.iosizeBField;
            }
            set {
                this.iosizeBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long dataSizeMb {
            get {
                return this.dataSizeMbField;
            }
            set {
                this.dataSizeMbField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool random {
            get {
                return this.randomField;
            }
            set {
                this.randomField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long startOffsetB {
            get {
                return this.startOffsetBField;
            }
            set {
                this.startOffsetBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startOffsetBSpecified {
            get {
                return this.startOffsetBFieldSpecified;
            }
            set {
                this.startOffsetBFieldSpecified = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostQuerySmartStatsRequestType {

        private ManagedObjectReference _thisField;

        private string[] disksField;

        private bool includeAllDisksField;

        private bool includeAllDisksFieldSpecified;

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
        [System.Xml.Serialization.XmlElementAttribute("disks", Order=1)]
        public string[] disks {
            get {
                return this.disksField;
            }
            set {
                this.disksField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool includeAllDisks {
            get {
                return this.includeAllDisksField;
            }
            set {
                this.includeAllDisksField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeAllDisksSpecified {
            get {
                return this.includeAllDisksFieldSpecified;
            }
            set {
                this.includeAllDisksFieldSpecified = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostRunVmdkLoadTestRequestType {

        private ManagedObjectReference _thisField;

        private string runnameField;

        private int durationSecField;

        private VsanVmdkLoadTestSpec[] specsField;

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
        public string runname {
            get {
                return this.runnameField;
            }
            set {
                this.runnameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int durationSec {
            get {
                return this.durationSecField;
            }
            set {
                this.durationSecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specs", Order=3)]
        public VsanVmdkLoadTestSpec[] specs {
            get {
                return this.specsField;
            }
            set {
                this.specsField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanStartProactiveRebalanceRequestType {

        private ManagedObjectReference _thisField;

        private int timeSpanField;

        private bool timeSpanFieldSpecified;

        private float varianceThresholdField;

        private bool varianceThresholdFieldSpecified;

        private int timeThresholdField;

        private bool timeThresholdFieldSpecified;

        private int rateThresholdField;

        private bool rateThresholdFieldSpecified;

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
        public int timeSpan {
            get {
                return this.timeSpanField;
            }
            set {
                this.timeSpanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeSpanSpecified {
            get {
                return this.timeSpanFieldSpecified;
            }
            set {
                this.timeSpanFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float varianceThreshold {
            get {
                return this.varianceThresholdField;
            }
            set {
                this.varianceThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool varianceThresholdSpecified {
            get {
                return this.varianceThresholdFieldSpecified;
            }
            set {
                this.varianceThresholdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int timeThreshold {
            get {
                return this.timeThresholdField;
            }
            set {
                this.timeThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeThresholdSpecified {
            get {
                return this.timeThresholdFieldSpecified;
            }
            set {
                this.timeThresholdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int rateThreshold {
            get {
                return this.rateThresholdField;
            }
            set {
                this.rateThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateThresholdSpecified {
            get {
                return this.rateThresholdFieldSpecified;
            }
            set {
                this.rateThresholdFieldSpecified = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostQueryHealthSystemVersionRequestType {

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
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanWaitForVsanHealthGenerationIdChangeRequestType {

        private ManagedObjectReference _thisField;

        private int timeoutField;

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
        public int timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanFlashScsiControllerFirmware_TaskRequestType {

        private ManagedObjectReference _thisField;

        private VsanHclFirmwareUpdateSpec specField;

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
        public VsanHclFirmwareUpdateSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostQueryEncryptionHealthSummaryRequestType {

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
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanGetHclInfoRequestType {

        private ManagedObjectReference _thisField;

        private bool includeVendorInfoField;

        private bool includeVendorInfoFieldSpecified;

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
        public bool includeVendorInfo {
            get {
                return this.includeVendorInfoField;
            }
            set {
                this.includeVendorInfoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeVendorInfoSpecified {
            get {
                return this.includeVendorInfoFieldSpecified;
            }
            set {
                this.includeVendorInfoFieldSpecified = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostCleanupVmdkLoadTestRequestType {

        private ManagedObjectReference _thisField;

        private string runnameField;

        private VsanVmdkLoadTestSpec[] specsField;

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
        public string runname {
            get {
                return this.runnameField;
            }
            set {
                this.runnameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specs", Order=2)]
        public VsanVmdkLoadTestSpec[] specs {
            get {
                return this.specsField;
            }
            set {
                this.specsField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostQueryVerifyNetworkSettingsRequestType {

        private ManagedObjectReference _thisField;

        private string[] peersField;

        private string[] rOBOStretchedClusterWitnessesField;

        private string[] vMotionPeersField;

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
        [System.Xml.Serialization.XmlElementAttribute("peers", Order=1)]
        public string[] peers {
            get {
                return this.peersField;
            }
            set {
                this.peersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ROBOStretchedClusterWitnesses", Order=2)]
        public string[] ROBOStretchedClusterWitnesses {
            get {
                return this.rOBOStretchedClusterWitnessesField;
            }
            set {
                this.rOBOStretchedClusterWitnessesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vMotionPeers", Order=3)]
        public string[] vMotionPeers {
            get {
                return this.vMotionPeersField;
            }
            set {
                this.vMotionPeersField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostRepairImmediateObjectsRequestType {

        private ManagedObjectReference _thisField;

        private string[] uuidsField;

        private string repairTypeField;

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
        [System.Xml.Serialization.XmlElementAttribute("uuids", Order=1)]
        public string[] uuids {
            get {
                return this.uuidsField;
            }
            set {
                this.uuidsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string repairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostClomdLivenessRequestType {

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
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanStopProactiveRebalanceRequestType {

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
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostQueryObjectHealthSummaryRequestType {

        private ManagedObjectReference _thisField;

        private string[] objUuidsField;

        private bool includeObjUuidsField;

        private bool includeObjUuidsFieldSpecified;

        private bool localHostOnlyField;

        private bool localHostOnlyFieldSpecified;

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
        [System.Xml.Serialization.XmlElementAttribute("objUuids", Order=1)]
        public string[] objUuids {
            get {
                return this.objUuidsField;
            }
            set {
                this.objUuidsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool includeObjUuids {
            get {
                return this.includeObjUuidsField;
            }
            set {
                this.includeObjUuidsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeObjUuidsSpecified {
            get {
                return this.includeObjUuidsFieldSpecified;
            }
            set {
                this.includeObjUuidsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool localHostOnly {
            get {
                return this.localHostOnlyField;
            }
            set {
                this.localHostOnlyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localHostOnlySpecified {
            get {
                return this.localHostOnlyFieldSpecified;
            }
            set {
                this.localHostOnlyFieldSpecified = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostQueryRunIperfClientRequestType {

        private ManagedObjectReference _thisField;

        private bool multicastField;

        private string serverIpField;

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
        public bool multicast {
            get {
                return this.multicastField;
            }
            set {
                this.multicastField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string serverIp {
            get {
                return this.serverIpField;
            }
            set {
                this.serverIpField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostQueryAdvCfgRequestType {

        private ManagedObjectReference _thisField;

        private string[] optionsField;

        private bool includeAllAdvOptionsField;

        private bool includeAllAdvOptionsFieldSpecified;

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
        [System.Xml.Serialization.XmlElementAttribute("options", Order=1)]
        public string[] options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool includeAllAdvOptions {
            get {
                return this.includeAllAdvOptionsField;
            }
            set {
                this.includeAllAdvOptionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeAllAdvOptionsSpecified {
            get {
                return this.includeAllAdvOptionsFieldSpecified;
            }
            set {
                this.includeAllAdvOptionsFieldSpecified = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VSANVcRemoveWitnessHostRequestType {

        private ManagedObjectReference _thisField;

        private ManagedObjectReference clusterField;

        private ManagedObjectReference witnessHostField;

        private string witnessAddressField;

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
        public ManagedObjectReference cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ManagedObjectReference witnessHost {
            get {
                return this.witnessHostField;
            }
            set {
                this.witnessHostField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string witnessAddress {
            get {
                return this.witnessAddressField;
            }
            set {
                this.witnessAddressField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VSANVcConvertToStretchedClusterRequestType {

        private ManagedObjectReference _thisField;

        private ManagedObjectReference clusterField;

        private VimClusterVSANStretchedClusterFaultDomainConfig faultDomainConfigField;

        private ManagedObjectReference witnessHostField;

        private string preferredFdField;

        private VsanHostDiskMapping diskMappingField;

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
        public ManagedObjectReference cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VimClusterVSANStretchedClusterFaultDomainConfig faultDomainConfig {
            get {
                return this.faultDomainConfigField;
            }
            set {
                this.faultDomainConfigField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ManagedObjectReference witnessHost {
            get {
                return this.witnessHostField;
            }
            set {
                this.witnessHostField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string preferredFd {
            get {
                return this.preferredFdField;
            }
            set {
                this.preferredFdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VsanHostDiskMapping diskMapping {
            get {
                return this.diskMappingField;
            }
            set {
                this.diskMappingField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VimClusterVSANStretchedClusterFaultDomainConfig : DynamicData {

        private string firstFdNameField;

        private ManagedObjectReference[] firstFdHostsField;

        private string secondFdNameField;

        private ManagedObjectReference[] secondFdHostsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string firstFdName {
            get {
                return this.firstFdNameField;
            }
            set {
                this.firstFdNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("firstFdHosts", Order=1)]
        public ManagedObjectReference[] firstFdHosts {
            get {
                return this.firstFdHostsField;
            }
            set {
                this.firstFdHostsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string secondFdName {
            get {
                return this.secondFdNameField;
            }
            set {
                this.secondFdNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("secondFdHosts", Order=3)]
        public ManagedObjectReference[] secondFdHosts {
            get {
                return this.secondFdHostsField;
            }
            set {
                this.secondFdHostsField = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VSANVcRetrieveStretchedClusterVcCapabilityRequestType {

        private ManagedObjectReference _thisField;

        private ManagedObjectReference clusterField;

        private bool verifyAllConnectedField;

        private bool verifyAllConnectedFieldSpecified;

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
        public ManagedObjectReference cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool verifyAllConnected {
            get {
                return this.verifyAllConnectedField;
            }
            set {
                this.verifyAllConnectedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verifyAllConnectedSpecified {
            get {
                return this.verifyAllConnectedFieldSpecified;
            }
            set {
                this.verifyAllConnectedFieldSpecified = value;
            }
        }
    }
}

namespace VsanApi_650 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VSANVcGetWitnessHostsRequestType {

        private ManagedObjectReference _thisField;

        private ManagedObjectReference clusterField;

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
        public ManagedObjectReference cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
    }
}
