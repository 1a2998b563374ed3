using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("hostResults", Order=0)]
    public VsanNetworkHealthResult[] hostResults {
        get {
            return this.hostResultsField;
        }
        set {
            this.hostResultsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool issueFound {
        get {
            return this.issueFoundField;
        }
        set {
            this.issueFoundField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool issueFoundSpecified {
        get {
            return this.issueFoundFieldSpecified;
        }
        set {
            this.issueFoundFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool vsanVmknicPresent {
        get {
            return this.vsanVmknicPresentField;
        }
        set {
            this.vsanVmknicPresentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vsanVmknicPresentSpecified {
        get {
            return this.vsanVmknicPresentFieldSpecified;
        }
        set {
            this.vsanVmknicPresentFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool matchingMulticastConfig {
        get {
            return this.matchingMulticastConfigField;
        }
        set {
            this.matchingMulticastConfigField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool matchingMulticastConfigSpecified {
        get {
            return this.matchingMulticastConfigFieldSpecified;
        }
        set {
            this.matchingMulticastConfigFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool matchingIpSubnets {
        get {
            return this.matchingIpSubnetsField;
        }
        set {
            this.matchingIpSubnetsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool matchingIpSubnetsSpecified {
        get {
            return this.matchingIpSubnetsFieldSpecified;
        }
        set {
            this.matchingIpSubnetsFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bool pingTestSuccess {
        get {
            return this.pingTestSuccessField;
        }
        set {
            this.pingTestSuccessField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool pingTestSuccessSpecified {
        get {
            return this.pingTestSuccessFieldSpecified;
        }
        set {
            this.pingTestSuccessFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool largePingTestSuccess {
        get {
            return this.largePingTestSuccessField;
        }
        set {
            this.largePingTestSuccessField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool largePingTestSuccessSpecified {
        get {
            return this.largePingTestSuccessFieldSpecified;
        }
        set {
            this.largePingTestSuccessFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool potentialMulticastIssue {
        get {
            return this.potentialMulticastIssueField;
        }
        set {
            this.potentialMulticastIssueField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool potentialMulticastIssueSpecified {
        get {
            return this.potentialMulticastIssueFieldSpecified;
        }
        set {
            this.potentialMulticastIssueFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("otherHostsInVsanCluster", Order=8)]
    public string[] otherHostsInVsanCluster {
        get {
            return this.otherHostsInVsanClusterField;
        }
        set {
            this.otherHostsInVsanClusterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("partitions", Order=9)]
    public VsanClusterNetworkPartitionInfo[] partitions {
        get {
            return this.partitionsField;
        }
        set {
            this.partitionsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("hostsWithVsanDisabled", Order=10)]
    public string[] hostsWithVsanDisabled {
        get {
            return this.hostsWithVsanDisabledField;
        }
        set {
            this.hostsWithVsanDisabledField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("hostsDisconnected", Order=11)]
    public string[] hostsDisconnected {
        get {
            return this.hostsDisconnectedField;
        }
        set {
            this.hostsDisconnectedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("hostsCommFailure", Order=12)]
    public string[] hostsCommFailure {
        get {
            return this.hostsCommFailureField;
        }
        set {
            this.hostsCommFailureField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("hostsInEsxMaintenanceMode", Order=13)]
    public string[] hostsInEsxMaintenanceMode {
        get {
            return this.hostsInEsxMaintenanceModeField;
        }
        set {
            this.hostsInEsxMaintenanceModeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("hostsInVsanMaintenanceMode", Order=14)]
    public string[] hostsInVsanMaintenanceMode {
        get {
            return this.hostsInVsanMaintenanceModeField;
        }
        set {
            this.hostsInVsanMaintenanceModeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("infoAboutUnexpectedHosts", Order=15)]
    public VsanQueryResultHostInfo[] infoAboutUnexpectedHosts {
        get {
            return this.infoAboutUnexpectedHostsField;
        }
        set {
            this.infoAboutUnexpectedHostsField = value;
        }
    }
}
}
