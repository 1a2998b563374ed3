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
	public class VibPackageFilterSpec : DynamicData
	{
		private string[] matchNameField;

		private string[] matchVersionField;

		private string[] matchVendorField;

		private string[] matchTagField;

		private string[] matchAcceptanceLevelField;

		private DateTime matchCreatedBeforeField;

		private bool matchCreatedBeforeFieldSpecified;

		private DateTime matchCreatedAfterField;

		private bool matchCreatedAfterFieldSpecified;

		private bool matchNewestField;

		private bool matchNewestFieldSpecified;

		private string[] matchDepotUrlField;

		[XmlElement("matchName")]
		public string[] matchName
		{
			get
			{
				return this.matchNameField;
			}
			set
			{
				this.matchNameField = value;
			}
		}

		[XmlElement("matchVersion")]
		public string[] matchVersion
		{
			get
			{
				return this.matchVersionField;
			}
			set
			{
				this.matchVersionField = value;
			}
		}

		[XmlElement("matchVendor")]
		public string[] matchVendor
		{
			get
			{
				return this.matchVendorField;
			}
			set
			{
				this.matchVendorField = value;
			}
		}

		[XmlElement("matchTag")]
		public string[] matchTag
		{
			get
			{
				return this.matchTagField;
			}
			set
			{
				this.matchTagField = value;
			}
		}

		[XmlElement("matchAcceptanceLevel")]
		public string[] matchAcceptanceLevel
		{
			get
			{
				return this.matchAcceptanceLevelField;
			}
			set
			{
				this.matchAcceptanceLevelField = value;
			}
		}

		public DateTime matchCreatedBefore
		{
			get
			{
				return this.matchCreatedBeforeField;
			}
			set
			{
				this.matchCreatedBeforeField = value;
			}
		}

		[XmlIgnore]
		public bool matchCreatedBeforeSpecified
		{
			get
			{
				return this.matchCreatedBeforeFieldSpecified;
			}
			set
			{
				this.matchCreatedBeforeFieldSpecified = value;
			}
		}

		public DateTime matchCreatedAfter
		{
			get
			{
				return this.matchCreatedAfterField;
			}
			set
			{
				this.matchCreatedAfterField = value;
			}
		}

		[XmlIgnore]
		public bool matchCreatedAfterSpecified
		{
			get
			{
				return this.matchCreatedAfterFieldSpecified;
			}
			set
			{
				this.matchCreatedAfterFieldSpecified = value;
			}
		}

		public bool matchNewest
		{
			get
			{
				return this.matchNewestField;
			}
			set
			{
				this.matchNewestField = value;
			}
		}

		[XmlIgnore]
		public bool matchNewestSpecified
		{
			get
			{
				return this.matchNewestFieldSpecified;
			}
			set
			{
				this.matchNewestFieldSpecified = value;
			}
		}

		[XmlElement("matchDepotUrl")]
		public string[] matchDepotUrl
		{
			get
			{
				return this.matchDepotUrlField;
			}
			set
			{
				this.matchDepotUrlField = value;
			}
		}
	}
}
