// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfManagerCommonParams : DynamicData
   {
      /// <summary>
      /// Locale is a plain string, and XmlSerializer writes no element for a null reference-typed
      /// member, so leaving it unset omits it from the request. The three parameter types below
      /// that derive from this class write Locale and DeploymentOption before their own elements.
      /// </summary>
      [XmlElement("locale")]
      public string Locale { get; set; }

      /// <summary>
      /// Here DeploymentOption is a single string. OvfParseDescriptorResult has a member with the
      /// same name that is an array of OvfDeploymentOption objects.
      /// </summary>
      [XmlElement("deploymentOption")]
      public string DeploymentOption { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfCreateImportSpecParams : OvfManagerCommonParams
   {
      /// <summary>
      /// XmlSerializer writes base-class members first and then these in declaration order.
      /// Reordering the properties changes the element order in the XML that is sent.
      /// </summary>
      [XmlElement("entityName")]
      public string EntityName { get; set; }

      [XmlElement("hostSystem")]
      public ManagedObjectReference HostSystem { get; set; }

      /// <summary>
      /// An array marked with XmlElement is written as repeated networkMapping siblings with no
      /// wrapper element, one per item. A null or empty array writes nothing.
      /// </summary>
      [XmlElement("networkMapping")]
      public OvfNetworkMapping[] NetworkMapping { get; set; }

      /// <summary>
      /// IpAllocationPolicy and IpProtocol are free strings, and no enum in this file constrains
      /// them. Whatever text is set is sent as is.
      /// </summary>
      [XmlElement("ipAllocationPolicy")]
      public string IpAllocationPolicy { get; set; }

      [XmlElement("ipProtocol")]
      public string IpProtocol { get; set; }

      [XmlElement("propertyMapping")]
      public KeyValue[] PropertyMapping { get; set; }

      /// <summary>
      /// Like NetworkMapping, each OvfResourceMap becomes its own resourceMapping element. Each
      /// item carries its own Source, Parent and Datastore references.
      /// </summary>
      [XmlElement("resourceMapping")]
      public OvfResourceMap[] ResourceMapping { get; set; }

      /// <summary>
      /// DiskProvisioning is a string, not OvfCreateImportSpecParamsDiskProvisioningType. Passing
      /// an enum member's ToString() gives its exact name; for example, thin gives "thin".
      /// </summary>
      [XmlElement("diskProvisioning")]
      public string DiskProvisioning { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfNetworkMapping : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("network")]
      public ManagedObjectReference Network { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfResourceMap : DynamicData
   {
      [XmlElement("source")]
      public string Source { get; set; }

      [XmlElement("parent")]
      public ManagedObjectReference Parent { get; set; }

      [XmlElement("datastore")]
      public ManagedObjectReference Datastore { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfCreateImportSpecResult : DynamicData
   {
      [XmlElement("importSpec")]
      public ImportSpec ImportSpec { get; set; }

      [XmlElement("fileItem")]
      public OvfFileItem[] FileItem { get; set; }

      /// <summary>
      /// Warning and Error are separate arrays of faults. Nothing in this class raises an exception
      /// when Error is non-empty, so callers must inspect it themselves.
      /// </summary>
      [XmlElement("warning")]
      public LocalizedMethodFault[] Warning { get; set; }

      [XmlElement("error")]
      public LocalizedMethodFault[] Error { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfFileItem : DynamicData
   {
      [XmlElement("deviceId")]
      public string DeviceId { get; set; }

      [XmlElement("path")]
      public string Path { get; set; }

      [XmlElement("compressionMethod")]
      public string CompressionMethod { get; set; }

      /// <summary>
      /// ChunkSize is nullable so that it can be left out of the XML entirely, rather than being
      /// sent as 0.
      /// </summary>
      [XmlElement("chunkSize")]
      public long? ChunkSize { get; set; }

      /// <summary>
      /// XmlSerializer consults a public bool named after a member plus "Specified" to decide
      /// whether to write that member. This getter mirrors HasValue, so a null ChunkSize writes no
      /// chunkSize element. The empty setter discards the true that the serializer assigns on
      /// reading, which is harmless because reading the element already sets ChunkSize itself.
      /// </summary>
      [XmlIgnore]
      public bool ChunkSizeSpecified { get { return ChunkSize.HasValue; } set { } }

      [XmlElement("size")]
      public long? Size { get; set; }

      /// <summary>
      /// This follows the same pattern as ChunkSizeSpecified: a null Size is omitted, and a value
      /// of 0 is written.
      /// </summary>
      [XmlIgnore]
      public bool SizeSpecified { get { return Size.HasValue; } set { } }

      /// <summary>
      /// CimType is a non-nullable int, so it is always written, as 0 when never set. Create is
      /// always written too, as false by default.
      /// </summary>
      [XmlElement("cimType")]
      public int CimType { get; set; }

      [XmlElement("create")]
      public bool Create { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfParseDescriptorParams : OvfManagerCommonParams
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfParseDescriptorResult : DynamicData
   {
      [XmlElement("eula")]
      public string[] Eula { get; set; }

      [XmlElement("network")]
      public OvfNetworkInfo[] Network { get; set; }

      [XmlElement("ipAllocationScheme")]
      public string[] IpAllocationScheme { get; set; }

      [XmlElement("ipProtocols")]
      public string[] IpProtocols { get; set; }

      [XmlElement("property")]
      public VAppPropertyInfo[] Property { get; set; }

      [XmlElement("productInfo")]
      public VAppProductInfo ProductInfo { get; set; }

      [XmlElement("annotation")]
      public string Annotation { get; set; }

      /// <summary>
      /// VirtualApp is non-nullable, so it reads as false when the element is absent. It cannot
      /// distinguish "not sent" from false.
      /// </summary>
      [XmlElement("virtualApp")]
      public bool VirtualApp { get; set; }

      [XmlElement("deploymentOption")]
      public OvfDeploymentOption[] DeploymentOption { get; set; }

      [XmlElement("defaultDeploymentOption")]
      public string DefaultDeploymentOption { get; set; }

      [XmlElement("entityName")]
      public KeyValue[] EntityName { get; set; }

      /// <summary>
      /// Here Error is declared before Warning, the reverse of OvfCreateImportSpecResult. Each
      /// type's elements follow its own declaration order.
      /// </summary>
      [XmlElement("error")]
      public LocalizedMethodFault[] Error { get; set; }

      [XmlElement("warning")]
      public LocalizedMethodFault[] Warning { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfNetworkInfo : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfDeploymentOption : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("label")]
      public string Label { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VAppPropertyInfo : DynamicData
   {
      /// <summary>
      /// Key is a non-nullable int, so it is always written, as 0 if unset.
      /// </summary>
      [XmlElement("key")]
      public int Key { get; set; }

      [XmlElement("classId")]
      public string ClassId { get; set; }

      [XmlElement("instanceId")]
      public string InstanceId { get; set; }

      [XmlElement("id")]
      public string Id { get; set; }

      [XmlElement("category")]
      public string Category { get; set; }

      [XmlElement("label")]
      public string Label { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("userConfigurable")]
      public bool? UserConfigurable { get; set; }

      /// <summary>
      /// A null UserConfigurable writes no element, while false is written explicitly.
      /// </summary>
      [XmlIgnore]
      public bool UserConfigurableSpecified { get { return UserConfigurable.HasValue; } set { } }

      [XmlElement("defaultValue")]
      public string DefaultValue { get; set; }

      [XmlElement("value")]
      public string Value { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VAppProductInfo : DynamicData
   {
      /// <summary>
      /// VAppProductInfo's Key is likewise always written.
      /// </summary>
      [XmlElement("key")]
      public int Key { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("vendor")]
      public string Vendor { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfValidateHostParams : OvfManagerCommonParams
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfValidateHostResult : DynamicData
   {
      [XmlElement("downloadSize")]
      public long? DownloadSize { get; set; }

      /// <summary>
      /// A null DownloadSize omits the element, and the empty setter ignores what the serializer
      /// assigns.
      /// </summary>
      [XmlIgnore]
      public bool DownloadSizeSpecified { get { return DownloadSize.HasValue; } set { } }

      [XmlElement("error")]
      public LocalizedMethodFault[] Error { get; set; }

      [XmlElement("warning")]
      public LocalizedMethodFault[] Warning { get; set; }

      [XmlElement("supportedDiskProvisioning")]
      public string[] SupportedDiskProvisioning { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfCreateDescriptorParams : DynamicData
   {
      /// <summary>
      /// This class derives directly from DynamicData rather than OvfManagerCommonParams, so it
      /// carries no Locale or DeploymentOption elements.
      /// </summary>
      [XmlElement("ovfFiles")]
      public OvfFile[] OvfFiles { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      [XmlElement("includeImageFiles")]
      public bool? IncludeImageFiles { get; set; }

      /// <summary>
      /// A null IncludeImageFiles omits the element, so the request says nothing either way rather
      /// than sending false.
      /// </summary>
      [XmlIgnore]
      public bool IncludeImageFilesSpecified { get { return IncludeImageFiles.HasValue; } set { } }

      [XmlElement("snapshot")]
      public ManagedObjectReference Snapshot { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfFile : DynamicData
   {
      [XmlElement("deviceId")]
      public string DeviceId { get; set; }

      [XmlElement("path")]
      public string Path { get; set; }

      [XmlElement("compressionMethod")]
      public string CompressionMethod { get; set; }

      [XmlElement("chunkSize")]
      public long? ChunkSize { get; set; }

      [XmlIgnore]
      public bool ChunkSizeSpecified { get { return ChunkSize.HasValue; } set { } }

      /// <summary>
      /// Unlike OvfFileItem.Size, this Size is a non-nullable long. It is always written, as 0 when
      /// never set.
      /// </summary>
      [XmlElement("size")]
      public long Size { get; set; }

      [XmlElement("capacity")]
      public long? Capacity { get; set; }

      /// <summary>
      /// Capacity and PopulatedSize each have their own Specified flag, so either can be sent
      /// without the other.
      /// </summary>
      [XmlIgnore]
      public bool CapacitySpecified { get { return Capacity.HasValue; } set { } }

      [XmlElement("populatedSize")]
      public long? PopulatedSize { get; set; }

      [XmlIgnore]
      public bool PopulatedSizeSpecified { get { return PopulatedSize.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OvfCreateDescriptorResult : DynamicData
   {
      [XmlElement("ovfDescriptor")]
      public string OvfDescriptor { get; set; }

      [XmlElement("error")]
      public LocalizedMethodFault[] Error { get; set; }

      [XmlElement("warning")]
      public LocalizedMethodFault[] Warning { get; set; }

      [XmlElement("includeImageFiles")]
      public bool? IncludeImageFiles { get; set; }

      /// <summary>
      /// This mirrors the request's IncludeImageFiles: a null value writes or reads as an absent
      /// element.
      /// </summary>
      [XmlIgnore]
      public bool IncludeImageFilesSpecified { get { return IncludeImageFiles.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HttpNfcLeaseInfo : DynamicData
   {
      [XmlElement("lease")]
      public ManagedObjectReference Lease { get; set; }

      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }

      [XmlElement("deviceUrl")]
      public HttpNfcLeaseDeviceUrl[] DeviceUrl { get; set; }

      /// <summary>
      /// TotalDiskCapacityInKB and LeaseTimeout are non-nullable, so both read as 0 when absent.
      /// </summary>
      [XmlElement("totalDiskCapacityInKB")]
      public long TotalDiskCapacityInKB { get; set; }

      [XmlElement("leaseTimeout")]
      public int LeaseTimeout { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HttpNfcLeaseDeviceUrl : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("importKey")]
      public string ImportKey { get; set; }

      [XmlElement("url")]
      public string Url { get; set; }

      [XmlElement("sslThumbprint")]
      public string SslThumbprint { get; set; }

      /// <summary>
      /// Disk is nullable here but a plain bool on HttpNfcLeaseManifestEntry, so only on this type
      /// can it be left out.
      /// </summary>
      [XmlElement("disk")]
      public bool? Disk { get; set; }

      [XmlIgnore]
      public bool DiskSpecified { get { return Disk.HasValue; } set { } }

      [XmlElement("targetId")]
      public string TargetId { get; set; }

      /// <summary>
      /// A null FileSize omits the element, following the same Specified pattern.
      /// </summary>
      [XmlElement("fileSize")]
      public long? FileSize { get; set; }

      [XmlIgnore]
      public bool FileSizeSpecified { get { return FileSize.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HttpNfcLeaseManifestEntry : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>
      /// Sha1 and Checksum are independent strings. Neither is derived from or checked against the
      /// other here.
      /// </summary>
      [XmlElement("sha1")]
      public string Sha1 { get; set; }

      [XmlElement("checksum")]
      public string Checksum { get; set; }

      [XmlElement("size")]
      public long Size { get; set; }

      /// <summary>
      /// Disk and Size are always written, as false and 0 when unset.
      /// </summary>
      [XmlElement("disk")]
      public bool Disk { get; set; }

      [XmlElement("capacity")]
      public long? Capacity { get; set; }

      [XmlIgnore]
      public bool CapacitySpecified { get { return Capacity.HasValue; } set { } }

      [XmlElement("populatedSize")]
      public long? PopulatedSize { get; set; }

      [XmlIgnore]
      public bool PopulatedSizeSpecified { get { return PopulatedSize.HasValue; } set { } }
   }

   /// <summary>
   /// XmlSerializer writes enum members by their exact names, so renaming one changes the text sent
   /// or expected. No property in this file has this enum's type.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum OvfCreateImportSpecParamsDiskProvisioningType
   {
      monolithicSparse,
      monolithicFlat,
      twoGbMaxExtentSparse,
      twoGbMaxExtentFlat,
      thin,
      thick,
      seSparse,
      eagerZeroedThick,
      sparse,
      flat,
   }

   /// <summary>
   /// Reading text that is not one of these four names makes XmlSerializer throw. No property of
   /// HttpNfcLeaseInfo in this file uses this type.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HttpNfcLeaseState
   {
      initializing,
      ready,
      done,
      error,
   }
}
