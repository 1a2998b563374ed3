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
    public class HostHardwareInfo : DynamicData
    {
        private HostSystemInfo systemInfoField;
        
        private HostCpuPowerManagementInfo cpuPowerManagementInfoField;
        
        private HostCpuInfo cpuInfoField;
        
        private HostCpuPackage[] cpuPkgField;
        
        private long memorySizeField;
        
        private HostNumaInfo numaInfoField;
        
        private bool smcPresentField;
        
        private bool smcPresentFieldSpecified;
        
        private HostPciDevice[] pciDeviceField;
        
        private HostCpuIdInfo[] cpuFeatureField;
        
        private HostBIOSInfo biosInfoField;
        
        private HostReliableMemoryInfo reliableMemoryInfoField;
        
        public HostSystemInfo systemInfo
        {
            get { return this.systemInfoField; }
            set { this.systemInfoField = value; }
        }
        
        public HostCpuPowerManagementInfo cpuPowerManagementInfo
        {
            get { return this.cpuPowerManagementInfoField; }
            set { this.cpuPowerManagementInfoField = value; }
        }
        
        public HostCpuInfo cpuInfo
        {
            get { return this.cpuInfoField; }
            set { this.cpuInfoField = value; }
        }
        
        [XmlElement("cpuPkg")]
        public HostCpuPackage[] cpuPkg
        {
            get { return this.cpuPkgField; }
            set { this.cpuPkgField = value; }
        }
        
        public long memorySize
        {
            get { return this.memorySizeField; }
            set { this.memorySizeField = value; }
        }
        
        public HostNumaInfo numaInfo
        {
            get { return this.numaInfoField; }
            set { this.numaInfoField = value; }
        }
        
        public bool smcPresent
        {
            get { return this.smcPresentField; }
            set { this.smcPresentField = value; }
        }
        
        [XmlIgnore]
        public bool smcPresentSpecified
        {
            get { return this.smcPresentFieldSpecified; }
            set { this.smcPresentFieldSpecified = value; }
        }
        
        [XmlElement("pciDevice")]
        public HostPciDevice[] pciDevice
        {
            get { return this.pciDeviceField; }
            set { this.pciDeviceField = value; }
        }
        
        [XmlElement("cpuFeature")]
        public HostCpuIdInfo[] cpuFeature
        {
            get { return this.cpuFeatureField; }
            set { this.cpuFeatureField = value; }
        }
        
        public HostBIOSInfo biosInfo
        {
            get { return this.biosInfoField; }
            set { this.biosInfoField = value; }
        }
        
        public HostReliableMemoryInfo reliableMemoryInfo
        {
            get { return this.reliableMemoryInfoField; }
            set { this.reliableMemoryInfoField = value; }
        }
    }
}
