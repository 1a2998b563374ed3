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
	public class ImagefactoryPkgComponentRelation : DynamicData
	{
		private string nameField;

		private ImagefactoryPkgComponentRelationOperator opField;

		private bool opFieldSpecified;

		private string versionField;

		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		public ImagefactoryPkgComponentRelationOperator op
		{
			get
			{
				return this.opField;
			}
			set
			{
				this.opField = value;
			}
		}

		[XmlIgnore]
		public bool opSpecified
		{
			get
			{
				return this.opFieldSpecified;
			}
			set
			{
				this.opFieldSpecified = value;
			}
		}

		public string version
		{
			get
			{
				return this.versionField;
			}
			set
			{
				this.versionField = value;
			}
		}
	}
}
