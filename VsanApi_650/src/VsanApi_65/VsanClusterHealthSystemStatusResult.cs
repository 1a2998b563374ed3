using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string goalState {
        get {
            return this.goalStateField;
        }
        set {
            this.goalStateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("untrackedHosts", Order=2)]
    public string[] untrackedHosts {
        get {
            return this.untrackedHostsField;
        }
        set {
            this.untrackedHostsField = value;
        }
    }
    
    /// <remarks/>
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
}
