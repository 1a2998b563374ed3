using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
public class VsanClusterHealthSystemVersionResult : DynamicData {
    
    private VsanHostHealthSystemVersionResult[] hostResultsField;
    
    private string vcVersionField;
    
    private bool issueFoundField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("hostResults", Order=0)]
    public VsanHostHealthSystemVersionResult[] hostResults {
        get {
            return this.hostResultsField;
        }
        set {
            this.hostResultsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string vcVersion {
        get {
            return this.vcVersionField;
        }
        set {
            this.vcVersionField = value;
        }
    }
    
    /// <remarks/>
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
}
