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
    public class HostDiskPartitionBlockRange : DynamicData
    {
        private int partitionField;
        
        private bool partitionFieldSpecified;
        
        private string typeField;
        
        private HostDiskDimensionsLba startField;
        
        private HostDiskDimensionsLba endField;
        
        public int partition
        {
            get { return this.partitionField; }
            set { this.partitionField = value; }
        }
        
        [XmlIgnore]
        public bool partitionSpecified
        {
            get { return this.partitionFieldSpecified; }
            set { this.partitionFieldSpecified = value; }
        }
        
        public string type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
        
        public HostDiskDimensionsLba start
        {
            get { return this.startField; }
            set { this.startField = value; }
        }
        
        public HostDiskDimensionsLba end
        {
            get { return this.endField; }
            set { this.endField = value; }
        }
    }
}
