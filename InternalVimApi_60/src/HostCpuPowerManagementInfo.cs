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
    public class HostCpuPowerManagementInfo : DynamicData
    {
        private string currentPolicyField;
        
        private string hardwareSupportField;
        
        public string currentPolicy
        {
            get { return this.currentPolicyField; }
            set { this.currentPolicyField = value; }
        }
        
        public string hardwareSupport
        {
            get { return this.hardwareSupportField; }
            set { this.hardwareSupportField = value; }
        }
    }
}
