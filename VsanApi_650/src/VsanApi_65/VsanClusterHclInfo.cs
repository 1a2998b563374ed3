using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public System.DateTime hclDbLastUpdate {
        get {
            return this.hclDbLastUpdateField;
        }
        set {
            this.hclDbLastUpdateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hclDbLastUpdateSpecified {
        get {
            return this.hclDbLastUpdateFieldSpecified;
        }
        set {
            this.hclDbLastUpdateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string hclDbAgeHealth {
        get {
            return this.hclDbAgeHealthField;
        }
        set {
            this.hclDbAgeHealthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("hostResults", Order=2)]
    public VsanHostHclInfo[] hostResults {
        get {
            return this.hostResultsField;
        }
        set {
            this.hostResultsField = value;
        }
    }
}
}
