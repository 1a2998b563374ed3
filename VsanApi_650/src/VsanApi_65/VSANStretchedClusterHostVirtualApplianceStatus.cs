using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
public class VSANStretchedClusterHostVirtualApplianceStatus : DynamicData {
    
    private ManagedObjectReference vcClusterField;
    
    private bool isVirtualAppField;
    
    private bool isVirtualAppFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public ManagedObjectReference vcCluster {
        get {
            return this.vcClusterField;
        }
        set {
            this.vcClusterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool isVirtualApp {
        get {
            return this.isVirtualAppField;
        }
        set {
            this.isVirtualAppField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool isVirtualAppSpecified {
        get {
            return this.isVirtualAppFieldSpecified;
        }
        set {
            this.isVirtualAppFieldSpecified = value;
        }
    }
}
}
