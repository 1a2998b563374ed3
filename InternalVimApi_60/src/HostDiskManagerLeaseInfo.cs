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
    public class HostDiskManagerLeaseInfo : DynamicData
    {
        private ManagedObjectReference leaseField;
        
        private OptionValue[] ddbOptionField;
        
        private HostDiskBlockInfo blockInfoField;
        
        private int leaseTimeoutField;
        
        private bool leaseTimeoutFieldSpecified;
        
        public ManagedObjectReference lease
        {
            get { return this.leaseField; }
            set { this.leaseField = value; }
        }
        
        [XmlElement("ddbOption")]
        public OptionValue[] ddbOption
        {
            get { return this.ddbOptionField; }
            set { this.ddbOptionField = value; }
        }
        
        public HostDiskBlockInfo blockInfo
        {
            get { return this.blockInfoField; }
            set { this.blockInfoField = value; }
        }
        
        public int leaseTimeout
        {
            get { return this.leaseTimeoutField; }
            set { this.leaseTimeoutField = value; }
        }
        
        [XmlIgnore]
        public bool leaseTimeoutSpecified
        {
            get { return this.leaseTimeoutFieldSpecified; }
            set { this.leaseTimeoutFieldSpecified = value; }
        }
    }
}
