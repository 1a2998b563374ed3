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
    public class ModeInfo : DynamicData
    {
        private string browseField;
        
        private string readField;
        
        private string modifyField;
        
        private string useField;
        
        private string adminField;
        
        private string fullField;
        
        public string browse
        {
            get { return this.browseField; }
            set { this.browseField = value; }
        }
        
        public string read
        {
            get { return this.readField; }
            set { this.readField = value; }
        }
        
        public string modify
        {
            get { return this.modifyField; }
            set { this.modifyField = value; }
        }
        
        public string use
        {
            get { return this.useField; }
            set { this.useField = value; }
        }
        
        public string admin
        {
            get { return this.adminField; }
            set { this.adminField = value; }
        }
        
        public string full
        {
            get { return this.fullField; }
            set { this.fullField = value; }
        }
    }
}
