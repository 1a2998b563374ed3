// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // Request bodies of the methods of the VirtualMachine views (see CoreRequests.cs).

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AnswerVMRequestType : VimRequest
   {
      /// <summary>
      /// Both values are plain strings, and the element names are fixed by the attributes, so
      /// renaming a field does not change what is sent. A null field is left out of the XML
      /// entirely.
      /// </summary>
      [XmlElement("questionId")]
      public string questionId;

      [XmlElement("answerChoice")]
      public string answerChoice;
   }

   /// <summary>
   /// Two of its four values are optional. controllerKey and unitNumber are nullable and paired
   /// with read-only Specified flags. diskId and datastore are reference types and are simply not
   /// written when null.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AttachDisk_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("diskId")]
      public ID diskId;

      [XmlElement("datastore")]
      public ManagedObjectReference datastore;

      /// <summary>
      /// Nullable so that "no value" stays distinct from 0. XmlSerializer checks
      /// controllerKeySpecified before writing this member, so null drops the element instead of
      /// sending a zero or a nil marker.
      /// </summary>
      [XmlElement("controllerKey")]
      public int? controllerKey;

      /// <summary>
      /// Computed from controllerKey, and the empty setter discards anything the deserializer
      /// assigns here, so HasValue alone decides. For example, controllerKey = 0 gives true and
      /// sends &lt;controllerKey&gt;0&lt;/controllerKey&gt;, while null gives false and sends
      /// nothing.
      /// </summary>
      [XmlIgnore]
      public bool controllerKeySpecified { get { return controllerKey.HasValue; } set { } }

      [XmlElement("unitNumber")]
      public int? unitNumber;

      /// <summary>
      /// Same pattern as controllerKeySpecified, driven by unitNumber.
      /// </summary>
      [XmlIgnore]
      public bool unitNumberSpecified { get { return unitNumber.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CheckCustomizationSpecRequestType : VimRequest
   {
      /// <summary>
      /// A null spec is omitted from the body; nothing here checks that it is set.
      /// </summary>
      [XmlElement("spec")]
      public CustomizationSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CloneVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// folder, name and spec have no Specified flags. Any of them left null is simply missing
      /// from the request, with no check in this type.
      /// </summary>
      [XmlElement("folder")]
      public ManagedObjectReference folder;

      [XmlElement("name")]
      public string name;

      [XmlElement("spec")]
      public VirtualMachineCloneSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateSnapshot_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("description")]
      public string description;

      /// <summary>
      /// memory and quiesce are plain bools with no Specified partner, so XmlSerializer writes them
      /// on every call, false included. A caller cannot leave them out, unlike the nullable flags
      /// elsewhere in this file.
      /// </summary>
      [XmlElement("memory")]
      public bool memory;

      [XmlElement("quiesce")]
      public bool quiesce;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CustomizeVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public CustomizationSpec spec;
   }

   /// <summary>
   /// Has no fields of its own, so everything in its body comes from the
   /// VimRequest&lt;ManagedObjectReference&gt; base.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ExportVmRequestType : VimRequest<ManagedObjectReference>
   {
   }

   /// <summary>
   /// Like the other empty request types here, it derives from the non-generic VimRequest and adds
   /// nothing to the body.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MarkAsTemplateRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MarkAsVirtualMachineRequestType : VimRequest
   {
      /// <summary>
      /// pool and host are independent references, and either one left null is not written.
      /// </summary>
      [XmlElement("pool")]
      public ManagedObjectReference pool;

      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MountToolsInstallerRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class PowerOffVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class PowerOnVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// A null host is omitted, so the request can be sent with no host element at all.
      /// </summary>
      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RebootGuestRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconfigVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public VirtualMachineConfigSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RelocateVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public VirtualMachineRelocateSpec spec;

      /// <summary>
      /// Nullable enum, so an unset priority is left out rather than sent as the enum's default
      /// member. prioritySpecified below follows HasValue.
      /// </summary>
      [XmlElement("priority")]
      public VirtualMachineMovePriority? priority;

      [XmlIgnore]
      public bool prioritySpecified { get { return priority.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ResetVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ShutdownGuestRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class StandbyGuestRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SuspendVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UnmountToolsInstallerRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UnregisterVMRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpgradeTools_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("installerOptions")]
      public string installerOptions;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpgradeVM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("version")]
      public string version;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveSnapshot_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// removeChildren is always sent. consolidate is sent only when set, so true, false and
      /// absent are three distinct requests for consolidate but only two for removeChildren.
      /// </summary>
      [XmlElement("removeChildren")]
      public bool removeChildren;

      [XmlElement("consolidate")]
      public bool? consolidate;

      /// <summary>
      /// Read-only in effect: the setter ignores its value, and a nullable consolidate is the only
      /// way to control whether the element appears.
      /// </summary>
      [XmlIgnore]
      public bool consolidateSpecified { get { return consolidate.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RenameSnapshotRequestType : VimRequest
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("description")]
      public string description;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RevertToSnapshot_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("host")]
      public ManagedObjectReference host;

      /// <summary>
      /// Nullable like consolidate: suppressPowerOn = false still writes
      /// &lt;suppressPowerOn&gt;false&lt;/suppressPowerOn&gt;, while null writes nothing.
      /// </summary>
      [XmlElement("suppressPowerOn")]
      public bool? suppressPowerOn;

      [XmlIgnore]
      public bool suppressPowerOnSpecified { get { return suppressPowerOn.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryConfigOptionRequestType : VimRequest<VirtualMachineConfigOption>
   {
      /// <summary>
      /// key and host are both reference types, so each is omitted independently when null.
      /// </summary>
      [XmlElement("key")]
      public string key;

      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryConfigTargetRequestType : VimRequest<ConfigTarget>
   {
      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class HttpNfcLeaseAbortRequestType : VimRequest
   {
      /// <summary>
      /// The fault object is written as a nested element through its own XML mapping, and a null
      /// fault leaves it out.
      /// </summary>
      [XmlElement("fault")]
      public LocalizedMethodFault fault;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class HttpNfcLeaseCompleteRequestType : VimRequest
   {
   }

   /// <summary>
   /// No request fields. Only the generic argument, an array of manifest entries, sets it apart
   /// from HttpNfcLeaseCompleteRequestType.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class HttpNfcLeaseGetManifestRequestType : VimRequest<HttpNfcLeaseManifestEntry[]>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class HttpNfcLeaseProgressRequestType : VimRequest
   {
      /// <summary>
      /// Plain int, always written, 0 included. No range check is made here, so any int value goes
      /// out as given.
      /// </summary>
      [XmlElement("percent")]
      public int percent;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateDescriptorRequestType : VimRequest<OvfCreateDescriptorResult>
   {
      /// <summary>
      /// obj and cdp are both optional in the XML sense: null references produce no element.
      /// </summary>
      [XmlElement("obj")]
      public ManagedObjectReference obj;

      [XmlElement("cdp")]
      public OvfCreateDescriptorParams cdp;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateImportSpecRequestType : VimRequest<OvfCreateImportSpecResult>
   {
      /// <summary>
      /// The descriptor text is sent as element content, and XmlSerializer escapes any markup
      /// characters in the string.
      /// </summary>
      [XmlElement("ovfDescriptor")]
      public string ovfDescriptor;

      [XmlElement("resourcePool")]
      public ManagedObjectReference resourcePool;

      [XmlElement("datastore")]
      public ManagedObjectReference datastore;

      [XmlElement("cisp")]
      public OvfCreateImportSpecParams cisp;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ParseDescriptorRequestType : VimRequest<OvfParseDescriptorResult>
   {
      [XmlElement("ovfDescriptor")]
      public string ovfDescriptor;

      [XmlElement("pdp")]
      public OvfParseDescriptorParams pdp;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ValidateHostRequestType : VimRequest<OvfValidateHostResult>
   {
      [XmlElement("ovfDescriptor")]
      public string ovfDescriptor;

      [XmlElement("host")]
      public ManagedObjectReference host;

      [XmlElement("vhp")]
      public OvfValidateHostParams vhp;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AcquireCredentialsInGuestRequestType : VimRequest<GuestAuthentication>
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("requestedAuth")]
      public GuestAuthentication requestedAuth;

      /// <summary>
      /// long? rather than long, so 0 and absent stay distinct: sessionID = 0 sends
      /// &lt;sessionID&gt;0&lt;/sessionID&gt;, and null sends no element.
      /// </summary>
      [XmlElement("sessionID")]
      public long? sessionID;

      /// <summary>
      /// Same computed, ignore-on-set flag pattern as the other Specified members in this file.
      /// </summary>
      [XmlIgnore]
      public bool sessionIDSpecified { get { return sessionID.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReleaseCredentialsInGuestRequestType : VimRequest
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("auth")]
      public GuestAuthentication auth;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateTemporaryFileInGuestRequestType : VimRequest<string>
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("auth")]
      public GuestAuthentication auth;

      /// <summary>
      /// prefix, suffix and directoryPath are plain strings, and each is dropped when null.
      /// </summary>
      [XmlElement("prefix")]
      public string prefix;

      [XmlElement("suffix")]
      public string suffix;

      [XmlElement("directoryPath")]
      public string directoryPath;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DeleteFileInGuestRequestType : VimRequest
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("auth")]
      public GuestAuthentication auth;

      [XmlElement("filePath")]
      public string filePath;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class InitiateFileTransferFromGuestRequestType : VimRequest<FileTransferInformation>
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("auth")]
      public GuestAuthentication auth;

      [XmlElement("guestFilePath")]
      public string guestFilePath;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class InitiateFileTransferToGuestRequestType : VimRequest<string>
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("auth")]
      public GuestAuthentication auth;

      [XmlElement("guestFilePath")]
      public string guestFilePath;

      [XmlElement("fileAttributes")]
      public GuestFileAttributes fileAttributes;

      /// <summary>
      /// fileSize and overwrite have no Specified partner, so both are sent on every call, 0 and
      /// false included.
      /// </summary>
      [XmlElement("fileSize")]
      public long fileSize;

      [XmlElement("overwrite")]
      public bool overwrite;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ListFilesInGuestRequestType : VimRequest<GuestListFileInfo>
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("auth")]
      public GuestAuthentication auth;

      [XmlElement("filePath")]
      public string filePath;

      /// <summary>
      /// Optional paging start, sent only when it has a value.
      /// </summary>
      [XmlElement("index")]
      public int? index;

      [XmlIgnore]
      public bool indexSpecified { get { return index.HasValue; } set { } }

      /// <summary>
      /// Follows the same pattern as index. Setting index = 50 with maxResults null sends only
      /// &lt;index&gt;50&lt;/index&gt; and no maxResults element.
      /// </summary>
      [XmlElement("maxResults")]
      public int? maxResults;

      [XmlIgnore]
      public bool maxResultsSpecified { get { return maxResults.HasValue; } set { } }

      [XmlElement("matchPattern")]
      public string matchPattern;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MakeDirectoryInGuestRequestType : VimRequest
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("auth")]
      public GuestAuthentication auth;

      [XmlElement("directoryPath")]
      public string directoryPath;

      /// <summary>
      /// A plain bool here, so it is always sent, whereas the datastore directory request below
      /// keeps the same element optional.
      /// </summary>
      [XmlElement("createParentDirectories")]
      public bool createParentDirectories;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ListProcessesInGuestRequestType : VimRequest<GuestProcessInfo[]>
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("auth")]
      public GuestAuthentication auth;

      /// <summary>
      /// With [XmlElement] on an array, each entry becomes its own &lt;pids&gt; element with no
      /// wrapper. A null or empty array writes no &lt;pids&gt; element at all; for example, { 10,
      /// 20 } becomes two sibling &lt;pids&gt; elements.
      /// </summary>
      [XmlElement("pids")]
      public long[] pids;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class StartProgramInGuestRequestType : VimRequest<long>
   {
      [XmlElement("vm")]
      public ManagedObjectReference vm;

      [XmlElement("auth")]
      public GuestAuthentication auth;

      /// <summary>
      /// vm, auth and spec are all references and are individually omitted when null.
      /// </summary>
      [XmlElement("spec")]
      public GuestProgramSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateCustomizationSpecRequestType : VimRequest
   {
      /// <summary>
      /// The whole item is serialized as one nested element; CreateCustomizationSpec and
      /// OverwriteCustomizationSpec send the same shape.
      /// </summary>
      [XmlElement("item")]
      public CustomizationSpecItem item;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DeleteCustomizationSpecRequestType : VimRequest
   {
      [XmlElement("name")]
      public string name;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DuplicateCustomizationSpecRequestType : VimRequest
   {
      /// <summary>
      /// name and newName are both strings with no check that they differ or are set.
      /// </summary>
      [XmlElement("name")]
      public string name;

      [XmlElement("newName")]
      public string newName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class GetCustomizationSpecRequestType : VimRequest<CustomizationSpecItem>
   {
      [XmlElement("name")]
      public string name;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class OverwriteCustomizationSpecRequestType : VimRequest
   {
      [XmlElement("item")]
      public CustomizationSpecItem item;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RenameCustomizationSpecRequestType : VimRequest
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("newName")]
      public string newName;
   }

   /// <summary>
   /// Source and destination each have a name and a datacenter reference. destSpec is a nested
   /// object, and force is optional through its Specified flag.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CopyVirtualDisk_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("sourceName")]
      public string sourceName;

      [XmlElement("sourceDatacenter")]
      public ManagedObjectReference sourceDatacenter;

      [XmlElement("destName")]
      public string destName;

      [XmlElement("destDatacenter")]
      public ManagedObjectReference destDatacenter;

      [XmlElement("destSpec")]
      public VirtualDiskSpec destSpec;

      /// <summary>
      /// Nullable, so force can be explicitly false or left out entirely. forceSpecified below
      /// reports HasValue.
      /// </summary>
      [XmlElement("force")]
      public bool? force;

      [XmlIgnore]
      public bool forceSpecified { get { return force.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DeleteVirtualDisk_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("datacenter")]
      public ManagedObjectReference datacenter;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ExtendVirtualDisk_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("datacenter")]
      public ManagedObjectReference datacenter;

      /// <summary>
      /// Plain long, always written. The value is passed through as given, with no unit conversion
      /// here.
      /// </summary>
      [XmlElement("newCapacityKb")]
      public long newCapacityKb;

      /// <summary>
      /// Optional like force: eagerZero = true sends the element, and null sends none.
      /// </summary>
      [XmlElement("eagerZero")]
      public bool? eagerZero;

      [XmlIgnore]
      public bool eagerZeroSpecified { get { return eagerZero.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class InflateVirtualDisk_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("datacenter")]
      public ManagedObjectReference datacenter;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MoveVirtualDisk_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("sourceName")]
      public string sourceName;

      [XmlElement("sourceDatacenter")]
      public ManagedObjectReference sourceDatacenter;

      [XmlElement("destName")]
      public string destName;

      [XmlElement("destDatacenter")]
      public ManagedObjectReference destDatacenter;

      [XmlElement("force")]
      public bool? force;

      [XmlIgnore]
      public bool forceSpecified { get { return force.HasValue; } set { } }

      /// <summary>
      /// Repeated &lt;profile&gt; elements, one per array entry, with no wrapper. A null array adds
      /// nothing to the body.
      /// </summary>
      [XmlElement("profile")]
      public VirtualMachineProfileSpec[] profile;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ZeroFillVirtualDisk_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("datacenter")]
      public ManagedObjectReference datacenter;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CopyDatastoreFile_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("sourceName")]
      public string sourceName;

      [XmlElement("sourceDatacenter")]
      public ManagedObjectReference sourceDatacenter;

      [XmlElement("destinationName")]
      public string destinationName;

      [XmlElement("destinationDatacenter")]
      public ManagedObjectReference destinationDatacenter;

      /// <summary>
      /// Same nullable-plus-Specified pairing as the other force members in this file.
      /// </summary>
      [XmlElement("force")]
      public bool? force;

      [XmlIgnore]
      public bool forceSpecified { get { return force.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DeleteDatastoreFile_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("datacenter")]
      public ManagedObjectReference datacenter;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MakeDirectoryRequestType : VimRequest
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("datacenter")]
      public ManagedObjectReference datacenter;

      /// <summary>
      /// Unlike the guest directory request's plain bool, this one is nullable and is written only
      /// when set.
      /// </summary>
      [XmlElement("createParentDirectories")]
      public bool? createParentDirectories;

      [XmlIgnore]
      public bool createParentDirectoriesSpecified { get { return createParentDirectories.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MoveDatastoreFile_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("sourceName")]
      public string sourceName;

      [XmlElement("sourceDatacenter")]
      public ManagedObjectReference sourceDatacenter;

      [XmlElement("destinationName")]
      public string destinationName;

      [XmlElement("destinationDatacenter")]
      public ManagedObjectReference destinationDatacenter;

      [XmlElement("force")]
      public bool? force;

      [XmlIgnore]
      public bool forceSpecified { get { return force.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AttachTagToVStorageObjectRequestType : VimRequest
   {
      /// <summary>
      /// id, category and tag make up the whole body, and the same three elements are used by the
      /// detach request below.
      /// </summary>
      [XmlElement("id")]
      public ID id;

      [XmlElement("category")]
      public string category;

      [XmlElement("tag")]
      public string tag;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DetachTagFromVStorageObjectRequestType : VimRequest
   {
      [XmlElement("id")]
      public ID id;

      [XmlElement("category")]
      public string category;

      [XmlElement("tag")]
      public string tag;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ListTagsAttachedToVStorageObjectRequestType : VimRequest<VslmTagEntry[]>
   {
      /// <summary>
      /// The only input is the id, and a null id is not written.
      /// </summary>
      [XmlElement("id")]
      public ID id;
   }
}
