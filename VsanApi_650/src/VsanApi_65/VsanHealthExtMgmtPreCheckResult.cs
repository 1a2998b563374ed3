using System.Xml.Serialization;

namespace VsanApi_65 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
public class VsanHealthExtMgmtPreCheckResult : DynamicData {
    
    private bool overallResultField;
    
    private bool esxVersionCheckPassedField;
    
    private bool esxVersionCheckPassedFieldSpecified;
    
    private bool drsCheckPassedField;
    
    private bool drsCheckPassedFieldSpecified;
    
    private bool eamConnectionCheckPassedField;
    
    private bool eamConnectionCheckPassedFieldSpecified;
    
    private bool installStateCheckPassedField;
    
    private bool installStateCheckPassedFieldSpecified;
    
    private VsanClusterHealthTest[] resultsField;
    
    private bool vumRegisteredField;
    
    private bool vumRegisteredFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool overallResult {
        get {
            return this.overallResultField;
        }
        set {
            this.overallResultField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public bool esxVersionCheckPassed {
        get {
            return this.esxVersionCheckPassedField;
        }
        set {
            this.esxVersionCheckPassedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool esxVersionCheckPassedSpecified {
        get {
            return this.esxVersionCheckPassedFieldSpecified;
        }
        set {
            this.esxVersionCheckPassedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool drsCheckPassed {
        get {
            return this.drsCheckPassedField;
        }
        set {
            this.drsCheckPassedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool drsCheckPassedSpecified {
        get {
            return this.drsCheckPassedFieldSpecified;
        }
        set {
            this.drsCheckPassedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public bool eamConnectionCheckPassed {
        get {
            return this.eamConnectionCheckPassedField;
        }
        set {
            this.eamConnectionCheckPassedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool eamConnectionCheckPassedSpecified {
        get {
            return this.eamConnectionCheckPassedFieldSpecified;
        }
        set {
            this.eamConnectionCheckPassedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bool installStateCheckPassed {
        get {
            return this.installStateCheckPassedField;
        }
        set {
            this.installStateCheckPassedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool installStateCheckPassedSpecified {
        get {
            return this.installStateCheckPassedFieldSpecified;
        }
        set {
            this.installStateCheckPassedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("results", Order=5)]
    public VsanClusterHealthTest[] results {
        get {
            return this.resultsField;
        }
        set {
            this.resultsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool vumRegistered {
        get {
            return this.vumRegisteredField;
        }
        set {
            this.vumRegisteredField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool vumRegisteredSpecified {
        get {
            return this.vumRegisteredFieldSpecified;
        }
        set {
            this.vumRegisteredFieldSpecified = value;
        }
    }
}
}
