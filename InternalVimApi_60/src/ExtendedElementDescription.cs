namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class ExtendedElementDescription : ElementDescription
	{
		
		private string messageCatalogKeyPrefixField;
		
		private KeyAnyValue[] messageArgField;
		
		public string messageCatalogKeyPrefix
		{
			get {
				return this.messageCatalogKeyPrefixField;
			}
			set {
				this.messageCatalogKeyPrefixField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("messageArg")]
		public KeyAnyValue[] messageArg
		{
			get {
				return this.messageArgField;
			}
			set {
				this.messageArgField = value;
			}
		}
	}
}
