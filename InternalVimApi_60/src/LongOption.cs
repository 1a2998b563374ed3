namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class LongOption : OptionType
	{
		
		private long minField;
		
		private long maxField;
		
		private long defaultValueField;
		
		public long min
		{
			get {
				return this.minField;
			}
			set {
				this.minField = value;
			}
		}
		
		public long max
		{
			get {
				return this.maxField;
			}
			set {
				this.maxField = value;
			}
		}
		
		public long defaultValue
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
