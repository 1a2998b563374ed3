namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class VirtualDeviceDeviceBackingInfo : VirtualDeviceBackingInfo
	{
		
		private string deviceNameField;
		
		private bool useAutoDetectField;
		
		private bool useAutoDetectFieldSpecified;
		
		public string deviceName
		{
			get {
				return this.deviceNameField;
			}
			set {
				this.deviceNameField = value;
			}
		}
		
		public bool useAutoDetect
		{
			get {
				return this.useAutoDetectField;
			}
			set {
				this.useAutoDetectField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool useAutoDetectSpecified
		{
			get {
				return this.useAutoDetectFieldSpecified;
			}
			set {
				this.useAutoDetectFieldSpecified = value;
			}
		}
	}
}
