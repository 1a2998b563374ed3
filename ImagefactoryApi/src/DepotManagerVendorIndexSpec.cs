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
	public class DepotManagerVendorIndexSpec : DynamicData
	{
		private string vendorField;

		private string vendorIndexUrlField;

		private DepotManagerChannelSpec[] channelField;

		public string vendor
		{
			get
			{
				return this.vendorField;
			}
			set
			{
				this.vendorField = value;
			}
		}

		public string vendorIndexUrl
		{
			get
			{
				return this.vendorIndexUrlField;
			}
			set
			{
				this.vendorIndexUrlField = value;
			}
		}

		[XmlElement("channel")]
		public DepotManagerChannelSpec[] channel
		{
			get
			{
				return this.channelField;
			}
			set
			{
				this.channelField = value;
			}
		}
	}
}
