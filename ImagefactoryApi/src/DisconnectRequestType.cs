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
	public class DisconnectRequestType
	{
		private ManagedObjectReference _thisField;

		private DepotManagerDepotSpec[] depotField;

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

		[XmlElement("depot")]
		public DepotManagerDepotSpec[] depot
		{
			get
			{
				return this.depotField;
			}
			set
			{
				this.depotField = value;
			}
		}
	}
}
