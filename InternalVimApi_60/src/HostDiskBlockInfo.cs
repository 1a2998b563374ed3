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
    public class HostDiskBlockInfo : DynamicData
    {
        private long sizeField;
        
        private long granularityField;
        
        private int minBlockSizeField;
        
        private int provisionBlockSizeField;
        
        private bool provisionBlockSizeFieldSpecified;
        
        private long mapStartField;
        
        private bool mapStartFieldSpecified;
        
        private long mapLengthField;
        
        private bool mapLengthFieldSpecified;
        
        private HostDiskBlockInfoMapping[] mapField;
        
        public long size
        {
            get { return this.sizeField; }
            set { this.sizeField = value; }
        }
        
        public long granularity
        {
            get { return this.granularityField; }
            set { this.granularityField = value; }
        }
        
        public int minBlockSize
        {
            get { return this.minBlockSizeField; }
            set { this.minBlockSizeField = value; }
        }
        
        public int provisionBlockSize
        {
            get { return this.provisionBlockSizeField; }
            set { this.provisionBlockSizeField = value; }
        }
        
        [XmlIgnore]
        public bool provisionBlockSizeSpecified
        {
            get { return this.provisionBlockSizeFieldSpecified; }
            set { this.provisionBlockSizeFieldSpecified = value; }
        }
        
        public long mapStart
        {
            get { return this.mapStartField; }
            set { this.mapStartField = value; }
        }
        
        [XmlIgnore]
        public bool mapStartSpecified
        {
            get { return this.mapStartFieldSpecified; }
            set { this.mapStartFieldSpecified = value; }
        }
        
        public long mapLength
        {
            get { return this.mapLengthField; }
            set { this.mapLengthField = value; }
        }
        
        [XmlIgnore]
        public bool mapLengthSpecified
        {
            get { return this.mapLengthFieldSpecified; }
            set { this.mapLengthFieldSpecified = value; }
        }
        
        [XmlElement("map")]
        public HostDiskBlockInfoMapping[] map
        {
            get { return this.mapField; }
            set { this.mapField = value; }
        }
    }
}
