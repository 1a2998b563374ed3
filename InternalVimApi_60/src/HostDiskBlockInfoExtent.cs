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
    public class HostDiskBlockInfoExtent : DynamicData
    {
        private long logicalStartField;
        
        private long physicalStartField;
        
        private long lengthField;
        
        private bool readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        private bool lazyZeroField;
        
        private bool lazyZeroFieldSpecified;
        
        public long logicalStart
        {
            get { return this.logicalStartField; }
            set { this.logicalStartField = value; }
        }
        
        public long physicalStart
        {
            get { return this.physicalStartField; }
            set { this.physicalStartField = value; }
        }
        
        public long length
        {
            get { return this.lengthField; }
            set { this.lengthField = value; }
        }
        
        public bool readOnly
        {
            get { return this.readOnlyField; }
            set { this.readOnlyField = value; }
        }
        
        [XmlIgnore]
        public bool readOnlySpecified
        {
            get { return this.readOnlyFieldSpecified; }
            set { this.readOnlyFieldSpecified = value; }
        }
        
        public bool lazyZero
        {
            get { return this.lazyZeroField; }
            set { this.lazyZeroField = value; }
        }
        
        [XmlIgnore]
        public bool lazyZeroSpecified
        {
            get { return this.lazyZeroFieldSpecified; }
            set { this.lazyZeroFieldSpecified = value; }
        }
    }
}
