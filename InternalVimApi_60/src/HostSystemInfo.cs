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
    public class HostSystemInfo : DynamicData
    {
        private string vendorField;
        
        private string modelField;
        
        private string uuidField;
        
        private HostSystemIdentificationInfo[] otherIdentifyingInfoField;
        
        public string vendor
        {
            get { return this.vendorField; }
            set { this.vendorField = value; }
        }
        
        public string model
        {
            get { return this.modelField; }
            set { this.modelField = value; }
        }
        
        public string uuid
        {
            get { return this.uuidField; }
            set { this.uuidField = value; }
        }
        
        [XmlElement("otherIdentifyingInfo")]
        public HostSystemIdentificationInfo[] otherIdentifyingInfo
        {
            get { return this.otherIdentifyingInfoField; }
            set { this.otherIdentifyingInfoField = value; }
        }
    }
}
