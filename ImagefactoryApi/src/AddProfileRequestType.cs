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
	public class AddProfileRequestType
	{
		private ManagedObjectReference _thisField;

		private ImagefactoryPkgImageProfile profileField;

		private string channelNameField;

		private bool overwriteField;

		private bool overwriteFieldSpecified;

		private bool identicalByNameField;

		private bool identicalByNameFieldSpecified;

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

		public string channelName
		{
			get
			{
				return this.channelNameField;
			}
			set
			{
				this.channelNameField = value;
			}
		}

		public bool overwrite
		{
			get
			{
				return this.overwriteField;
			}
			set
			{
				this.overwriteField = value;
			}
		}

		[XmlIgnore]
		public bool overwriteSpecified
		{
			get
			{
				return this.overwriteFieldSpecified;
			}
			set
			{
				this.overwriteFieldSpecified = value;
			}
		}

		public bool identicalByName
		{
			get
			{
				return this.identicalByNameField;
			}
			set
			{
				this.identicalByNameField = value;
			}
		}

		[XmlIgnore]
		public bool identicalByNameSpecified
		{
			get
			{
				return this.identicalByNameFieldSpecified;
			}
			set
			{
				this.identicalByNameFieldSpecified = value;
			}
		}
	}
}
