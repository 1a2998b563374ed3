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
	public class DepotManagerChannelSpec : DynamicData
	{
		private string channelNameField;

		private string GuidField;

		private DepotManagerMetadataSpec[] metadataField;

		public string channelName
		{
			get
			{
				return this.channelNameField;
			}
			set
			{
				this.channelNameField = value;
			}
		}

		public string Guid
		{
			get
			{
				return this.GuidField;
			}
			set
			{
				this.GuidField = value;
			}
		}

		[XmlElement("metadata")]
		public DepotManagerMetadataSpec[] metadata
		{
			get
			{
				return this.metadataField;
			}
			set
			{
				this.metadataField = value;
			}
		}
	}
}
