using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ImagefactoryApi
{
	[GeneratedCode("wsdl", "2.0.50727.3038")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlInclude(typeof(ImageFactoryProfileEngineMissingDependency))]
	[XmlInclude(typeof(ImageFactoryProfileEngineBadAcceptanceLevel))]
	[XmlInclude(typeof(ImageFactoryProfileEnginePackageObsoleted))]
	[XmlInclude(typeof(ImageFactoryProfileEnginePackageConflicts))]
	[XmlInclude(typeof(IPCompareResult))]
	[XmlInclude(typeof(IPCompareResultElement))]
	[XmlInclude(typeof(IPDowngradeFromRef))]
	[XmlInclude(typeof(IPUpgradeFromRef))]
	[XmlInclude(typeof(IPOnePackageElement))]
	[XmlInclude(typeof(IPIdentical))]
	[XmlInclude(typeof(IPOnlyInComp))]
	[XmlInclude(typeof(IPOnlyInRef))]
	[XmlInclude(typeof(ImageBuilderIsoCustomisationSpec))]
	[XmlInclude(typeof(ImageFactoryProfileFilterSpec))]
	[XmlInclude(typeof(VibPackageFilterSpec))]
	[XmlInclude(typeof(ChannelFilterSpec))]
	[XmlInclude(typeof(ImagefactoryPkgImageProfileProfileRule))]
	[XmlInclude(typeof(ImagefactoryPkgComponentRelation))]
	[XmlInclude(typeof(ImagefactoryPkgComponentRelationship))]
	[XmlInclude(typeof(ImagefactoryPkgVibPackageSpecTaggedUrl))]
	[XmlInclude(typeof(ImagefactoryPkgComponentSpec))]
	[XmlInclude(typeof(ImagefactoryPkgVibPackageSpec))]
	[XmlInclude(typeof(ImagefactoryPkgImageProfile))]
	[XmlInclude(typeof(KeyAnyValue))]
	[XmlInclude(typeof(LocalizableMessage))]
	[XmlInclude(typeof(LocalizedMethodFault))]
	[XmlInclude(typeof(DepotManagerVendorIndexSpec))]
	[XmlInclude(typeof(DepotManagerDepotSpec))]
	[XmlInclude(typeof(ConnectResult))]
	[XmlInclude(typeof(DepotManagerPlatformSpec))]
	[XmlInclude(typeof(DepotManagerMetadataSpec))]
	[XmlInclude(typeof(DepotManagerChannelSpec))]
	[XmlType(Namespace = "urn:imagefactory")]
	[XmlInclude(typeof(ImageBuilderBundleExportCustomisationSpec))]
	[XmlInclude(typeof(ImageFactoryValidationOptions))]
	[XmlInclude(typeof(ImageFactoryProfileEngineProblem))]
	[XmlInclude(typeof(ImageFactoryProfileEngineProfileNotBootable))]
	[XmlInclude(typeof(ImageFactoryProfileEngineExtensibilityRuleViolation))]
	[XmlInclude(typeof(ImageFactoryProfileEngineFileConflicts))]
	public class DynamicData
	{
	}
}
