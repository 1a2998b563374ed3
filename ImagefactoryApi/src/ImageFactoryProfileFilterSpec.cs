using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ImagefactoryApi
{
	[GeneratedCode("wsdl", "2.0.50727.3038")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "urn:imagefactory")]
	[Serializable]
	public class ImageFactoryProfileFilterSpec : DynamicData
	{
		private string[] matchNameField;

		private string[] matchVendorField;

		private string[] matchAcceptanceLevelField;

		private string[] matchDepotUrlField;

		[XmlElement("matchName")]
		public string[] matchName
		{
			get
			{
				return this.matchNameField;
			}
			set
			{
				this.matchNameField = value;
			}
		}

		[XmlElement("matchVendor")]
		public string[] matchVendor
		{
			get
			{
				return this.matchVendorField;
			}
			set
			{
				this.matchVendorField = value;
			}
		}

		[XmlElement("matchAcceptanceLevel")]
		public string[] matchAcceptanceLevel
		{
			get
			{
				return this.matchAcceptanceLevelField;
			}
			set
			{
				this.matchAcceptanceLevelField = value;
			}
		}

		[XmlElement("matchDepotUrl")]
		public string[] matchDepotUrl
		{
			get
			{
				return this.matchDepotUrlField;
			}
			set
			{
				this.matchDepotUrlField = value;
			}
		}
	}
}
