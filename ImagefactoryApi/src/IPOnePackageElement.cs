using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ImagefactoryApi
{
	[GeneratedCode("wsdl", "2.0.50727.3038")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "urn:imagefactory")]
	[XmlInclude(typeof(IPIdentical))]
	[XmlInclude(typeof(IPOnlyInComp))]
	[XmlInclude(typeof(IPOnlyInRef))]
	public class IPOnePackageElement : IPCompareResultElement
	{
		private string packageIdField;

		public string packageId
		{
			get
			{
				return this.packageIdField;
			}
			set
			{
				this.packageIdField = value;
			}
		}
	}
}
