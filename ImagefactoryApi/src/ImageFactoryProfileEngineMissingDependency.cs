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
	public class ImageFactoryProfileEngineMissingDependency : ImageFactoryProfileEngineProblem
	{
		private string badPackageIdField;

		private string missingDependencyField;

		private string[] suggestedPackageIdField;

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

		public string missingDependency
		{
			get
			{
				return this.missingDependencyField;
			}
			set
			{
				this.missingDependencyField = value;
			}
		}

		[XmlElement("suggestedPackageId")]
		public string[] suggestedPackageId
		{
			get
			{
				return this.suggestedPackageIdField;
			}
			set
			{
				this.suggestedPackageIdField = value;
			}
		}
	}
}
