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
    public class HostDiagnosticPartitionCreateSpec : DynamicData
    {
        private string storageTypeField;
        
        private string diagnosticTypeField;
        
        private HostScsiDiskPartition idField;
        
        private HostDiskPartitionSpec partitionField;
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
        public string storageType
        {
            get { return this.storageTypeField; }
            set { this.storageTypeField = value; }
        }
        
        public string diagnosticType
        {
            get { return this.diagnosticTypeField; }
            set { this.diagnosticTypeField = value; }
        }
        
        public HostScsiDiskPartition id
        {
            get { return this.idField; }
            set { this.idField = value; }
        }
        
        public HostDiskPartitionSpec partition
        {
            get { return this.partitionField; }
            set { this.partitionField = value; }
        }
        
        public bool active
        {
            get { return this.activeField; }
            set { this.activeField = value; }
        }
        
        [XmlIgnore]
        public bool activeSpecified
        {
            get { return this.activeFieldSpecified; }
            set { this.activeFieldSpecified = value; }
        }
    }
}
