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
	public class DiffProfileRequestType
	{
		private ManagedObjectReference _thisField;

		private ImagefactoryPkgImageProfile refProfileField;

		private ImagefactoryPkgImageProfile compProfileField;

		public ManagedObjectReference _this
		{
			get
			{
				return this._thisField;
			}
			set
			{
				this._thisField = value;
			}
		}

		public ImagefactoryPkgImageProfile refProfile
		{
			get
			{
				return this.refProfileField;
			}
			set
			{
				this.refProfileField = value;
			}
		}

		public ImagefactoryPkgImageProfile compProfile
		{
			get
			{
				return this.compProfileField;
			}
			set
			{
				this.compProfileField = value;
			}
		}
	}
}
