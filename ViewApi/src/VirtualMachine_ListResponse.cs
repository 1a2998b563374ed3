#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualMachine_ListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VirtualMachine_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.VirtualMachineInfo[] VirtualMachine_ListResponse1;
        
        public VirtualMachine_ListResponse() {
        }
        
        public VirtualMachine_ListResponse(ViewApi.VirtualMachineInfo[] VirtualMachine_ListResponse1) {
            this.VirtualMachine_ListResponse1 = VirtualMachine_ListResponse1;
        }
    }
}
