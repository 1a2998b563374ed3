namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class OptionType : DynamicData
	{
		
		private bool valueIsReadonlyField;
		
		private bool valueIsReadonlyFieldSpecified;
		
		public bool valueIsReadonly
		{
			get {
				return this.valueIsReadonlyField;
			}
			set {
				this.valueIsReadonlyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool valueIsReadonlySpecified
		{
			get {
				return this.valueIsReadonlyFieldSpecified;
			}
			set {
				this.valueIsReadonlyFieldSpecified = value;
			}
		}
	}
}
