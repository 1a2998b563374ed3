namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class VirtualDiskRawDiskVer2BackingInfo : VirtualDeviceDeviceBackingInfo
	{
		
		private string descriptorFileNameField;
		
		private string uuidField;
		
		private string changeIdField;
		
		private string sharingField;
		
		public string descriptorFileName
		{
			get {
				return this.descriptorFileNameField;
			}
			set {
				this.descriptorFileNameField = value;
			}
		}
		
		public string uuid
		{
			get {
				return this.uuidField;
			}
			set {
				this.uuidField = value;
			}
		}
		
		public string changeId
		{
			get {
				return this.changeIdField;
			}
			set {
				this.changeIdField = value;
			}
		}
		
		public string sharing
		{
			get {
				return this.sharingField;
			}
			set {
				this.sharingField = value;
			}
		}
	}
}
