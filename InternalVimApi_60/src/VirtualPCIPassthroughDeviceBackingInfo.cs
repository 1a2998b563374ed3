namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class VirtualPCIPassthroughDeviceBackingInfo : VirtualDeviceDeviceBackingInfo
	{
		
		private string idField;
		
		private string deviceIdField;
		
		private string systemIdField;
		
		private short vendorIdField;
		
		public string id
		{
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		public string deviceId
		{
			get {
				return this.deviceIdField;
			}
			set {
				this.deviceIdField = value;
			}
		}
		
		public string systemId
		{
			get {
				return this.systemIdField;
			}
			set {
				this.systemIdField = value;
			}
		}
		
		public short vendorId
		{
			get {
				return this.vendorIdField;
			}
			set {
				this.vendorIdField = value;
			}
		}
	}
}
