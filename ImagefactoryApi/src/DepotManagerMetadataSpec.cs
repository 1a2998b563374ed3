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
	public class DepotManagerMetadataSpec : DynamicData
	{
		private string urlField;

		private DepotManagerPlatformSpec[] platformField;

		public string url
		{
			get
			{
				return this.urlField;
			}
			set
			{
				this.urlField = value;
			}
		}

		[XmlElement("platform")]
		public DepotManagerPlatformSpec[] platform
		{
			get
			{
				return this.platformField;
			}
			set
			{
				this.platformField = value;
			}
		}
	}
}
