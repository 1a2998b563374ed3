using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VsanApi_650
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    public class VsanHealthExtMgmtPreCheckResult : DynamicData {
        
        private bool overallResultField;
        
        private bool esxVersionCheckPassedField;

        private bool esxVersionCheckPassedFieldSpecified;

        private bool drsCheckPassedField;

        private bool drsCheckPassedFieldSpecified;

        private bool eamConnectionCheckPassedField;

        private bool eamConnectionCheckPassedFieldSpecified;

        private bool installStateCheckPassedField;

        private bool installStateCheckPassedFieldSpecified;

        private VsanClusterHealthTest[] resultsField;

        private bool vumRegisteredField;

        private bool vumRegisteredFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool overallResult {
            get {
                return this.overallResultField;
            }
            set {
                this.overallResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool esxVersionCheckPassed {
            get {
                return this.esxVersionCheckPassedField;
            }
            set {
                this.esxVersionCheckPassedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool esxVersionCheckPassedSpecified {
            get {
                return this.esxVersionCheckPassedFieldSpecified;
            }
            set {
                this.esxVersionCheckPassedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool drsCheckPassed {
            get {
                return this.drsCheckPassedField;
            }
            set {
                this.drsCheckPassedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool drsCheckPassedSpecified {
            get {
                return this.drsCheckPassedFieldSpecified;
            }
            set {
                this.drsCheckPassedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool eamConnectionCheckPassed {
            get {
                return this.eamConnectionCheckPassedField;
            }
            set {
                this.eamConnectionCheckPassedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eamConnectionCheckPassedSpecified {
            get {
                return this.eamConnectionCheckPassedFieldSpecified;
            }
            set {
                this.eamConnectionCheckPassedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool installStateCheckPassed {
            get {
                return this.installStateCheckPassedField;
            }
            set {
                this.installStateCheckPassedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool installStateCheckPassedSpecified {
            get {
                return this.installStateCheckPassedFieldSpecified;
            }
            set {
                this.installStateCheckPassedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("results", Order=5)]
        public VsanClusterHealthTest[] results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool vumRegistered {
            get {
                return this.vumRegisteredField;
            }
            set {
                this.vumRegisteredField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vumRegisteredSpecified {
            get {
                return this.vumRegisteredFieldSpecified;
            }
            set {
                this.vumRegisteredFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterHealthSystemObjectsRepairResult : DynamicData {
        
        private string[] inRepairingQueueObjectsField;
        
        private VsanFailedRepairObjectResult[] failedRepairObjectsField;
        
        private bool issueFoundField;
        
        [System.Xml.Serialization.XmlElementAttribute("inRepairingQueueObjects", Order=0)]
        public string[] inRepairingQueueObjects {
            get {
                return this.inRepairingQueueObjectsField;
            }
            set {
                this.inRepairingQueueObjectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("failedRepairObjects", Order=1)]
        public VsanFailedRepairObjectResult[] failedRepairObjects {
            get {
                return this.failedRepairObjectsField;
            }
            set {
                this.failedRepairObjectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterLimitHealthResult : DynamicData {
        
        private bool issueFoundField;
        
        private string componentLimitHealthField;
        
        private string diskFreeSpaceHealthField;
        
        private string rcFreeReservationHealthField;
        
        private VsanLimitHealthResult[] hostResultsField;
        
        private VsanClusterWhatifHostFailuresResult[] whatifHostFailuresField;
        
        private string[] hostsCommFailureField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string componentLimitHealth {
            get {
                return this.componentLimitHealthField;
            }
            set {
                this.componentLimitHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string diskFreeSpaceHealth {
            get {
                return this.diskFreeSpaceHealthField;
            }
            set {
                this.diskFreeSpaceHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string rcFreeReservationHealth {
            get {
                return this.rcFreeReservationHealthField;
            }
            set {
                this.rcFreeReservationHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostResults", Order=4)]
        public VsanLimitHealthResult[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("whatifHostFailures", Order=5)]
        public VsanClusterWhatifHostFailuresResult[] whatifHostFailures {
            get {
                return this.whatifHostFailuresField;
            }
            set {
                this.whatifHostFailuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostsCommFailure", Order=6)]
        public string[] hostsCommFailure {
            get {
                return this.hostsCommFailureField;
            }
            set {
                this.hostsCommFailureField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterNetworkHealthResult : DynamicData {
        
        private VsanNetworkHealthResult[] hostResultsField;
        
        private bool issueFoundField;
        
        private bool issueFoundFieldSpecified;
        
        private bool vsanVmknicPresentField;
        
        private bool vsanVmknicPresentFieldSpecified;
        
        private bool matchingMulticastConfigField;
        
        private bool matchingMulticastConfigFieldSpecified;
        
        private bool matchingIpSubnetsField;
        
        private bool matchingIpSubnetsFieldSpecified;
        
        private bool pingTestSuccessField;
        
        private bool pingTestSuccessFieldSpecified;
        
        private bool largePingTestSuccessField;

        private bool largePingTestSuccessFieldSpecified;

        private bool hostLatencyCheckSuccessField;

        private bool hostLatencyCheckSuccessFieldSpecified;

        private bool potentialMulticastIssueField;

        private bool potentialMulticastIssueFieldSpecified;

        private string[] otherHostsInVsanClusterField;

        private VsanClusterNetworkPartitionInfo[] partitionsField;

        private string[] hostsWithVsanDisabledField;

        private string[] hostsDisconnectedField;

        private string[] hostsCommFailureField;

        private string[] hostsInEsxMaintenanceModeField;

        private string[] hostsInVsanMaintenanceModeField;

        private VsanQueryResultHostInfo[] infoAboutUnexpectedHostsField;

        private bool clusterInUnicastModeField;

        private bool clusterInUnicastModeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("hostResults", Order=0)]
        public VsanNetworkHealthResult[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool issueFoundSpecified {
            get {
                return this.issueFoundFieldSpecified;
            }
            set {
                this.issueFoundFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool vsanVmknicPresent {
            get {
                return this.vsanVmknicPresentField;
            }
            set {
                this.vsanVmknicPresentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsanVmknicPresentSpecified {
            get {
                return this.vsanVmknicPresentFieldSpecified;
            }
            set {
                this.vsanVmknicPresentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool matchingMulticastConfig {
            get {
                return this.matchingMulticastConfigField;
            }
            set {
                this.matchingMulticastConfigField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchingMulticastConfigSpecified {
            get {
                return this.matchingMulticastConfigFieldSpecified;
            }
            set {
                this.matchingMulticastConfigFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool matchingIpSubnets {
            get {
                return this.matchingIpSubnetsField;
            }
            set {
                this.matchingIpSubnetsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchingIpSubnetsSpecified {
            get {
                return this.matchingIpSubnetsFieldSpecified;
            }
            set {
                this.matchingIpSubnetsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool pingTestSuccess {
            get {
                return this.pingTestSuccessField;
            }
            set {
                this.pingTestSuccessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pingTestSuccessSpecified {
            get {
                return this.pingTestSuccessFieldSpecified;
            }
            set {
                this.pingTestSuccessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool largePingTestSuccess {
            get {
                return this.largePingTestSuccessField;
            }
            set {
                this.largePingTestSuccessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool largePingTestSuccessSpecified {
            get {
                return this.largePingTestSuccessFieldSpecified;
            }
            set {
                this.largePingTestSuccessFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool hostLatencyCheckSuccess {
            get {
                return this.hostLatencyCheckSuccessField;
            }
            set {
                this.hostLatencyCheckSuccessField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostLatencyCheckSuccessSpecified {
            get {
                return this.hostLatencyCheckSuccessFieldSpecified;
            }
            set {
                this.hostLatencyCheckSuccessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool potentialMulticastIssue {
            get {
                return this.potentialMulticastIssueField;
            }
            set {
                this.potentialMulticastIssueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool potentialMulticastIssueSpecified {
            get {
                return this.potentialMulticastIssueFieldSpecified;
            }
            set {
                this.potentialMulticastIssueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("otherHostsInVsanCluster", Order=9)]
        public string[] otherHostsInVsanCluster {
            get {
                return this.otherHostsInVsanClusterField;
            }
            set {
                this.otherHostsInVsanClusterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("partitions", Order=10)]
        public VsanClusterNetworkPartitionInfo[] partitions {
            get {
                return this.partitionsField;
            }
            set {
                this.partitionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostsWithVsanDisabled", Order=11)]
        public string[] hostsWithVsanDisabled {
            get {
                return this.hostsWithVsanDisabledField;
            }
            set {
                this.hostsWithVsanDisabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostsDisconnected", Order=12)]
        public string[] hostsDisconnected {
            get {
                return this.hostsDisconnectedField;
            }
            set {
                this.hostsDisconnectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostsCommFailure", Order=13)]
        public string[] hostsCommFailure {
            get {
                return this.hostsCommFailureField;
            }
            set {
                this.hostsCommFailureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostsInEsxMaintenanceMode", Order=14)]
        public string[] hostsInEsxMaintenanceMode {
            get {
                return this.hostsInEsxMaintenanceModeField;
            }
            set {
                this.hostsInEsxMaintenanceModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostsInVsanMaintenanceMode", Order=15)]
        public string[] hostsInVsanMaintenanceMode {
            get {
                return this.hostsInVsanMaintenanceModeField;
            }
            set {
                this.hostsInVsanMaintenanceModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("infoAboutUnexpectedHosts", Order=16)]
        public VsanQueryResultHostInfo[] infoAboutUnexpectedHosts {
            get {
                return this.infoAboutUnexpectedHostsField;
            }
            set {
                this.infoAboutUnexpectedHostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool clusterInUnicastMode {
            get {
                return this.clusterInUnicastModeField;
            }
            set {
                this.clusterInUnicastModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clusterInUnicastModeSpecified {
            get {
                return this.clusterInUnicastModeFieldSpecified;
            }
            set {
                this.clusterInUnicastModeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterVMsHealthOverallResult : DynamicData {
        
        private VsanClusterVMsHealthSummaryResult[] healthStateListField;
        
        private string overallHealthStateField;
        
        [System.Xml.Serialization.XmlElementAttribute("healthStateList", Order=0)]
        public VsanClusterVMsHealthSummaryResult[] healthStateList {
            get {
                return this.healthStateListField;
            }
            set {
                this.healthStateListField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string overallHealthState {
            get {
                return this.overallHealthStateField;
            }
            set {
                this.overallHealthStateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterHealthSystemVersionResult : DynamicData {
        
        private VsanHostHealthSystemVersionResult[] hostResultsField;
        
        private string vcVersionField;
        
        private bool issueFoundField;
        
        private bool upgradePossibleField;
        
        private bool upgradePossibleFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("hostResults", Order=0)]
        public VsanHostHealthSystemVersionResult[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string vcVersion {
            get {
                return this.vcVersionField;
            }
            set {
                this.vcVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool upgradePossible {
            get {
                return this.upgradePossibleField;
            }
            set {
                this.upgradePossibleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upgradePossibleSpecified {
            get {
                return this.upgradePossibleFieldSpecified;
            }
            set {
                this.upgradePossibleFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterHealthSystemStatusResult : DynamicData {
        
        private string statusField;
        
        private string goalStateField;
        
        private string[] untrackedHostsField;
        
        private VsanHostHealthSystemStatusResult[] trackedHostsStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string goalState {
            get {
                return this.goalStateField;
            }
            set {
                this.goalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("untrackedHosts", Order=2)]
        public string[] untrackedHosts {
            get {
                return this.untrackedHostsField;
            }
            set {
                this.untrackedHostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("trackedHostsStatus", Order=3)]
        public VsanHostHealthSystemStatusResult[] trackedHostsStatus {
            get {
                return this.trackedHostsStatusField;
            }
            set {
                this.trackedHostsStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterHealthSummary : DynamicData {
        
        private VsanClusterHealthSystemStatusResult clusterStatusField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private VsanClusterHealthSystemVersionResult clusterVersionsField;
        
        private VsanObjectOverallHealth objectHealthField;
        
        private VsanClusterVMsHealthOverallResult vmHealthField;
        
        private VsanClusterNetworkHealthResult networkHealthField;
        
        private VsanClusterLimitHealthResult limitHealthField;
        
        private VsanClusterAdvCfgSyncResult[] advCfgSyncField;
        
        private VsanHostCreateVmHealthTestResult[] createVmHealthField;
        
        private VsanPhysicalDiskHealthSummary[] physicalDisksHealthField;
        
        private VsanClusterEncryptionHealthSummary encryptionHealthField;
        
        private VsanClusterHclInfo hclInfoField;
        
        private VsanClusterHealthGroup[] groupsField;
        
        private string overallHealthField;
        
        private string overallHealthDescriptionField;

        private VsanClusterClomdLivenessResult clomdLivenessField;

        private VsanClusterBalanceSummary diskBalanceField;

        private VsanGenericClusterBestPracticeHealth genericClusterField;

        private VsanNetworkConfigBestPracticeHealth networkConfigField;

        private VsanConfigCheckResult vsanConfigField;

        private VsanBurnInTestCheckResult burnInTestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VsanClusterHealthSystemStatusResult clusterStatus {
            get {
                return this.clusterStatusField;
            }
            set {
                this.clusterStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VsanClusterHealthSystemVersionResult clusterVersions {
            get {
                return this.clusterVersionsField;
            }
            set {
                this.clusterVersionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VsanObjectOverallHealth objectHealth {
            get {
                return this.objectHealthField;
            }
            set {
                this.objectHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VsanClusterVMsHealthOverallResult vmHealth {
            get {
                return this.vmHealthField;
            }
            set {
                this.vmHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VsanClusterNetworkHealthResult networkHealth {
            get {
                return this.networkHealthField;
            }
            set {
                this.networkHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VsanClusterLimitHealthResult limitHealth {
            get {
                return this.limitHealthField;
            }
            set {
                this.limitHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("advCfgSync", Order=7)]
        public VsanClusterAdvCfgSyncResult[] advCfgSync {
            get {
                return this.advCfgSyncField;
            }
            set {
                this.advCfgSyncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("createVmHealth", Order=8)]
        public VsanHostCreateVmHealthTestResult[] createVmHealth {
            get {
                return this.createVmHealthField;
            }
            set {
                this.createVmHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("physicalDisksHealth", Order=9)]
        public VsanPhysicalDiskHealthSummary[] physicalDisksHealth {
            get {
                return this.physicalDisksHealthField;
            }
            set {
                this.physicalDisksHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public VsanClusterEncryptionHealthSummary encryptionHealth {
            get {
                return this.encryptionHealthField;
            }
            set {
                this.encryptionHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public VsanClusterHclInfo hclInfo {
            get {
                return this.hclInfoField;
            }
            set {
                this.hclInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("groups", Order=12)]
        public VsanClusterHealthGroup[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string overallHealth {
            get {
                return this.overallHealthField;
            }
            set {
                this.overallHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string overallHealthDescription {
            get {
                return this.overallHealthDescriptionField;
            }
            set {
                this.overallHealthDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public VsanClusterClomdLivenessResult clomdLiveness {
            get {
                return this.clomdLivenessField;
            }
            set {
                this.clomdLivenessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public VsanClusterBalanceSummary diskBalance {
            get {
                return this.diskBalanceField;
            }
            set {
                this.diskBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public VsanGenericClusterBestPracticeHealth genericCluster {
            get {
                return this.genericClusterField;
            }
            set {
                this.genericClusterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public VsanNetworkConfigBestPracticeHealth networkConfig {
            get {
                return this.networkConfigField;
            }
            set {
                this.networkConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public VsanConfigCheckResult vsanConfig {
            get {
                return this.vsanConfigField;
            }
            set {
                this.vsanConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public VsanBurnInTestCheckResult burnInTest {
            get {
                return this.burnInTestField;
            }
            set {
                this.burnInTestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterEncryptionHealthSummary : DynamicData {
        
        private string overallHealthField;
        
        private string configHealthField;
        
        private string kmsHealthField;
        
        private VsanVcKmipServersHealth vcKmsResultField;
        
        private VsanEncryptionHealthSummary[] hostResultsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string overallHealth {
            get {
                return this.overallHealthField;
            }
            set {
                this.overallHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string configHealth {
            get {
                return this.configHealthField;
            }
            set {
                this.configHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string kmsHealth {
            get {
                return this.kmsHealthField;
            }
            set {
                this.kmsHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VsanVcKmipServersHealth vcKmsResult {
            get {
                return this.vcKmsResultField;
            }
            set {
                this.vcKmsResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostResults", Order=4)]
        public VsanEncryptionHealthSummary[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanVcKmipServersHealth : DynamicData {
        
        private string healthField;
        
        private LocalizedMethodFault errorField;
        
        private string kmsProviderIdField;
        
        private VsanKmsHealth[] kmsHealthField;
        
        private string clientCertHealthField;
        
        private System.DateTime clientCertExpireDateField;
        
        private bool clientCertExpireDateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string health {
            get {
                return this.healthField;
            }
            set {
                this.healthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LocalizedMethodFault error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string kmsProviderId {
            get {
                return this.kmsProviderIdField;
            }
            set {
                this.kmsProviderIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kmsHealth", Order=3)]
        public VsanKmsHealth[] kmsHealth {
            get {
                return this.kmsHealthField;
            }
            set {
                this.kmsHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string clientCertHealth {
            get {
                return this.clientCertHealthField;
            }
            set {
                this.clientCertHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime clientCertExpireDate {
            get {
                return this.clientCertExpireDateField;
            }
            set {
                this.clientCertExpireDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientCertExpireDateSpecified {
            get {
                return this.clientCertExpireDateFieldSpecified;
            }
            set {
                this.clientCertExpireDateFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterHclInfo : DynamicData {
        
        private System.DateTime hclDbLastUpdateField;
        
        private bool hclDbLastUpdateFieldSpecified;
        
        private string hclDbAgeHealthField;
        
        private VsanHostHclInfo[] hostResultsField;
        
        private VsanUpdateItem[] updateItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime hclDbLastUpdate {
            get {
                return this.hclDbLastUpdateField;
            }
            set {
                this.hclDbLastUpdateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hclDbLastUpdateSpecified {
            get {
                return this.hclDbLastUpdateFieldSpecified;
            }
            set {
                this.hclDbLastUpdateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string hclDbAgeHealth {
            get {
                return this.hclDbAgeHealthField;
            }
            set {
                this.hclDbAgeHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hostResults", Order=2)]
        public VsanHostHclInfo[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("updateItems", Order=3)]
        public VsanUpdateItem[] updateItems {
            get {
                return this.updateItemsField;
            }
            set {
                this.updateItemsField = value;
            }
        }
    }
}
