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
	public class IPUpgradeFromRef : IPCompareResultElement
	{
		private string compPackageIdField;

		private string[] refPackageIdsField;

		public string compPackageId
		{
			get
			{
				return this.compPackageIdField;
			}
			set
			{
				this.compPackageIdField = value;
			}
		}

		[XmlElement("refPackageIds")]
		public string[] refPackageIds
		{
			get
			{
				return this.refPackageIdsField;
			}
			set
			{
				this.refPackageIdsField = value;
			}
		}
	}
}
