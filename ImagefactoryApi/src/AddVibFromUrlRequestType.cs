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
	public class AddVibFromUrlRequestType
	{
		private ManagedObjectReference _thisField;

		private string urlField;

		private string channelNameField;

		private bool overwriteField;

		private bool overwriteFieldSpecified;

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

		public string url
		{
			get
			{
				return this.urlField;
			}
			set
			{
				this.urlField = value;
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
	}
}
