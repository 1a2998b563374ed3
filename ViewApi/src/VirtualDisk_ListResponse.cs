#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualDisk_ListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VirtualDisk_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.VirtualDiskInfo[] VirtualDisk_ListResponse1;
        
        public VirtualDisk_ListResponse() {
        }
        
        public VirtualDisk_ListResponse(ViewApi.VirtualDiskInfo[] VirtualDisk_ListResponse1) {
            this.VirtualDisk_ListResponse1 = VirtualDisk_ListResponse1;
        }
    }
}
