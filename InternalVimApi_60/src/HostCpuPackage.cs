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
    public class HostCpuPackage : DynamicData
    {
        private short indexField;
        
        private string vendorField;
        
        private long hzField;
        
        private long busHzField;
        
        private string descriptionField;
        
        private short[] threadIdField;
        
        private HostCpuIdInfo[] cpuFeatureField;
        
        public short index
        {
            get { return this.indexField; }
            set { this.indexField = value; }
        }
        
        public string vendor
        {
            get { return this.vendorField; }
            set { this.vendorField = value; }
        }
        
        public long hz
        {
            get { return this.hzField; }
            set { this.hzField = value; }
        }
        
        public long busHz
        {
            get { return this.busHzField; }
            set { this.busHzField = value; }
        }
        
        public string description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }
        
        [XmlElement("threadId")]
        public short[] threadId
        {
            get { return this.threadIdField; }
            set { this.threadIdField = value; }
        }
        
        [XmlElement("cpuFeature")]
        public HostCpuIdInfo[] cpuFeature
        {
            get { return this.cpuFeatureField; }
            set { this.cpuFeatureField = value; }
        }
    }
}
