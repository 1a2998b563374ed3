namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class VirtualEthernetCardNetworkBackingInfo : VirtualDeviceDeviceBackingInfo
	{
		
		private ManagedObjectReference networkField;
		
		private bool inPassthroughModeField;
		
		private bool inPassthroughModeFieldSpecified;
		
		public ManagedObjectReference network
		{
			get {
				return this.networkField;
			}
			set {
				this.networkField = value;
			}
		}
		
		public bool inPassthroughMode
		{
			get {
				return this.inPassthroughModeField;
			}
			set {
				this.inPassthroughModeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool inPassthroughModeSpecified
		{
			get {
				return this.inPassthroughModeFieldSpecified;
			}
			set {
				this.inPassthroughModeFieldSpecified = value;
			}
		}
	}
}
