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
	public class ImageFactoryProfileEngineExtensibilityRuleViolation : ImageFactoryProfileEngineProblem
	{
		private string badPackageIdField;

		private string[] errorsField;

		public string badPackageId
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

		[XmlElement("errors")]
		public string[] errors
		{
			get
			{
				return this.errorsField;
			}
			set
			{
				this.errorsField = value;
			}
		}
	}
}
