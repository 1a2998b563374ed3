namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class VirtualCdromPassthroughBackingInfo : VirtualDeviceDeviceBackingInfo
	{
		
		private bool exclusiveField;
		
		public bool exclusive
		{
			get {
				return this.exclusiveField;
			}
			set {
				this.exclusiveField = value;
			}
		}
	}
}
