// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // Request bodies of the methods of the Host views (see CoreRequests.cs).

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AcquireCimServicesTicketRequestType : VimRequest<HostServiceTicket>
   {
   }

   /// <summary>
   /// There are no fields. The reply is read as a ManagedObjectReference, whose ToString gives
   /// type-value and whose Equals compares both type and value.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DisconnectHost_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class EnterMaintenanceMode_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// timeout is a plain int, so it is always written; if left unset it goes out as 0.
      /// </summary>
      [XmlElement("timeout")]
      public int timeout;

      /// <summary>
      /// Nullable so the caller can leave the flag out: null means no element at all, unlike a
      /// plain bool, which would always send false.
      /// </summary>
      [XmlElement("evacuatePoweredOffVms")]
      public bool? evacuatePoweredOffVms;

      /// <summary>
      /// The serializer writes evacuatePoweredOffVms only when this returns true. Because it
      /// follows HasValue, setting evacuatePoweredOffVms = false still sends false, while null
      /// sends nothing. The setter drops any assignment, so deserializing cannot make the flag
      /// disagree with the value.
      /// </summary>
      [XmlIgnore]
      public bool evacuatePoweredOffVmsSpecified { get { return evacuatePoweredOffVms.HasValue; } set { } }

      /// <summary>
      /// A null maintenanceSpec is omitted; a set one serializes as a nested element with its own
      /// fields.
      /// </summary>
      [XmlElement("maintenanceSpec")]
      public HostMaintenanceSpec maintenanceSpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ExitMaintenanceMode_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Unlike the enter request, there is no evacuation flag and no spec, and timeout is still
      /// always written.
      /// </summary>
      [XmlElement("timeout")]
      public int timeout;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class PowerDownHostToStandBy_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// The wire name comes from the XmlElement attribute, not the field name, so the field can be
      /// renamed only while the attribute string stays timeoutSec.
      /// </summary>
      [XmlElement("timeoutSec")]
      public int timeoutSec;

      [XmlElement("evacuatePoweredOffVms")]
      public bool? evacuatePoweredOffVms;

      /// <summary>
      /// Same pattern as in EnterMaintenanceMode_TaskRequestType: HasValue decides whether the
      /// element is written, and assignments are ignored.
      /// </summary>
      [XmlIgnore]
      public bool evacuatePoweredOffVmsSpecified { get { return evacuatePoweredOffVms.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class PowerUpHostFromStandBy_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Same int handling as timeoutSec above, with no evacuation flag on this request.
      /// </summary>
      [XmlElement("timeoutSec")]
      public int timeoutSec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RebootHost_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// force always serializes, so a request built without setting it sends force as false.
      /// </summary>
      [XmlElement("force")]
      public bool force;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconnectHost_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Either spec left null is omitted from the body, so a caller can send one, both or neither.
      /// </summary>
      [XmlElement("cnxSpec")]
      public HostConnectSpec cnxSpec;

      [XmlElement("reconnectSpec")]
      public HostSystemReconnectSpec reconnectSpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ShutdownHost_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// force behaves as in RebootHost_TaskRequestType: it is always written and is false unless
      /// set.
      /// </summary>
      [XmlElement("force")]
      public bool force;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddPortGroupRequestType : VimRequest
   {
      [XmlElement("portgrp")]
      public HostPortGroupSpec portgrp;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddServiceConsoleVirtualNicRequestType : VimRequest<string>
   {
      /// <summary>
      /// portgroup is a name string, not a reference; together with nic it forms the two parameter
      /// elements, and the reply comes back as a string.
      /// </summary>
      [XmlElement("portgroup")]
      public string portgroup;

      [XmlElement("nic")]
      public HostVirtualNicSpec nic;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddVirtualNicRequestType : VimRequest<string>
   {
      [XmlElement("portgroup")]
      public string portgroup;

      [XmlElement("nic")]
      public HostVirtualNicSpec nic;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddVirtualSwitchRequestType : VimRequest
   {
      /// <summary>
      /// vswitchName and spec together make up the body; a null spec still sends the name alone.
      /// </summary>
      [XmlElement("vswitchName")]
      public string vswitchName;

      [XmlElement("spec")]
      public HostVirtualSwitchSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemovePortGroupRequestType : VimRequest
   {
      /// <summary>
      /// pgName identifies the port group as a plain string, not a ManagedObjectReference, so no
      /// type attribute is written.
      /// </summary>
      [XmlElement("pgName")]
      public string pgName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveServiceConsoleVirtualNicRequestType : VimRequest
   {
      [XmlElement("device")]
      public string device;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveVirtualNicRequestType : VimRequest
   {
      [XmlElement("device")]
      public string device;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveVirtualSwitchRequestType : VimRequest
   {
      [XmlElement("vswitchName")]
      public string vswitchName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateConsoleIpRouteConfigRequestType : VimRequest
   {
      [XmlElement("config")]
      public HostIpRouteConfig config;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateDnsConfigRequestType : VimRequest
   {
      [XmlElement("config")]
      public HostDnsConfig config;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateIpRouteConfigRequestType : VimRequest
   {
      [XmlElement("config")]
      public HostIpRouteConfig config;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateIpRouteTableConfigRequestType : VimRequest
   {
      /// <summary>
      /// The table config is a separate type from the HostIpRouteConfig used by the two route
      /// requests above.
      /// </summary>
      [XmlElement("config")]
      public HostIpRouteTableConfig config;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateNetworkConfigRequestType : VimRequest<HostNetworkConfigResult>
   {
      [XmlElement("config")]
      public HostNetworkConfig config;

      /// <summary>
      /// changeMode is a free string that the serializer passes through unchecked; null leaves the
      /// element out.
      /// </summary>
      [XmlElement("changeMode")]
      public string changeMode;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdatePhysicalNicLinkSpeedRequestType : VimRequest
   {
      [XmlElement("device")]
      public string device;

      [XmlElement("linkSpeed")]
      public PhysicalNicLinkInfo linkSpeed;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdatePortGroupRequestType : VimRequest
   {
      [XmlElement("pgName")]
      public string pgName;

      /// <summary>
      /// pgName and portgrp reuse the element names of RemovePortGroupRequestType and
      /// AddPortGroupRequestType, sent together here.
      /// </summary>
      [XmlElement("portgrp")]
      public HostPortGroupSpec portgrp;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateServiceConsoleVirtualNicRequestType : VimRequest
   {
      [XmlElement("device")]
      public string device;

      [XmlElement("nic")]
      public HostVirtualNicSpec nic;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateVirtualNicRequestType : VimRequest
   {
      [XmlElement("device")]
      public string device;

      [XmlElement("nic")]
      public HostVirtualNicSpec nic;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateVirtualSwitchRequestType : VimRequest
   {
      [XmlElement("vswitchName")]
      public string vswitchName;

      /// <summary>
      /// Same fields and wire names as AddVirtualSwitchRequestType; only the enclosing request type
      /// differs.
      /// </summary>
      [XmlElement("spec")]
      public HostVirtualSwitchSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddInternetScsiSendTargetsRequestType : VimRequest
   {
      [XmlElement("iScsiHbaDevice")]
      public string iScsiHbaDevice;

      /// <summary>
      /// Each target becomes its own targets element directly under the request, with no wrapper:
      /// three targets give three sibling elements, and an empty array gives none.
      /// </summary>
      [XmlElement("targets")]
      public HostInternetScsiHbaSendTarget[] targets;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddInternetScsiStaticTargetsRequestType : VimRequest
   {
      [XmlElement("iScsiHbaDevice")]
      public string iScsiHbaDevice;

      /// <summary>
      /// Same repeated-element layout as AddInternetScsiSendTargetsRequestType, with static targets
      /// as the item type.
      /// </summary>
      [XmlElement("targets")]
      public HostInternetScsiHbaStaticTarget[] targets;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ComputeDiskPartitionInfoRequestType : VimRequest<HostDiskPartitionInfo>
   {
      [XmlElement("devicePath")]
      public string devicePath;

      [XmlElement("layout")]
      public HostDiskPartitionLayout layout;

      [XmlElement("partitionFormat")]
      public string partitionFormat;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DisableMultipathPathRequestType : VimRequest
   {
      [XmlElement("pathName")]
      public string pathName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class EnableMultipathPathRequestType : VimRequest
   {
      /// <summary>
      /// pathName is the only parameter, and a null value sends a body with no pathName element.
      /// </summary>
      [XmlElement("pathName")]
      public string pathName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class FormatVmfsRequestType : VimRequest<HostVmfsVolume>
   {
      [XmlElement("createSpec")]
      public HostVmfsSpec createSpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MarkAsLocal_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Each of the four Mark requests carries a single uuid string, not an array, and expects one
      /// reference in reply.
      /// </summary>
      [XmlElement("scsiDiskUuid")]
      public string scsiDiskUuid;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MarkAsNonLocal_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("scsiDiskUuid")]
      public string scsiDiskUuid;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MarkAsNonSsd_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("scsiDiskUuid")]
      public string scsiDiskUuid;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class MarkAsSsd_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("scsiDiskUuid")]
      public string scsiDiskUuid;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RefreshStorageSystemRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveInternetScsiSendTargetsRequestType : VimRequest
   {
      [XmlElement("iScsiHbaDevice")]
      public string iScsiHbaDevice;

      [XmlElement("targets")]
      public HostInternetScsiHbaSendTarget[] targets;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveInternetScsiStaticTargetsRequestType : VimRequest
   {
      [XmlElement("iScsiHbaDevice")]
      public string iScsiHbaDevice;

      [XmlElement("targets")]
      public HostInternetScsiHbaStaticTarget[] targets;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RescanAllHbaRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RescanVmfsRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RetrieveDiskPartitionInfoRequestType : VimRequest<HostDiskPartitionInfo[]>
   {
      /// <summary>
      /// devicePath is an array here, unlike the single devicePath of
      /// ComputeDiskPartitionInfoRequestType, and each path becomes one element; the reply is an
      /// array of partition info.
      /// </summary>
      [XmlElement("devicePath")]
      public string[] devicePath;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SetMultipathLunPolicyRequestType : VimRequest
   {
      [XmlElement("lunId")]
      public string lunId;

      /// <summary>
      /// policy is a data object; if it is null it is omitted, leaving lunId alone.
      /// </summary>
      [XmlElement("policy")]
      public HostMultipathInfoLogicalUnitPolicy policy;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class TurnDiskLocatorLedOff_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Each UUID becomes one scsiDiskUuids element, but the reply is a single
      /// ManagedObjectReference, not one per disk.
      /// </summary>
      [XmlElement("scsiDiskUuids")]
      public string[] scsiDiskUuids;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class TurnDiskLocatorLedOn_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Same layout as TurnDiskLocatorLedOff_TaskRequestType.
      /// </summary>
      [XmlElement("scsiDiskUuids")]
      public string[] scsiDiskUuids;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateDiskPartitionsRequestType : VimRequest
   {
      [XmlElement("devicePath")]
      public string devicePath;

      /// <summary>
      /// devicePath is one string here, not an array as in RetrieveDiskPartitionInfoRequestType.
      /// </summary>
      [XmlElement("spec")]
      public HostDiskPartitionSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateInternetScsiAuthenticationPropertiesRequestType : VimRequest
   {
      [XmlElement("iScsiHbaDevice")]
      public string iScsiHbaDevice;

      [XmlElement("authenticationProperties")]
      public HostInternetScsiHbaAuthenticationProperties authenticationProperties;

      /// <summary>
      /// A null targetSet is left out, so the authentication properties are sent on their own.
      /// </summary>
      [XmlElement("targetSet")]
      public HostInternetScsiHbaTargetSet targetSet;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateInternetScsiNameRequestType : VimRequest
   {
      [XmlElement("iScsiHbaDevice")]
      public string iScsiHbaDevice;

      [XmlElement("iScsiName")]
      public string iScsiName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateSoftwareInternetScsiEnabledRequestType : VimRequest
   {
      /// <summary>
      /// enabled always serializes, so leaving it unset sends false.
      /// </summary>
      [XmlElement("enabled")]
      public bool enabled;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateNasDatastoreRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public HostNasVolumeSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateVmfsDatastoreRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// The spec type differs from the NAS request's, but the reply is again a single reference.
      /// </summary>
      [XmlElement("spec")]
      public VmfsDatastoreCreateSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryAvailableDisksForVmfsRequestType : VimRequest<HostScsiDisk[]>
   {
      /// <summary>
      /// Reference parameters serialize in the ManagedObjectReference layout, with type as an
      /// attribute and value as element text. A reference built from "Folder-group-d1" splits at
      /// the first dash and writes type="Folder" with text group-d1.
      /// </summary>
      [XmlElement("datastore")]
      public ManagedObjectReference datastore;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryVmfsDatastoreCreateOptionsRequestType : VimRequest<VmfsDatastoreOption[]>
   {
      [XmlElement("devicePath")]
      public string devicePath;

      /// <summary>
      /// Nullable with a Specified companion, so the version element is written only when a number
      /// was given; 0 still counts as given.
      /// </summary>
      [XmlElement("vmfsMajorVersion")]
      public int? vmfsMajorVersion;

      /// <summary>
      /// Tracks HasValue, and any assignment by the serializer is discarded.
      /// </summary>
      [XmlIgnore]
      public bool vmfsMajorVersionSpecified { get { return vmfsMajorVersion.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveDatastoreRequestType : VimRequest
   {
      /// <summary>
      /// Takes a reference rather than a name string, so the element carries a type attribute as
      /// well as text.
      /// </summary>
      [XmlElement("datastore")]
      public ManagedObjectReference datastore;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateLocalSwapDatastoreRequestType : VimRequest
   {
      [XmlElement("datastore")]
      public ManagedObjectReference datastore;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DeleteFileRequestType : VimRequest
   {
      /// <summary>
      /// datastorePath is sent exactly as given; this class does no parsing or validation.
      /// </summary>
      [XmlElement("datastorePath")]
      public string datastorePath;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SearchDatastore_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("datastorePath")]
      public string datastorePath;

      /// <summary>
      /// A null searchSpec is omitted, leaving datastorePath as the only parameter element.
      /// </summary>
      [XmlElement("searchSpec")]
      public HostDatastoreBrowserSearchSpec searchSpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SearchDatastoreSubFolders_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("datastorePath")]
      public string datastorePath;

      [XmlElement("searchSpec")]
      public HostDatastoreBrowserSearchSpec searchSpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryAvailableTimeZonesRequestType : VimRequest<HostDateTimeSystemTimeZone[]>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateDateTimeConfigRequestType : VimRequest
   {
      /// <summary>
      /// config is a data object serialized as one nested element; null omits it.
      /// </summary>
      [XmlElement("config")]
      public HostDateTimeConfig config;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryAvailablePartitionRequestType : VimRequest<HostDiagnosticPartition[]>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SelectActivePartitionRequestType : VimRequest
   {
      [XmlElement("partition")]
      public HostScsiDiskPartition partition;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DisableRulesetRequestType : VimRequest
   {
      [XmlElement("id")]
      public string id;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class EnableRulesetRequestType : VimRequest
   {
      [XmlElement("id")]
      public string id;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateDefaultPolicyRequestType : VimRequest
   {
      /// <summary>
      /// defaultPolicy is a data object; if it is null it is omitted, which sends an empty
      /// parameter list.
      /// </summary>
      [XmlElement("defaultPolicy")]
      public HostFirewallDefaultPolicy defaultPolicy;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class BackupFirmwareConfigurationRequestType : VimRequest<string>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryFirmwareConfigUploadURLRequestType : VimRequest<string>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ResetFirmwareToFactoryDefaultsRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RestoreFirmwareConfigurationRequestType : VimRequest
   {
      [XmlElement("force")]
      public bool force;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryConfiguredModuleOptionStringRequestType : VimRequest<string>
   {
      [XmlElement("name")]
      public string name;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryModulesRequestType : VimRequest<KernelModuleInfo[]>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateModuleOptionStringRequestType : VimRequest
   {
      [XmlElement("name")]
      public string name;

      /// <summary>
      /// options carries the whole option string as one element, not as an array.
      /// </summary>
      [XmlElement("options")]
      public string options;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AssignUserToGroupRequestType : VimRequest
   {
      [XmlElement("user")]
      public string user;

      [XmlElement("group")]
      public string group;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateGroupRequestType : VimRequest
   {
      /// <summary>
      /// The group is described by HostAccountSpec, the same type CreateUserRequestType and
      /// UpdateUserRequestType use for users.
      /// </summary>
      [XmlElement("group")]
      public HostAccountSpec group;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateUserRequestType : VimRequest
   {
      [XmlElement("user")]
      public HostAccountSpec user;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveGroupRequestType : VimRequest
   {
      [XmlElement("groupName")]
      public string groupName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveUserRequestType : VimRequest
   {
      [XmlElement("userName")]
      public string userName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UnassignUserFromGroupRequestType : VimRequest
   {
      [XmlElement("user")]
      public string user;

      [XmlElement("group")]
      public string group;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateUserRequestType : VimRequest
   {
      [XmlElement("user")]
      public HostAccountSpec user;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class JoinDomain_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// There are three plain strings, each omitted when null; the serializer does not check that
      /// any of them is set.
      /// </summary>
      [XmlElement("domainName")]
      public string domainName;

      [XmlElement("userName")]
      public string userName;

      [XmlElement("password")]
      public string password;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class LeaveCurrentDomain_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("force")]
      public bool force;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconfigureAutostartRequestType : VimRequest
   {
      [XmlElement("spec")]
      public HostAutoStartManagerConfig spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class InstallHostPatch_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("repository")]
      public HostPatchManagerLocator repository;

      [XmlElement("updateID")]
      public string updateID;

      /// <summary>
      /// force is nullable here, unlike the plain bool force of RebootHost_TaskRequestType: null
      /// omits it, while true or false is always written.
      /// </summary>
      [XmlElement("force")]
      public bool? force;

      /// <summary>
      /// Same HasValue-driven pattern, with the empty setter keeping the flag tied to force.
      /// </summary>
      [XmlIgnore]
      public bool forceSpecified { get { return force.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class InstallHostPatchV2_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// Each URL array becomes repeated elements under its own name, and any of the three left
      /// null contributes nothing.
      /// </summary>
      [XmlElement("metaUrls")]
      public string[] metaUrls;

      [XmlElement("bundleUrls")]
      public string[] bundleUrls;

      [XmlElement("vibUrls")]
      public string[] vibUrls;

      /// <summary>
      /// spec has the same type as in the QueryHostPatch and ScanHostPatchV2 requests; null omits
      /// it.
      /// </summary>
      [XmlElement("spec")]
      public HostPatchManagerPatchManagerOperationSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryHostPatch_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("spec")]
      public HostPatchManagerPatchManagerOperationSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ScanHostPatch_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("repository")]
      public HostPatchManagerLocator repository;

      /// <summary>
      /// updateID is an array here but a single string in InstallHostPatch_TaskRequestType, so two
      /// ids give two updateID elements.
      /// </summary>
      [XmlElement("updateID")]
      public string[] updateID;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ScanHostPatchV2_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("metaUrls")]
      public string[] metaUrls;

      [XmlElement("bundleUrls")]
      public string[] bundleUrls;

      /// <summary>
      /// There is no vibUrls field, unlike InstallHostPatchV2_TaskRequestType, and a null spec is
      /// omitted.
      /// </summary>
      [XmlElement("spec")]
      public HostPatchManagerPatchManagerOperationSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RefreshServicesRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RestartServiceRequestType : VimRequest
   {
      /// <summary>
      /// The four service requests here each take only a string id, and a null id writes no id
      /// element.
      /// </summary>
      [XmlElement("id")]
      public string id;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class StartServiceRequestType : VimRequest
   {
      [XmlElement("id")]
      public string id;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class StopServiceRequestType : VimRequest
   {
      [XmlElement("id")]
      public string id;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateServicePolicyRequestType : VimRequest
   {
      [XmlElement("id")]
      public string id;

      /// <summary>
      /// policy is sent as a free string alongside the service id; null omits it.
      /// </summary>
      [XmlElement("policy")]
      public string policy;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReconfigureSnmpAgentRequestType : VimRequest
   {
      [XmlElement("spec")]
      public HostSnmpConfigSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SendTestNotificationRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DeselectVnicForNicTypeRequestType : VimRequest
   {
      [XmlElement("nicType")]
      public string nicType;

      [XmlElement("device")]
      public string device;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SelectVnicForNicTypeRequestType : VimRequest
   {
      [XmlElement("nicType")]
      public string nicType;

      /// <summary>
      /// Same two strings as DeselectVnicForNicTypeRequestType.
      /// </summary>
      [XmlElement("device")]
      public string device;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryDisksForVsanRequestType : VimRequest<VsanHostDiskResult[]>
   {
      /// <summary>
      /// Each canonical name becomes one element, and the reply is an array of results.
      /// </summary>
      [XmlElement("canonicalName")]
      public string[] canonicalName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateVsan_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// config is a data object, and the reply is a single ManagedObjectReference like the other
      /// _Task requests here.
      /// </summary>
      [XmlElement("config")]
      public VsanHostConfigInfo config;
   }
}
