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
	public class ImageFactoryProfileEngineFileConflicts : ImageFactoryProfileEngineProblem
	{
		private string[] conflictingPackageIdField;

		private string[] filesInConflictField;

		[XmlElement("conflictingPackageId")]
		public string[] conflictingPackageId
		{
			get
			{
				return this.conflictingPackageIdField;
			}
			set
			{
				this.conflictingPackageIdField = value;
			}
		}

		[XmlElement("filesInConflict")]
		public string[] filesInConflict
		{
			get
			{
				return this.filesInConflictField;
			}
			set
			{
				this.filesInConflictField = value;
			}
		}
	}
}
