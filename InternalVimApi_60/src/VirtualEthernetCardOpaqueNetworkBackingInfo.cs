namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class VirtualEthernetCardOpaqueNetworkBackingInfo : VirtualDeviceBackingInfo
	{
		
		private string opaqueNetworkIdField;
		
		private string opaqueNetworkTypeField;
		
		public string opaqueNetworkId
		{
			get {
				return this.opaqueNetworkIdField;
			}
			set {
				this.opaqueNetworkIdField = value;
			}
		}
		
		public string opaqueNetworkType
		{
			get {
				return this.opaqueNetworkTypeField;
			}
			set {
				this.opaqueNetworkTypeField = value;
			}
		}
	}
}
