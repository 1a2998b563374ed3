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
	public class AddVibRequestType
	{
		private ManagedObjectReference _thisField;

		private ImagefactoryPkgImageProfile profileField;

		private string[] vibRefField;

		private bool replaceField;

		private bool replaceFieldSpecified;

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

		public ImagefactoryPkgImageProfile profile
		{
			get
			{
				return this.profileField;
			}
			set
			{
				this.profileField = value;
			}
		}

		[XmlElement("vibRef")]
		public string[] vibRef
		{
			get
			{
				return this.vibRefField;
			}
			set
			{
				this.vibRefField = value;
			}
		}

		public bool replace
		{
			get
			{
				return this.replaceField;
			}
			set
			{
				this.replaceField = value;
			}
		}

		[XmlIgnore]
		public bool replaceSpecified
		{
			get
			{
				return this.replaceFieldSpecified;
			}
			set
			{
				this.replaceFieldSpecified = value;
			}
		}
	}
}
