namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class HostFeatureCapability : DynamicData
	{
		
		private string keyField;
		
		private string featureNameField;
		
		private string valueField;
		
		public string key
		{
			get {
				return this.keyField;
			}
			set {
				this.keyField = value;
			}
		}
		
		public string featureName
		{
			get {
				return this.featureNameField;
			}
			set {
				this.featureNameField = value;
			}
		}
		
		public string value
		{
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
}
