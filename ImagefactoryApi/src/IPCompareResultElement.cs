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
	[XmlInclude(typeof(IPOnePackageElement))]
	[XmlInclude(typeof(IPOnlyInRef))]
	[XmlInclude(typeof(IPDowngradeFromRef))]
	[XmlInclude(typeof(IPIdentical))]
	[XmlInclude(typeof(IPOnlyInComp))]
	[XmlInclude(typeof(IPUpgradeFromRef))]
	public class IPCompareResultElement : DynamicData
	{
	}
}
