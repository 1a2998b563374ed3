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
	public class ImagefactoryPkgComponentRelationship : DynamicData
	{
		private ImagefactoryPkgComponentRelation[] dependsField;

		private ImagefactoryPkgComponentRelation[] conflictsField;

		private ImagefactoryPkgComponentRelation[] replacesField;

		[XmlElement("depends")]
		public ImagefactoryPkgComponentRelation[] depends
		{
			get
			{
				return this.dependsField;
			}
			set
			{
				this.dependsField = value;
			}
		}

		[XmlElement("conflicts")]
		public ImagefactoryPkgComponentRelation[] conflicts
		{
			get
			{
				return this.conflictsField;
			}
			set
			{
				this.conflictsField = value;
			}
		}

		[XmlElement("replaces")]
		public ImagefactoryPkgComponentRelation[] replaces
		{
			get
			{
				return this.replacesField;
			}
			set
			{
				this.replacesField = value;
			}
		}
	}
}
