// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DatastoreInfo : DynamicData
   {
      /// <summary>
      /// Base for VmfsDatastoreInfo, NasDatastoreInfo, LocalDatastoreInfo and VsanDatastoreInfo,
      /// the last of which adds no members.
      /// </summary>
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("url")]
      public string Url { get; set; }

      /// <summary>
      /// Non-nullable long, so freeSpace is always written, 0 when unset. Unlike DatastoreSummary,
      /// this class has no capacity member.
      /// </summary>
      [XmlElement("freeSpace")]
      public long FreeSpace { get; set; }

      /// <summary>
      /// Nullable, and TimestampSpecified mirrors HasValue, so a null timestamp omits the element
      /// entirely.
      /// </summary>
      [XmlElement("timestamp")]
      public DateTime? Timestamp { get; set; }

      /// <summary>
      /// Empty setter: the deserializer's assignment is dropped, and presence is read from
      /// Timestamp itself.
      /// </summary>
      [XmlIgnore]
      public bool TimestampSpecified { get { return Timestamp.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmfsDatastoreInfo : DatastoreInfo
   {
      /// <summary>
      /// VmfsDatastoreInfo and NasDatastoreInfo each add one volume object, while
      /// LocalDatastoreInfo adds a plain path string.
      /// </summary>
      [XmlElement("vmfs")]
      public HostVmfsVolume Vmfs { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class NasDatastoreInfo : DatastoreInfo
   {
      [XmlElement("nas")]
      public HostNasVolume Nas { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class LocalDatastoreInfo : DatastoreInfo
   {
      [XmlElement("path")]
      public string Path { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VsanDatastoreInfo : DatastoreInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DatastoreSummary : DynamicData
   {
      /// <summary>
      /// The datastore this summary describes, as a ManagedObjectReference.
      /// </summary>
      [XmlElement("datastore")]
      public ManagedObjectReference Datastore { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("url")]
      public string Url { get; set; }

      [XmlElement("capacity")]
      public long Capacity { get; set; }

      [XmlElement("freeSpace")]
      public long FreeSpace { get; set; }

      /// <summary>
      /// Unlike Capacity and FreeSpace, which are always written, uncommitted is optional.
      /// UncommittedSpecified below writes it only when a value is set.
      /// </summary>
      [XmlElement("uncommitted")]
      public long? Uncommitted { get; set; }

      [XmlIgnore]
      public bool UncommittedSpecified { get { return Uncommitted.HasValue; } set { } }

      /// <summary>
      /// Always written, false when unset.
      /// </summary>
      [XmlElement("accessible")]
      public bool Accessible { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// A plain string, so its values are not restricted to DatastoreSummaryMaintenanceModeState.
      /// Comparing against that enum needs the member name, for example
      /// DatastoreSummaryMaintenanceModeState.inMaintenance.ToString() gives "inMaintenance".
      /// </summary>
      [XmlElement("maintenanceMode")]
      public string MaintenanceMode { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DatastoreCapability : DynamicData
   {
      [XmlElement("storageIORMSupported")]
      public bool StorageIORMSupported { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DatastoreHostMount : DynamicData
   {
      /// <summary>
      /// Key is a ManagedObjectReference here, not a string; MountInfo holds the mount details
      /// paired with it.
      /// </summary>
      [XmlElement("key")]
      public ManagedObjectReference Key { get; set; }

      [XmlElement("mountInfo")]
      public HostMountInfo MountInfo { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageIORMInfo : DynamicData
   {
      [XmlElement("enabled")]
      public bool Enabled { get; set; }

      /// <summary>
      /// Always written, 0 when unset, even while Enabled is false.
      /// </summary>
      [XmlElement("congestionThreshold")]
      public int CongestionThreshold { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageIORMConfigSpec : DynamicData
   {
      /// <summary>
      /// Mirrors StorageIORMInfo but with nullable members. For example, a spec with Enabled = true
      /// and CongestionThreshold left null writes only enabled.
      /// </summary>
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("congestionThreshold")]
      public int? CongestionThreshold { get; set; }

      /// <summary>
      /// Same empty-setter Specified pattern; assign CongestionThreshold to send the element.
      /// </summary>
      [XmlIgnore]
      public bool CongestionThresholdSpecified { get { return CongestionThreshold.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StoragePodSummary : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("capacity")]
      public long Capacity { get; set; }

      [XmlElement("freeSpace")]
      public long FreeSpace { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDatastoreBrowserSearchSpec : DynamicData
   {
      /// <summary>
      /// Each FileQuery subclass instance becomes its own query element. The base FileQuery has no
      /// members, so only the subclass chosen tells one query from another.
      /// </summary>
      [XmlElement("query")]
      public FileQuery[] Query { get; set; }

      /// <summary>
      /// Three always-written bools; VmDiskFileQuery carries its own disk-specific details
      /// separately.
      /// </summary>
      [XmlElement("details")]
      public FileQueryFlags Details { get; set; }

      /// <summary>
      /// Omitted when null, through the Specified member below; SortFoldersFirst works the same
      /// way.
      /// </summary>
      [XmlElement("searchCaseInsensitive")]
      public bool? SearchCaseInsensitive { get; set; }

      [XmlIgnore]
      public bool SearchCaseInsensitiveSpecified { get { return SearchCaseInsensitive.HasValue; } set { } }

      /// <summary>
      /// One matchPattern element per string, in array order.
      /// </summary>
      [XmlElement("matchPattern")]
      public string[] MatchPattern { get; set; }

      [XmlElement("sortFoldersFirst")]
      public bool? SortFoldersFirst { get; set; }

      [XmlIgnore]
      public bool SortFoldersFirstSpecified { get { return SortFoldersFirst.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FileQueryFlags : DynamicData
   {
      [XmlElement("fileType")]
      public bool FileType { get; set; }

      [XmlElement("fileSize")]
      public bool FileSize { get; set; }

      [XmlElement("modification")]
      public bool Modification { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FileQuery : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FolderFileQuery : FileQuery
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmConfigFileQuery : FileQuery
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class TemplateConfigFileQuery : VmConfigFileQuery
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmDiskFileQuery : FileQuery
   {
      /// <summary>
      /// Filter narrows which disks match and Details picks the disk fields requested; leaving both
      /// null writes neither element.
      /// </summary>
      [XmlElement("filter")]
      public VmDiskFileQueryFilter Filter { get; set; }

      [XmlElement("details")]
      public VmDiskFileQueryFlags Details { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmDiskFileQueryFilter : DynamicData
   {
      [XmlElement("diskType")]
      public string[] DiskType { get; set; }

      [XmlElement("controllerType")]
      public string[] ControllerType { get; set; }

      /// <summary>
      /// Tri-state: null omits thin, while true or false sends it; Encrypted below behaves the
      /// same.
      /// </summary>
      [XmlElement("thin")]
      public bool? Thin { get; set; }

      [XmlIgnore]
      public bool ThinSpecified { get { return Thin.HasValue; } set { } }

      [XmlElement("encrypted")]
      public bool? Encrypted { get; set; }

      [XmlIgnore]
      public bool EncryptedSpecified { get { return Encrypted.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmDiskFileQueryFlags : DynamicData
   {
      /// <summary>
      /// DiskType, CapacityKb and HardwareVersion are always written, false when unset. The
      /// remaining flags are nullable and sent only when assigned.
      /// </summary>
      [XmlElement("diskType")]
      public bool DiskType { get; set; }

      [XmlElement("capacityKb")]
      public bool CapacityKb { get; set; }

      [XmlElement("hardwareVersion")]
      public bool HardwareVersion { get; set; }

      [XmlElement("controllerType")]
      public bool? ControllerType { get; set; }

      [XmlIgnore]
      public bool ControllerTypeSpecified { get { return ControllerType.HasValue; } set { } }

      [XmlElement("diskExtents")]
      public bool? DiskExtents { get; set; }

      [XmlIgnore]
      public bool DiskExtentsSpecified { get { return DiskExtents.HasValue; } set { } }

      [XmlElement("thin")]
      public bool? Thin { get; set; }

      [XmlIgnore]
      public bool ThinSpecified { get { return Thin.HasValue; } set { } }

      [XmlElement("encryption")]
      public bool? Encryption { get; set; }

      [XmlIgnore]
      public bool EncryptionSpecified { get { return Encryption.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmSnapshotFileQuery : FileQuery
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmNvramFileQuery : FileQuery
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmLogFileQuery : FileQuery
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class IsoImageFileQuery : FileQuery
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FloppyImageFileQuery : FileQuery
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDatastoreBrowserSearchResults : DynamicData
   {
      /// <summary>
      /// One result set: the datastore reference, the folder path and the files found there.
      /// </summary>
      [XmlElement("datastore")]
      public ManagedObjectReference Datastore { get; set; }

      [XmlElement("folderPath")]
      public string FolderPath { get; set; }

      /// <summary>
      /// One file element per entry. FileInfo here is this namespace's class, so a file that also
      /// imports System.IO must qualify the name to avoid ambiguity with System.IO.FileInfo.
      /// </summary>
      [XmlElement("file")]
      public FileInfo[] File { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FileInfo : DynamicData
   {
      [XmlElement("path")]
      public string Path { get; set; }

      /// <summary>
      /// FileSize and Modification may both be absent after reading. Check HasValue before reading
      /// Value, which throws InvalidOperationException on null.
      /// </summary>
      [XmlElement("fileSize")]
      public long? FileSize { get; set; }

      [XmlIgnore]
      public bool FileSizeSpecified { get { return FileSize.HasValue; } set { } }

      [XmlElement("modification")]
      public DateTime? Modification { get; set; }

      [XmlIgnore]
      public bool ModificationSpecified { get { return Modification.HasValue; } set { } }

      [XmlElement("owner")]
      public string Owner { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FolderFileInfo : FileInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmConfigFileInfo : FileInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class TemplateConfigFileInfo : VmConfigFileInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmDiskFileInfo : FileInfo
   {
      [XmlElement("diskType")]
      public string DiskType { get; set; }

      /// <summary>
      /// CapacityKb, HardwareVersion and Thin are nullable with Specified partners, so each is
      /// written only when set, and each may come back null.
      /// </summary>
      [XmlElement("capacityKb")]
      public long? CapacityKb { get; set; }

      [XmlIgnore]
      public bool CapacityKbSpecified { get { return CapacityKb.HasValue; } set { } }

      [XmlElement("hardwareVersion")]
      public int? HardwareVersion { get; set; }

      [XmlIgnore]
      public bool HardwareVersionSpecified { get { return HardwareVersion.HasValue; } set { } }

      [XmlElement("controllerType")]
      public string ControllerType { get; set; }

      /// <summary>
      /// One diskExtents element per string.
      /// </summary>
      [XmlElement("diskExtents")]
      public string[] DiskExtents { get; set; }

      [XmlElement("thin")]
      public bool? Thin { get; set; }

      [XmlIgnore]
      public bool ThinSpecified { get { return Thin.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmSnapshotFileInfo : FileInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmNvramFileInfo : FileInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmLogFileInfo : FileInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class IsoImageFileInfo : FileInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FloppyImageFileInfo : FileInfo
   {
   }

   /// <summary>
   /// Member names are the element text, so renaming one changes the value sent or expected.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum DatastoreSummaryMaintenanceModeState
   {
      normal,
      enteringMaintenance,
      inMaintenance,
   }
}
