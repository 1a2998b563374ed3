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
    public class HostDiskDimensionsChs : DynamicData
    {
        private long cylinderField;
        
        private int headField;
        
        private int sectorField;
        
        public long cylinder
        {
            get { return this.cylinderField; }
            set { this.cylinderField = value; }
        }
        
        public int head
        {
            get { return this.headField; }
            set { this.headField = value; }
        }
        
        public int sector
        {
            get { return this.sectorField; }
            set { this.sectorField = value; }
        }
    }
}
