namespace InternalVimApi_60
{
	[System.Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(Namespace="urn:internalvim25")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
	public class VirtualDiskPartitionedRawDiskVer2BackingInfo : VirtualDiskRawDiskVer2BackingInfo
	{
		
		private int[] partitionField;
		
		[System.Xml.Serialization.XmlElementAttribute("partition")]
		public int[] partition
		{
			get {
				return this.partitionField;
			}
			set {
				this.partitionField = value;
			}
		}
	}
}
