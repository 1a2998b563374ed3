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
	public class ImageFactoryProfileEngineBadAcceptanceLevel : ImageFactoryProfileEngineProblem
	{
		private string profileAcceptanceLevelField;

		private string[] badPackageIdField;

		public string profileAcceptanceLevel
		{
			get
			{
				return this.profileAcceptanceLevelField;
			}
			set
			{
				this.profileAcceptanceLevelField = value;
			}
		}

		[XmlElement("badPackageId")]
		public string[] badPackageId
		{
			get
			{
				return this.badPackageIdField;
			}
			set
			{
				this.badPackageIdField = value;
			}
		}
	}
}
