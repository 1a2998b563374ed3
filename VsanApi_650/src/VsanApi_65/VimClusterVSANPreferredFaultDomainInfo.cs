using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
public class VimClusterVSANPreferredFaultDomainInfo : DynamicData {
    
    private string preferredFaultDomainNameField;
    
    private string preferredFaultDomainIdField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string preferredFaultDomainName {
        get {
            return this.preferredFaultDomainNameField;
        }
        set {
            this.preferredFaultDomainNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string preferredFaultDomainId {
        get {
            return this.preferredFaultDomainIdField;
        }
        set {
            this.preferredFaultDomainIdField = value;
        }
    }
}
}
