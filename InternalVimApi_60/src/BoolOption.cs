namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class BoolOption : OptionType
	{
		
		private bool supportedField;
		
		private bool defaultValueField;
		
		public bool supported
		{
			get {
				return this.supportedField;
			}
			set {
				this.supportedField = value;
			}
		}
		
		public bool defaultValue
		{
			get {
				return this.defaultValueField;
			}
			set {
				this.defaultValueField = value;
			}
		}
	}
}
