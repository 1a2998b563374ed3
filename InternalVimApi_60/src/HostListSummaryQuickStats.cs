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
    public class HostListSummaryQuickStats : DynamicData
    {
        private int overallCpuUsageField;

        private bool overallCpuUsageFieldSpecified;

        private int overallMemoryUsageField;

        private bool overallMemoryUsageFieldSpecified;

        private int distributedCpuFairnessField;

        private bool distributedCpuFairnessFieldSpecified;

        private int distributedMemoryFairnessField;

        private bool distributedMemoryFairnessFieldSpecified;

        private int uptimeField;

        private bool uptimeFieldSpecified;

        public int overallCpuUsage
        {
            get { return this.overallCpuUsageField; }
            set { this.overallCpuUsageField = value; }
        }
        
        [XmlIgnore]
        public bool overallCpuUsageSpecified
        {
            get { return this.overallCpuUsageFieldSpecified; }
            set { this.overallCpuUsageFieldSpecified = value; }
        }
        
        public int overallMemoryUsage
        {
            get { return this.overallMemoryUsageField; }
            set { this.overallMemoryUsageField = value; }
        }
        
        [XmlIgnore]
        public bool overallMemoryUsageSpecified
        {
            get { return this.overallMemoryUsageFieldSpecified; }
            set { this.overallMemoryUsageFieldSpecified = value; }
        }
        
        public int distributedCpuFairness
        {
            get { return this.distributedCpuFairnessField; }
            set { this.distributedCpuFairnessField = value; }
        }
        
        [XmlIgnore]
        public bool distributedCpuFairnessSpecified
        {
            get { return this.distributedCpuFairnessFieldSpecified; }
            set { this.distributedCpuFairnessFieldSpecified = value; }
        }
        
        public int distributedMemoryFairness
        {
            get { return this.distributedMemoryFairnessField; }
            set { this.distributedMemoryFairnessField = value; }
        }
        
        [XmlIgnore]
        public bool distributedMemoryFairnessSpecified
        {
            get { return this.distributedMemoryFairnessFieldSpecified; }
            set { this.distributedMemoryFairnessFieldSpecified = value; }
        }
        
        public int uptime
        {
            get { return this.uptimeField; }
            set { this.uptimeField = value; }
        }
        
        [XmlIgnore]
        public bool uptimeSpecified
        {
            get { return this.uptimeFieldSpecified; }
            set { this.uptimeFieldSpecified = value; }
        }
    }
}
