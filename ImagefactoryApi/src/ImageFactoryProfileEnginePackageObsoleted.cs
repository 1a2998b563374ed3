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
	public class ImageFactoryProfileEnginePackageObsoleted : ImageFactoryProfileEngineProblem
	{
		private string obsoletedPackageIdField;

		private string[] obsoletedByPackageIdField;

		public string obsoletedPackageId
		{
			get
			{
				return this.obsoletedPackageIdField;
			}
			set
			{
				this.obsoletedPackageIdField = value;
			}
		}

		[XmlElement("obsoletedByPackageId")]
		public string[] obsoletedByPackageId
		{
			get
			{
				return this.obsoletedByPackageIdField;
			}
			set
			{
				this.obsoletedByPackageIdField = value;
			}
		}
	}
}
