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
    public class HostDiskPartitionLayout : DynamicData
    {
        private HostDiskDimensionsLba totalField;
        
        private HostDiskPartitionBlockRange[] partitionField;
        
        public HostDiskDimensionsLba total
        {
            get { return this.totalField; }
            set { this.totalField = value; }
        }
        
        [XmlElement("partition")]
        public HostDiskPartitionBlockRange[] partition
        {
            get { return this.partitionField; }
            set { this.partitionField = value; }
        }
    }
}
