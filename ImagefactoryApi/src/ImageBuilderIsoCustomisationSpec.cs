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
	public class ImageBuilderIsoCustomisationSpec : DynamicData
	{
		private bool forceField;

		private bool forceFieldSpecified;

		private bool noacceptancecheckField;

		private bool noacceptancecheckFieldSpecified;

		public bool force
		{
			get
			{
				return this.forceField;
			}
			set
			{
				this.forceField = value;
			}
		}

		[XmlIgnore]
		public bool forceSpecified
		{
			get
			{
				return this.forceFieldSpecified;
			}
			set
			{
				this.forceFieldSpecified = value;
			}
		}

		public bool noacceptancecheck
		{
			get
			{
				return this.noacceptancecheckField;
			}
			set
			{
				this.noacceptancecheckField = value;
			}
		}

		[XmlIgnore]
		public bool noacceptancecheckSpecified
		{
			get
			{
				return this.noacceptancecheckFieldSpecified;
			}
			set
			{
				this.noacceptancecheckFieldSpecified = value;
			}
		}
	}
}
