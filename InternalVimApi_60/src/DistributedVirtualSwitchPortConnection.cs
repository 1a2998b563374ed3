namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class DistributedVirtualSwitchPortConnection : DynamicData
	{
		
		private string switchUuidField;
		
		private string portgroupKeyField;
		
		private string portKeyField;
		
		private int connectionCookieField;
		
		private bool connectionCookieFieldSpecified;
		
		public string switchUuid
		{
			get {
				return this.switchUuidField;
			}
			set {
				this.switchUuidField = value;
			}
		}
		
		public string portgroupKey
		{
			get {
				return this.portgroupKeyField;
			}
			set {
				this.portgroupKeyField = value;
			}
		}
		
		public string portKey
		{
			get {
				return this.portKeyField;
			}
			set {
				this.portKeyField = value;
			}
		}
		
		public int connectionCookie
		{
			get {
				return this.connectionCookieField;
			}
			set {
				this.connectionCookieField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool connectionCookieSpecified
		{
			get {
				return this.connectionCookieFieldSpecified;
			}
			set {
				this.connectionCookieFieldSpecified = value;
			}
		}
	}
}
