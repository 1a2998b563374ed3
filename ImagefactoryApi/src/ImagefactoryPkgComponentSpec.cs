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
	[XmlInclude(typeof(ImagefactoryPkgVibPackageSpec))]
	[Serializable]
	public class ImagefactoryPkgComponentSpec : DynamicData
	{
		private string nameField;

		private string versionStrField;

		private string summaryField;

		private string vendorField;

		private DateTime releaseDateTimeField;

		private bool releaseDateTimeFieldSpecified;

		private string[] sourceUrlField;

		private string guidField;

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

		public string versionStr
		{
			get
			{
				return this.versionStrField;
			}
			set
			{
				this.versionStrField = value;
			}
		}

		public string summary
		{
			get
			{
				return this.summaryField;
			}
			set
			{
				this.summaryField = value;
			}
		}

		public string vendor
		{
			get
			{
				return this.vendorField;
			}
			set
			{
				this.vendorField = value;
			}
		}

		public DateTime releaseDateTime
		{
			get
			{
				return this.releaseDateTimeField;
			}
			set
			{
				this.releaseDateTimeField = value;
			}
		}

		[XmlIgnore]
		public bool releaseDateTimeSpecified
		{
			get
			{
				return this.releaseDateTimeFieldSpecified;
			}
			set
			{
				this.releaseDateTimeFieldSpecified = value;
			}
		}

		[XmlElement("sourceUrl")]
		public string[] sourceUrl
		{
			get
			{
				return this.sourceUrlField;
			}
			set
			{
				this.sourceUrlField = value;
			}
		}

		public string Guid
		{
			get
			{
				return this.guidField;
			}
			set
			{
				this.guidField = value;
			}
		}
	}
}
