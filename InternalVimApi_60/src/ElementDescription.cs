using System;
using System.Xml.Serialization;

namespace InternalVimApi_60 {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
public class ElementDescription : Description {
    
    private string keyField;
    
    public string key {
        get {
            return this.keyField;
        }
        set {
            this.keyField = value;
        }
    }
}
}
