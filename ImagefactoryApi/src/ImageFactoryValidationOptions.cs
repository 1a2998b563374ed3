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
	public class ImageFactoryValidationOptions : DynamicData
	{
		private bool allowMissingDepsField;

		private bool allowMissingDepsFieldSpecified;

		private bool allowPackageConflictsField;

		private bool allowPackageConflictsFieldSpecified;

		private bool allowObsolescenceField;

		private bool allowObsolescenceFieldSpecified;

		private bool allowUnacceptedPackagesField;

		private bool allowUnacceptedPackagesFieldSpecified;

		private bool allowExtensibilityRuleBreakageField;

		private bool allowExtensibilityRuleBreakageFieldSpecified;

		private bool allowFileConflictsField;

		private bool allowFileConflictsFieldSpecified;

		private bool suggestMissingDepsField;

		private bool suggestMissingDepsFieldSpecified;

		private string[] suggestChannelGuidField;

		public bool allowMissingDeps
		{
			get
			{
				return this.allowMissingDepsField;
			}
			set
			{
				this.allowMissingDepsField = value;
			}
		}

		[XmlIgnore]
		public bool allowMissingDepsSpecified
		{
			get
			{
				return this.allowMissingDepsFieldSpecified;
			}
			set
			{
				this.allowMissingDepsFieldSpecified = value;
			}
		}

		public bool allowPackageConflicts
		{
			get
			{
				return this.allowPackageConflictsField;
			}
			set
			{
				this.allowPackageConflictsField = value;
			}
		}

		[XmlIgnore]
		public bool allowPackageConflictsSpecified
		{
			get
			{
				return this.allowPackageConflictsFieldSpecified;
			}
			set
			{
				this.allowPackageConflictsFieldSpecified = value;
			}
		}

		public bool allowObsolescence
		{
			get
			{
				return this.allowObsolescenceField;
			}
			set
			{
				this.allowObsolescenceField = value;
			}
		}

		[XmlIgnore]
		public bool allowObsolescenceSpecified
		{
			get
			{
				return this.allowObsolescenceFieldSpecified;
			}
			set
			{
				this.allowObsolescenceFieldSpecified = value;
			}
		}

		public bool allowUnacceptedPackages
		{
			get
			{
				return this.allowUnacceptedPackagesField;
			}
			set
			{
				this.allowUnacceptedPackagesField = value;
			}
		}

		[XmlIgnore]
		public bool allowUnacceptedPackagesSpecified
		{
			get
			{
				return this.allowUnacceptedPackagesFieldSpecified;
			}
			set
			{
				this.allowUnacceptedPackagesFieldSpecified = value;
			}
		}

		public bool allowExtensibilityRuleBreakage
		{
			get
			{
				return this.allowExtensibilityRuleBreakageField;
			}
			set
			{
				this.allowExtensibilityRuleBreakageField = value;
			}
		}

		[XmlIgnore]
		public bool allowExtensibilityRuleBreakageSpecified
		{
			get
			{
				return this.allowExtensibilityRuleBreakageFieldSpecified;
			}
			set
			{
				this.allowExtensibilityRuleBreakageFieldSpecified = value;
			}
		}

		public bool allowFileConflicts
		{
			get
			{
				return this.allowFileConflictsField;
			}
			set
			{
				this.allowFileConflictsField = value;
			}
		}

		[XmlIgnore]
		public bool allowFileConflictsSpecified
		{
			get
			{
				return this.allowFileConflictsFieldSpecified;
			}
			set
			{
				this.allowFileConflictsFieldSpecified = value;
			}
		}

		public bool suggestMissingDeps
		{
			get
			{
				return this.suggestMissingDepsField;
			}
			set
			{
				this.suggestMissingDepsField = value;
			}
		}

		[XmlIgnore]
		public bool suggestMissingDepsSpecified
		{
			get
			{
				return this.suggestMissingDepsFieldSpecified;
			}
			set
			{
				this.suggestMissingDepsFieldSpecified = value;
			}
		}

		[XmlElement("suggestChannelGuid")]
		public string[] suggestChannelGuid
		{
			get
			{
				return this.suggestChannelGuidField;
			}
			set
			{
				this.suggestChannelGuidField = value;
			}
		}
	}
}
