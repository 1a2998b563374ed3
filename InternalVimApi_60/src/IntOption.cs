namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class IntOption : OptionType
	{
		
		private int minField;
		
		private int maxField;
		
		private int defaultValueField;
		
		public int min
		{
			get {
				return this.minField;
			}
			set {
				this.minField = value;
			}
		}
		
		public int max
		{
			get {
				return this.maxField;
			}
			set {
				this.maxField = value;
			}
		}
		
		public int defaultValue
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
