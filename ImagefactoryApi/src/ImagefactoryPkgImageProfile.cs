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
	public class ImagefactoryPkgImageProfile : DynamicData
	{
		private string nameField;

		private string vendorField;

		private string authorField;

		private DateTime whenCreatedField;

		private DateTime whenLastModifiedField;

		private string descriptionField;

		private bool read_onlyField;

		private ImagefactoryPkgComponentSpec[] viblistField;

		private string acceptanceLevelField;

		private int serialnoField;

		private string profileIdField;

		private ImagefactoryPkgImageProfileProfileRule[] rulesField;

		private bool statelessReadyField;

		private bool statelessReadyFieldSpecified;

		public string name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}

		public string vendor
		{
			get
			{
				return this.vendorField;
			}
			set
			{
				this.vendorField = value;
			}
		}

		public string author
		{
			get
			{
				return this.authorField;
			}
			set
			{
				this.authorField = value;
			}
		}

		public DateTime whenCreated
		{
			get
			{
				return this.whenCreatedField;
			}
			set
			{
				this.whenCreatedField = value;
			}
		}

		public DateTime whenLastModified
		{
			get
			{
				return this.whenLastModifiedField;
			}
			set
			{
				this.whenLastModifiedField = value;
			}
		}

		public string description
		{
			get
			{
				return this.descriptionField;
			}
			set
			{
				this.descriptionField = value;
			}
		}

		public bool read_only
		{
			get
			{
				return this.read_onlyField;
			}
			set
			{
				this.read_onlyField = value;
			}
		}

		[XmlElement("viblist")]
		public ImagefactoryPkgComponentSpec[] viblist
		{
			get
			{
				return this.viblistField;
			}
			set
			{
				this.viblistField = value;
			}
		}

		public string acceptanceLevel
		{
			get
			{
				return this.acceptanceLevelField;
			}
			set
			{
				this.acceptanceLevelField = value;
			}
		}

		public int serialno
		{
			get
			{
				return this.serialnoField;
			}
			set
			{
				this.serialnoField = value;
			}
		}

		public string profileId
		{
			get
			{
				return this.profileIdField;
			}
			set
			{
				this.profileIdField = value;
			}
		}

		[XmlElement("rules")]
		public ImagefactoryPkgImageProfileProfileRule[] rules
		{
			get
			{
				return this.rulesField;
			}
			set
			{
				this.rulesField = value;
			}
		}

		public bool statelessReady
		{
			get
			{
				return this.statelessReadyField;
			}
			set
			{
				this.statelessReadyField = value;
			}
		}

		[XmlIgnore]
		public bool statelessReadySpecified
		{
			get
			{
				return this.statelessReadyFieldSpecified;
			}
			set
			{
				this.statelessReadyFieldSpecified = value;
			}
		}
	}
}
