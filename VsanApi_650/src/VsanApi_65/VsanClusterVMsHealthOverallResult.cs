using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
public class VsanClusterVMsHealthOverallResult : DynamicData {
    
    private VsanClusterVMsHealthSummaryResult[] healthStateListField;
    
    private string overallHealthStateField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("healthStateList", Order=0)]
    public VsanClusterVMsHealthSummaryResult[] healthStateList {
        get {
            return this.healthStateListField;
        }
        set {
            this.healthStateListField = value;
        }
    }
    
    /// <remarks/>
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
}
