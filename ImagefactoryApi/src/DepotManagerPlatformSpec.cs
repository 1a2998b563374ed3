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
	public class DepotManagerPlatformSpec : DynamicData
	{
		private string productLineIDField;

		private string versionField;

		private string localeField;

		public string productLineID
		{
			get
			{
				return this.productLineIDField;
			}
			set
			{
				this.productLineIDField = value;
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

		public string locale
		{
			get
			{
				return this.localeField;
			}
			set
			{
				this.localeField = value;
			}
		}
	}
}
