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
    public class HostCpuInfo : DynamicData
    {
        private short numCpuPackagesField;
        
        private short numCpuCoresField;
        
        private short numCpuThreadsField;
        
        private long hzField;
        
        public short numCpuPackages
        {
            get { return this.numCpuPackagesField; }
            set { this.numCpuPackagesField = value; }
        }
        
        public short numCpuCores
        {
            get { return this.numCpuCoresField; }
            set { this.numCpuCoresField = value; }
        }
        
        public short numCpuThreads
        {
            get { return this.numCpuThreadsField; }
            set { this.numCpuThreadsField = value; }
        }
        
        public long hz
        {
            get { return this.hzField; }
            set { this.hzField = value; }
        }
    }
}
