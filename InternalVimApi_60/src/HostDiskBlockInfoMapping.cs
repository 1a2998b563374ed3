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
    public class HostDiskBlockInfoMapping : DynamicData
    {
        private string elementField;
        
        private HostDiskBlockInfoExtent[] extentField;
        
        public string element
        {
            get { return this.elementField; }
            set { this.elementField = value; }
        }
        
        [XmlElement("extent")]
        public HostDiskBlockInfoExtent[] extent
        {
            get { return this.extentField; }
            set { this.extentField = value; }
        }
    }
}
