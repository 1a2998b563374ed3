namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class FloatOption : OptionType
	{
		
		private float minField;
		
		private float maxField;
		
		private float defaultValueField;
		
		public float min
		{
			get {
				return this.minField;
			}
			set {
				this.minField = value;
			}
		}
		
		public float max
		{
			get {
				return this.maxField;
			}
			set {
				this.maxField = value;
			}
		}
		
		public float defaultValue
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
