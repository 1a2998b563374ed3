namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class StringOption : OptionType
	{
		
		private string defaultValueField;
		
		private string validCharactersField;
		
		public string defaultValue
		{
			get {
				return this.defaultValueField;
			}
			set {
				this.defaultValueField = value;
			}
		}
		
		public string validCharacters
		{
			get {
				return this.validCharactersField;
			}
			set {
				this.validCharactersField = value;
			}
		}
	}
}
