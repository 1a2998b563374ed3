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
	public class DepotManagerDepotSpec : DynamicData
	{
		private string depotIndexUrlField;

		private DepotManagerVendorIndexSpec[] vendorIndexField;

		public string depotIndexUrl
		{
			get
			{
				return this.depotIndexUrlField;
			}
			set
			{
				this.depotIndexUrlField = value;
			}
		}

		[XmlElement("vendorIndex")]
		public DepotManagerVendorIndexSpec[] vendorIndex
		{
			get
			{
				return this.vendorIndexField;
			}
			set
			{
				this.vendorIndexField = value;
			}
		}
	}
}
