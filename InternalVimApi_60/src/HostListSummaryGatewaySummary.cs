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
    public class HostListSummaryGatewaySummary : DynamicData
    {
        private string gatewayTypeField;
        
        private string gatewayIdField;
        
        public string gatewayType
        {
            get { return this.gatewayTypeField; }
            set { this.gatewayTypeField = value; }
        }
        
        public string gatewayId
        {
            get { return this.gatewayIdField; }
            set { this.gatewayIdField = value; }
        }
    }
}
