namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class HostCpuIdInfo : DynamicData
	{
		
		private int levelField;
		
		private string vendorField;
		
		private string eaxField;
		
		private string ebxField;
		
		private string ecxField;
		
		private string edxField;
		
		public int level
		{
			get {
				return this.levelField;
			}
			set {
				this.levelField = value;
			}
		}
		
		public string vendor
		{
			get {
				return this.vendorField;
			}
			set {
				this.vendorField = value;
			}
		}
		
		public string eax
		{
			get {
				return this.eaxField;
			}
			set {
				this.eaxField = value;
			}
		}
		
		public string ebx
		{
			get {
				return this.ebxField;
			}
			set {
				this.ebxField = value;
			}
		}
		
		public string ecx
		{
			get {
				return this.ecxField;
			}
			set {
				this.ecxField = value;
			}
		}
		
		public string edx
		{
			get {
				return this.edxField;
			}
			set {
				this.edxField = value;
			}
		}
	}
}
