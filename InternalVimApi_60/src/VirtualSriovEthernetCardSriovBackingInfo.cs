namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class VirtualSriovEthernetCardSriovBackingInfo : VirtualDeviceBackingInfo
	{
		
		private VirtualPCIPassthroughDeviceBackingInfo physicalFunctionBackingField;
		
		private VirtualPCIPassthroughDeviceBackingInfo virtualFunctionBackingField;
		
		private int virtualFunctionIndexField;
		
		private bool virtualFunctionIndexFieldSpecified;
		
		public VirtualPCIPassthroughDeviceBackingInfo physicalFunctionBacking
		{
			get {
				return this.physicalFunctionBackingField;
			}
			set {
				this.physicalFunctionBackingField = value;
			}
		}
		
		public VirtualPCIPassthroughDeviceBackingInfo virtualFunctionBacking
		{
			get {
				return this.virtualFunctionBackingField;
			}
			set {
				this.virtualFunctionBackingField = value;
			}
		}
		
		public int virtualFunctionIndex
		{
			get {
				return this.virtualFunctionIndexField;
			}
			set {
				this.virtualFunctionIndexField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool virtualFunctionIndexSpecified
		{
			get {
				return this.virtualFunctionIndexFieldSpecified;
			}
			set {
				this.virtualFunctionIndexFieldSpecified = value;
			}
		}
	}
}
