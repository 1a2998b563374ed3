namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class VirtualDeviceURIBackingInfo : VirtualDeviceBackingInfo
	{
		
		private string serviceURIField;
		
		private string directionField;
		
		private string proxyURIField;
		
		public string serviceURI
		{
			get {
				return this.serviceURIField;
			}
			set {
				this.serviceURIField = value;
			}
		}
		
		public string direction
		{
			get {
				return this.directionField;
			}
			set {
				this.directionField = value;
			}
		}
		
		public string proxyURI
		{
			get {
				return this.proxyURIField;
			}
			set {
				this.proxyURIField = value;
			}
		}
	}
}
