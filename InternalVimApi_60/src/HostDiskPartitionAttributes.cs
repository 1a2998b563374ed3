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
    public class HostDiskPartitionAttributes : DynamicData
    {
        private int partitionField;
        
        private long startSectorField;
        
        private long endSectorField;
        
        private string typeField;
        
        private string guidField;
        
        private bool logicalField;
        
        private sbyte attributesField;
        
        private long partitionAlignmentField;
        
        private bool partitionAlignmentFieldSpecified;
        
        public int partition
        {
            get { return this.partitionField; }
            set { this.partitionField = value; }
        }
        
        public long startSector
        {
            get { return this.startSectorField; }
            set { this.startSectorField = value; }
        }
        
        public long endSector
        {
            get { return this.endSectorField; }
            set { this.endSectorField = value; }
        }
        
        public string type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
        
        public string guid
        {
            get { return this.guidField; }
            set { this.guidField = value; }
        }
        
        public bool logical
        {
            get { return this.logicalField; }
            set { this.logicalField = value; }
        }
        
        public sbyte attributes
        {
            get { return this.attributesField; }
            set { this.attributesField = value; }
        }
        
        public long partitionAlignment
        {
            get { return this.partitionAlignmentField; }
            set { this.partitionAlignmentField = value; }
        }
        
        [XmlIgnore]
        public bool partitionAlignmentSpecified
        {
            get { return this.partitionAlignmentFieldSpecified; }
            set { this.partitionAlignmentFieldSpecified = value; }
        }
    }
}
