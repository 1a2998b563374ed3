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
	public class ImagefactoryPkgVibPackageSpec : ImagefactoryPkgComponentSpec
	{
		private string descriptionField;

		private ImagefactoryPkgVibPackageSpecTaggedUrl[] linkedInfoField;

		private string acceptanceLevelField;

		private ImagefactoryPkgComponentRelationship relationField;

		private ImagefactoryPkgComponentSpec[] providesField;

		private bool liveInstallAllowedField;

		private bool liveRemovalAllowedField;

		private bool maintenanceModeRequiredField;

		private bool statelessReadyField;

		private string[] swTagsField;

		private string[] hwplatformField;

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

		[XmlElement("linkedInfo")]
		public ImagefactoryPkgVibPackageSpecTaggedUrl[] linkedInfo
		{
			get
			{
				return this.linkedInfoField;
			}
			set
			{
				this.linkedInfoField = value;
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

		public ImagefactoryPkgComponentRelationship relation
		{
			get
			{
				return this.relationField;
			}
			set
			{
				this.relationField = value;
			}
		}

		[XmlElement("provides")]
		public ImagefactoryPkgComponentSpec[] provides
		{
			get
			{
				return this.providesField;
			}
			set
			{
				this.providesField = value;
			}
		}

		public bool liveInstallAllowed
		{
			get
			{
				return this.liveInstallAllowedField;
			}
			set
			{
				this.liveInstallAllowedField = value;
			}
		}

		public bool liveRemovalAllowed
		{
			get
			{
				return this.liveRemovalAllowedField;
			}
			set
			{
				this.liveRemovalAllowedField = value;
			}
		}

		public bool maintenanceModeRequired
		{
			get
			{
				return this.maintenanceModeRequiredField;
			}
			set
			{
				this.maintenanceModeRequiredField = value;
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

		[XmlElement("swTags")]
		public string[] swTags
		{
			get
			{
				return this.swTagsField;
			}
			set
			{
				this.swTagsField = value;
			}
		}

		[XmlElement("hwplatform")]
		public string[] hwplatform
		{
			get
			{
				return this.hwplatformField;
			}
			set
			{
				this.hwplatformField = value;
			}
		}
	}
}
