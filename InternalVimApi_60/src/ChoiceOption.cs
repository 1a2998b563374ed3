namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class ChoiceOption : OptionType
	{
		
		private ElementDescription[] choiceInfoField;
		
		private int defaultIndexField;
		
		private bool defaultIndexFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute("choiceInfo")]
		public ElementDescription[] choiceInfo
		{
			get {
				return this.choiceInfoField;
			}
			set {
				this.choiceInfoField = value;
			}
		}
		
		public int defaultIndex
		{
			get {
				return this.defaultIndexField;
			}
			set {
				this.defaultIndexField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool defaultIndexSpecified
		{
			get {
				return this.defaultIndexFieldSpecified;
			}
			set {
				this.defaultIndexFieldSpecified = value;
			}
		}
	}
}
