using System.ComponentModel;
using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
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
    
    private VsanClusterHclInfo hclInfoField;
    
    private VsanClusterHealthGroup[] groupsField;
    
    private string overallHealthField;
    
    private string overallHealthDescriptionField;
    
    private VsanClusterClomdLivenessResult clomdLivenessField;
    
    private VsanClusterBalanceSummary diskBalanceField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public VsanClusterHealthSystemStatusResult clusterStatus {
        get {
            return this.clusterStatusField;
        }
        set {
            this.clusterStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime timestamp {
        get {
            return this.timestampField;
        }
        set {
            this.timestampField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool timestampSpecified {
        get {
            return this.timestampFieldSpecified;
        }
        set {
            this.timestampFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public VsanClusterHealthSystemVersionResult clusterVersions {
        get {
            return this.clusterVersionsField;
        }
        set {
            this.clusterVersionsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public VsanObjectOverallHealth objectHealth {
        get {
            return this.objectHealthField;
        }
        set {
            this.objectHealthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public VsanClusterVMsHealthOverallResult vmHealth {
        get {
            return this.vmHealthField;
        }
        set {
            this.vmHealthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public VsanClusterNetworkHealthResult networkHealth {
        get {
            return this.networkHealthField;
        }
        set {
            this.networkHealthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public VsanClusterLimitHealthResult limitHealth {
        get {
            return this.limitHealthField;
        }
        set {
            this.limitHealthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("advCfgSync", Order=7)]
    public VsanClusterAdvCfgSyncResult[] advCfgSync {
        get {
            return this.advCfgSyncField;
        }
        set {
            this.advCfgSyncField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("createVmHealth", Order=8)]
    public VsanHostCreateVmHealthTestResult[] createVmHealth {
        get {
            return this.createVmHealthField;
        }
        set {
            this.createVmHealthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("physicalDisksHealth", Order=9)]
    public VsanPhysicalDiskHealthSummary[] physicalDisksHealth {
        get {
            return this.physicalDisksHealthField;
        }
        set {
            this.physicalDisksHealthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public VsanClusterHclInfo hclInfo {
        get {
            return this.hclInfoField;
        }
        set {
            this.hclInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("groups", Order=11)]
    public VsanClusterHealthGroup[] groups {
        get {
            return this.groupsField;
        }
        set {
            this.groupsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public string overallHealth {
        get {
            return this.overallHealthField;
        }
        set {
            this.overallHealthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public string overallHealthDescription {
        get {
            return this.overallHealthDescriptionField;
        }
        set {
            this.overallHealthDescriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public VsanClusterClomdLivenessResult clomdLiveness {
        get {
            return this.clomdLivenessField;
        }
        set {
            this.clomdLivenessField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public VsanClusterBalanceSummary diskBalance
    {
        get
        {
            return this.diskBalanceField;
        }
        set
        {
            this.diskBalanceField = value;
        }
    }
}
}
