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
	public class LocalizedMethodFault : DynamicData
	{
		private LocalizableMessage[] faultMessageField;

		private string localizedMessageField;

		[XmlElement("faultMessage")]
		public LocalizableMessage[] faultMessage
		{
			get
			{
				return this.faultMessageField;
			}
			set
			{
				this.faultMessageField = value;
			}
		}

		public string localizedMessage
		{
			get
			{
				return this.localizedMessageField;
			}
			set
			{
				this.localizedMessageField = value;
			}
		}
	}
}
