namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class EVCMode : ElementDescription
	{
		
		private HostCpuIdInfo[] guaranteedCPUFeaturesField;
		
		private HostFeatureCapability[] featureCapabilityField;
		
		private HostFeatureMask[] featureMaskField;
		
		private VirtualMachineFeatureRequirement[] featureRequirementField;
		
		private string vendorField;
		
		private string[] trackField;
		
		private int vendorTierField;
		
		[System.Xml.Serialization.XmlElementAttribute("guaranteedCPUFeatures")]
		public HostCpuIdInfo[] guaranteedCPUFeatures
		{
			get {
				return this.guaranteedCPUFeaturesField;
			}
			set {
				this.guaranteedCPUFeaturesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("featureCapability")]
		public HostFeatureCapability[] featureCapability
		{
			get {
				return this.featureCapabilityField;
			}
			set {
				this.featureCapabilityField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("featureMask")]
		public HostFeatureMask[] featureMask
		{
			get {
				return this.featureMaskField;
			}
			set {
				this.featureMaskField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("featureRequirement")]
		public VirtualMachineFeatureRequirement[] featureRequirement
		{
			get {
				return this.featureRequirementField;
			}
			set {
				this.featureRequirementField = value;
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
		
		[System.Xml.Serialization.XmlElementAttribute("track")]
		public string[] track
		{
			get {
				return this.trackField;
			}
			set {
				this.trackField = value;
			}
		}
		
		public int vendorTier
		{
			get {
				return this.vendorTierField;
			}
			set {
				this.vendorTierField = value;
			}
		}
	}
}
