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
    public class HostDiskPartitionSpec : DynamicData
    {
        private string partitionFormatField;
        
        private HostDiskDimensionsChs chsField;
        
        private long totalSectorsField;
        
        private bool totalSectorsFieldSpecified;
        
        private HostDiskPartitionAttributes[] partitionField;
        
        public string partitionFormat
        {
            get { return this.partitionFormatField; }
            set { this.partitionFormatField = value; }
        }
        
        public HostDiskDimensionsChs chs
        {
            get { return this.chsField; }
            set { this.chsField = value; }
        }
        
        public long totalSectors
        {
            get { return this.totalSectorsField; }
            set { this.totalSectorsField = value; }
        }
        
        [XmlIgnore]
        public bool totalSectorsSpecified
        {
            get { return this.totalSectorsFieldSpecified; }
            set { this.totalSectorsFieldSpecified = value; }
        }
        
        [XmlElement("partition")]
        public HostDiskPartitionAttributes[] partition
        {
            get { return this.partitionField; }
            set { this.partitionField = value; }
        }
    }
}
