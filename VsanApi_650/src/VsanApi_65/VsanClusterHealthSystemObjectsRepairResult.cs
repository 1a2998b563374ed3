using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
public class VsanClusterHealthSystemObjectsRepairResult : DynamicData {
    
    private string[] inRepairingQueueObjectsField;
    
    private VsanFailedRepairObjectResult[] failedRepairObjectsField;
    
    private bool issueFoundField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("inRepairingQueueObjects", Order=0)]
    public string[] inRepairingQueueObjects {
        get {
            return this.inRepairingQueueObjectsField;
        }
        set {
            this.inRepairingQueueObjectsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("failedRepairObjects", Order=1)]
    public VsanFailedRepairObjectResult[] failedRepairObjects {
        get {
            return this.failedRepairObjectsField;
        }
        set {
            this.failedRepairObjectsField = value;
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
