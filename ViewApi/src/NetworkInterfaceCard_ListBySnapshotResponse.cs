#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NetworkInterfaceCard_ListBySnapshotResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NetworkInterfaceCard_ListBySnapshotResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.NetworkInterfaceCardInfo[] NetworkInterfaceCard_ListBySnapshotResponse1;
        
        public NetworkInterfaceCard_ListBySnapshotResponse() {
        }
        
        public NetworkInterfaceCard_ListBySnapshotResponse(ViewApi.NetworkInterfaceCardInfo[] NetworkInterfaceCard_ListBySnapshotResponse1) {
            this.NetworkInterfaceCard_ListBySnapshotResponse1 = NetworkInterfaceCard_ListBySnapshotResponse1;
        }
    }
}
