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
	public class ConnectResult : DynamicData
	{
		private DepotManagerDepotSpec[] connectedDepotField;

		private string[] errMsgField;

		[XmlElement("connectedDepot")]
		public DepotManagerDepotSpec[] connectedDepot
		{
			get
			{
				return this.connectedDepotField;
			}
			set
			{
				this.connectedDepotField = value;
			}
		}

		[XmlElement("errMsg")]
		public string[] errMsg
		{
			get
			{
				return this.errMsgField;
			}
			set
			{
				this.errMsgField = value;
			}
		}
	}
}
