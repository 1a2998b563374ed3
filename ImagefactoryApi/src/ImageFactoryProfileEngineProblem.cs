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
	[XmlInclude(typeof(ImageFactoryProfileEnginePackageConflicts))]
	[XmlInclude(typeof(ImageFactoryProfileEngineProfileNotBootable))]
	[XmlInclude(typeof(ImageFactoryProfileEngineExtensibilityRuleViolation))]
	[XmlInclude(typeof(ImageFactoryProfileEnginePackageObsoleted))]
	[XmlInclude(typeof(ImageFactoryProfileEngineMissingDependency))]
	[XmlInclude(typeof(ImageFactoryProfileEngineFileConflicts))]
	[XmlInclude(typeof(ImageFactoryProfileEngineBadAcceptanceLevel))]
	[Serializable]
	public class ImageFactoryProfileEngineProblem : DynamicData
	{
		private string messageField;

		public string message
		{
			get
			{
				return this.messageField;
			}
			set
			{
				this.messageField = value;
			}
		}
	}
}
