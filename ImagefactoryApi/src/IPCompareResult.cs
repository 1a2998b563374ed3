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
	public class IPCompareResult : DynamicData
	{
		private ImagefactoryPkgImageProfile refProfileField;

		private ImagefactoryPkgImageProfile compProfileField;

		private bool identicalField;

		private bool packagesIdenticalField;

		private IPCompareResultElement[] compareResultField;

		private string refProfileAcceptanceLevelField;

		private string compProfileAcceptanceLevelField;

		public ImagefactoryPkgImageProfile refProfile
		{
			get
			{
				return this.refProfileField;
			}
			set
			{
				this.refProfileField = value;
			}
		}

		public ImagefactoryPkgImageProfile compProfile
		{
			get
			{
				return this.compProfileField;
			}
			set
			{
				this.compProfileField = value;
			}
		}

		public bool identical
		{
			get
			{
				return this.identicalField;
			}
			set
			{
				this.identicalField = value;
			}
		}

		public bool packagesIdentical
		{
			get
			{
				return this.packagesIdenticalField;
			}
			set
			{
				this.packagesIdenticalField = value;
			}
		}

		[XmlElement("compareResult")]
		public IPCompareResultElement[] compareResult
		{
			get
			{
				return this.compareResultField;
			}
			set
			{
				this.compareResultField = value;
			}
		}

		public string refProfileAcceptanceLevel
		{
			get
			{
				return this.refProfileAcceptanceLevelField;
			}
			set
			{
				this.refProfileAcceptanceLevelField = value;
			}
		}

		public string compProfileAcceptanceLevel
		{
			get
			{
				return this.compProfileAcceptanceLevelField;
			}
			set
			{
				this.compProfileAcceptanceLevelField = value;
			}
		}
	}
}
