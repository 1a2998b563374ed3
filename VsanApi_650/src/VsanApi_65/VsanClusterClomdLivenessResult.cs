using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
public class VsanClusterClomdLivenessResult : DynamicData {
    
    private VsanHostClomdLivenessResult[] clomdLivenessResultField;
    
    private bool issueFoundField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("clomdLivenessResult", Order=0)]
    public VsanHostClomdLivenessResult[] clomdLivenessResult {
        get {
            return this.clomdLivenessResultField;
        }
        set {
            this.clomdLivenessResultField = value;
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
}
}
