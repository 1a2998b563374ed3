using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace InternalVimApi_60
{
    [GeneratedCode("wsdl", "4.0.30319.33440")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:internalvim25")]
    public class HostFileAccess : DynamicData
    {
        private string whoField;
        
        private string whatField;
        
        public string who
        {
            get { return this.whoField; }
            set { this.whoField = value; }
        }
        
        public string what
        {
            get { return this.whatField; }
            set { this.whatField = value; }
        }
    }
}
