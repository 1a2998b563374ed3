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
    public class HostDiagnosticPartitionCreateDescription : DynamicData
    {
        private HostDiskPartitionLayout layoutField;
        
        private string diskUuidField;
        
        private HostDiagnosticPartitionCreateSpec specField;
        
        public HostDiskPartitionLayout layout
        {
            get { return this.layoutField; }
            set { this.layoutField = value; }
        }
        
        public string diskUuid
        {
            get { return this.diskUuidField; }
            set { this.diskUuidField = value; }
        }
        
        public HostDiagnosticPartitionCreateSpec spec
        {
            get { return this.specField; }
            set { this.specField = value; }
        }
    }
}
