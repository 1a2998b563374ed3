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
    public class HostLocalFileSystemVolumeSpec : DynamicData
    {
        private string deviceField;
        
        private string localPathField;
        
        public string device
        {
            get { return this.deviceField; }
            set { this.deviceField = value; }
        }
        
        public string localPath
        {
            get { return this.localPathField; }
            set { this.localPathField = value; }
        }
    }
}
