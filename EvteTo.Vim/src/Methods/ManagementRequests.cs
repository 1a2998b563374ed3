// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // Request bodies of the methods of the Management views (see CoreRequests.cs).

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddAuthorizationRoleRequestType : VimRequest<int>
   {
      /// <summary>
      /// A null name is left out of the body.
      /// </summary>
      [XmlElement("name")]
      public string name;

      /// <summary>
      /// The privIds array is written flat: two entries give two sibling privIds elements, and a
      /// null or empty array gives none.
      /// </summary>
      [XmlElement("privIds")]
      public string[] privIds;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveAuthorizationRoleRequestType : VimRequest
   {
      /// <summary>
      /// roleId is a plain int, so it is always written. An unset roleId sends 0.
      /// </summary>
      [XmlElement("roleId")]
      public int roleId;

      /// <summary>
      /// failIfUsed has no Specified companion, so it is always present, and false when unset.
      /// </summary>
      [XmlElement("failIfUsed")]
      public bool failIfUsed;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveEntityPermissionRequestType : VimRequest
   {
      [XmlElement("entity")]
      public ManagedObjectReference entity;

      [XmlElement("user")]
      public string user;

      /// <summary>
      /// isGroup is always written, so unset means false is sent explicitly.
      /// </summary>
      [XmlElement("isGroup")]
      public bool isGroup;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RetrieveAllPermissionsRequestType : VimRequest<Permission[]>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RetrieveEntityPermissionsRequestType : VimRequest<Permission[]>
   {
      [XmlElement("entity")]
      public ManagedObjectReference entity;

      /// <summary>
      /// inherited is always serialized next to entity, even when entity is null.
      /// </summary>
      [XmlElement("inherited")]
      public bool inherited;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SetEntityPermissionsRequestType : VimRequest
   {
      [XmlElement("entity")]
      public ManagedObjectReference entity;

      /// <summary>
      /// Each Permission becomes its own permission element directly under the request, with no
      /// wrapping element.
      /// </summary>
      [XmlElement("permission")]
      public Permission[] permission;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateAuthorizationRoleRequestType : VimRequest
   {
      [XmlElement("roleId")]
      public int roleId;

      [XmlElement("newName")]
      public string newName;

      /// <summary>
      /// newName and privIds are omitted when null, while roleId above is always sent.
      /// </summary>
      [XmlElement("privIds")]
      public string[] privIds;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AddCustomFieldDefRequestType : VimRequest<CustomFieldDef>
   {
      [XmlElement("name")]
      public string name;

      [XmlElement("moType")]
      public string moType;

      [XmlElement("fieldDefPolicy")]
      public PrivilegePolicyDef fieldDefPolicy;

      /// <summary>
      /// fieldDefPolicy and fieldPolicy are independent objects, and each is omitted when null.
      /// </summary>
      [XmlElement("fieldPolicy")]
      public PrivilegePolicyDef fieldPolicy;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveCustomFieldDefRequestType : VimRequest
   {
      /// <summary>
      /// key is an int and is always written, so an unset key goes out as 0.
      /// </summary>
      [XmlElement("key")]
      public int key;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RenameCustomFieldDefRequestType : VimRequest
   {
      [XmlElement("key")]
      public int key;

      [XmlElement("name")]
      public string name;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SetFieldRequestType : VimRequest
   {
      [XmlElement("entity")]
      public ManagedObjectReference entity;

      /// <summary>
      /// Only key is a value type here. entity and value disappear from the XML when null, but key
      /// is always present.
      /// </summary>
      [XmlElement("key")]
      public int key;

      [XmlElement("value")]
      public string value;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class BrowseDiagnosticLogRequestType : VimRequest<DiagnosticManagerLogHeader>
   {
      [XmlElement("host")]
      public ManagedObjectReference host;

      [XmlElement("key")]
      public string key;

      /// <summary>
      /// start is nullable and paired with startSpecified below. XmlSerializer writes the start
      /// element only while startSpecified is true. For example, start = null writes nothing, while
      /// start = 0 writes a start element containing 0.
      /// </summary>
      [XmlElement("start")]
      public int? start;

      /// <summary>
      /// XmlIgnore keeps this flag out of the XML itself, but XmlSerializer still consults it
      /// through the Specified naming pattern. The getter derives the flag from start.HasValue. The
      /// empty setter throws away any value assigned to it, including one set during
      /// deserialization, so presence always follows whether start holds a value.
      /// </summary>
      [XmlIgnore]
      public bool startSpecified { get { return start.HasValue; } set { } }

      /// <summary>
      /// lines follows the same pattern as start. lines = null omits the element, and lines = 0
      /// still sends it.
      /// </summary>
      [XmlElement("lines")]
      public int? lines;

      /// <summary>
      /// This flag mirrors lines.HasValue. Setting it has no effect, so the only way to suppress
      /// the element is to set lines to null.
      /// </summary>
      [XmlIgnore]
      public bool linesSpecified { get { return lines.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class GenerateLogBundles_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("includeDefault")]
      public bool includeDefault;

      /// <summary>
      /// host is an array flattened into repeated host elements. includeDefault above is a bool, so
      /// it is always written.
      /// </summary>
      [XmlElement("host")]
      public ManagedObjectReference[] host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryDescriptionsRequestType : VimRequest<DiagnosticManagerLogDescriptor[]>
   {
      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateCollectorForEventsRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("filter")]
      public EventFilterSpec filter;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DestroyCollectorRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ResetCollectorRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class SetCollectorPageSizeRequestType : VimRequest
   {
      /// <summary>
      /// maxCount is always written, and an unset value sends 0.
      /// </summary>
      [XmlElement("maxCount")]
      public int maxCount;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ReadPreviousEventsRequestType : VimRequest<Event[]>
   {
      /// <summary>
      /// As in SetCollectorPageSizeRequestType, maxCount is a plain int that is never omitted.
      /// </summary>
      [XmlElement("maxCount")]
      public int maxCount;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class FindExtensionRequestType : VimRequest<Extension>
   {
      [XmlElement("extensionKey")]
      public string extensionKey;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveLicenseRequestType : VimRequest
   {
      [XmlElement("licenseKey")]
      public string licenseKey;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateLicenseRequestType : VimRequest<LicenseManagerLicenseInfo>
   {
      [XmlElement("licenseKey")]
      public string licenseKey;

      /// <summary>
      /// Each KeyValue in labels becomes its own labels element. A null or empty labels array adds
      /// nothing to the body.
      /// </summary>
      [XmlElement("labels")]
      public KeyValue[] labels;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryAssignedLicensesRequestType : VimRequest<LicenseAssignmentManagerLicenseAssignment[]>
   {
      [XmlElement("entityId")]
      public string entityId;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemoveAssignedLicenseRequestType : VimRequest
   {
      [XmlElement("entityId")]
      public string entityId;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateAssignedLicenseRequestType : VimRequest<LicenseManagerLicenseInfo>
   {
      [XmlElement("entity")]
      public string entity;

      [XmlElement("licenseKey")]
      public string licenseKey;

      [XmlElement("entityDisplayName")]
      public string entityDisplayName;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryOptionsRequestType : VimRequest<OptionValue[]>
   {
      [XmlElement("name")]
      public string name;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateOptionsRequestType : VimRequest
   {
      /// <summary>
      /// changedValue is flattened into one element per OptionValue, so an empty array and null
      /// produce the same body.
      /// </summary>
      [XmlElement("changedValue")]
      public OptionValue[] changedValue;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreatePerfIntervalRequestType : VimRequest
   {
      /// <summary>
      /// Despite its name, intervalId is typed PerfInterval, an object, so it is omitted when null.
      /// </summary>
      [XmlElement("intervalId")]
      public PerfInterval intervalId;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryAvailablePerfMetricRequestType : VimRequest<PerfMetricId[]>
   {
      [XmlElement("entity")]
      public ManagedObjectReference entity;

      /// <summary>
      /// beginTime uses the same Specified pattern as start. When present, XmlSerializer writes it
      /// as xs:dateTime, and the DateTimeKind decides the zone text: Utc values end in Z, Local
      /// values carry the local offset, and Unspecified values carry none.
      /// </summary>
      [XmlElement("beginTime")]
      public DateTime? beginTime;

      /// <summary>
      /// This flag is derived from beginTime.HasValue, and assignments to it are ignored.
      /// </summary>
      [XmlIgnore]
      public bool beginTimeSpecified { get { return beginTime.HasValue; } set { } }

      /// <summary>
      /// endTime is independent of beginTime. Either bound can be sent without the other.
      /// </summary>
      [XmlElement("endTime")]
      public DateTime? endTime;

      /// <summary>
      /// This flag tracks endTime.HasValue only, and its setter discards input.
      /// </summary>
      [XmlIgnore]
      public bool endTimeSpecified { get { return endTime.HasValue; } set { } }

      /// <summary>
      /// intervalId is a nullable int, so it is left out when null and written even when it is 0.
      /// </summary>
      [XmlElement("intervalId")]
      public int? intervalId;

      /// <summary>
      /// Because this flag is derived from intervalId.HasValue, the three optional parameters above
      /// are controlled purely by their own values.
      /// </summary>
      [XmlIgnore]
      public bool intervalIdSpecified { get { return intervalId.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryPerfRequestType : VimRequest<PerfEntityMetricBase[]>
   {
      /// <summary>
      /// Each PerfQuerySpec becomes a separate querySpec element. For example, two specs give two
      /// querySpec elements in sequence.
      /// </summary>
      [XmlElement("querySpec")]
      public PerfQuerySpec[] querySpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryPerfCounterRequestType : VimRequest<PerfCounterInfo[]>
   {
      /// <summary>
      /// Each int becomes its own counterId element. A null or empty array sends none.
      /// </summary>
      [XmlElement("counterId")]
      public int[] counterId;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryPerfProviderSummaryRequestType : VimRequest<PerfProviderSummary>
   {
      [XmlElement("entity")]
      public ManagedObjectReference entity;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RemovePerfIntervalRequestType : VimRequest
   {
      /// <summary>
      /// samplePeriod is always written, and an unset value sends 0.
      /// </summary>
      [XmlElement("samplePeriod")]
      public int samplePeriod;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdatePerfIntervalRequestType : VimRequest
   {
      [XmlElement("interval")]
      public PerfInterval interval;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class AssociateProfileRequestType : VimRequest
   {
      /// <summary>
      /// entity is an array here, unlike the single-reference entity parameters elsewhere, and each
      /// item is written as a sibling entity element.
      /// </summary>
      [XmlElement("entity")]
      public ManagedObjectReference[] entity;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DestroyProfileRequestType : VimRequest
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DissociateProfileRequestType : VimRequest
   {
      /// <summary>
      /// The shape matches AssociateProfileRequestType: repeated entity elements, and none for a
      /// null or empty array.
      /// </summary>
      [XmlElement("entity")]
      public ManagedObjectReference[] entity;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ExportProfileRequestType : VimRequest<string>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ExecuteHostProfileRequestType : VimRequest<ProfileExecuteResult>
   {
      [XmlElement("host")]
      public ManagedObjectReference host;

      /// <summary>
      /// Each deferredParam entry is written as its own element after host. A null host is omitted
      /// without affecting them.
      /// </summary>
      [XmlElement("deferredParam")]
      public ProfileDeferredPolicyOptionParameter[] deferredParam;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateHostProfileRequestType : VimRequest
   {
      [XmlElement("config")]
      public HostProfileConfigSpec config;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class UpdateReferenceHostRequestType : VimRequest
   {
      [XmlElement("host")]
      public ManagedObjectReference host;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CreateProfileRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("createSpec")]
      public ProfileCreateSpec createSpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class FindAssociatedProfileRequestType : VimRequest<ManagedObjectReference[]>
   {
      [XmlElement("entity")]
      public ManagedObjectReference entity;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ApplyHostConfig_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("host")]
      public ManagedObjectReference host;

      [XmlElement("configSpec")]
      public HostConfigSpec configSpec;

      /// <summary>
      /// userInput is flattened like deferredParam. host and configSpec are each dropped when null.
      /// </summary>
      [XmlElement("userInput")]
      public ProfileDeferredPolicyOptionParameter[] userInput;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class CheckCompliance_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("profile")]
      public ManagedObjectReference[] profile;

      /// <summary>
      /// profile and entity are two independent flattened arrays. A null or empty array for either
      /// one writes nothing for it.
      /// </summary>
      [XmlElement("entity")]
      public ManagedObjectReference[] entity;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryComplianceStatusRequestType : VimRequest<ComplianceResult[]>
   {
      [XmlElement("profile")]
      public ManagedObjectReference[] profile;

      /// <summary>
      /// The same two-array shape as CheckCompliance_TaskRequestType, but the generic argument here
      /// is ComplianceResult[].
      /// </summary>
      [XmlElement("entity")]
      public ManagedObjectReference[] entity;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class FindByInventoryPathRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("inventoryPath")]
      public string inventoryPath;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ApplyStorageDrsRecommendation_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      /// <summary>
      /// key is a string array here, unlike the single string key in
      /// ApplyRecommendationRequestType, and each entry becomes its own key element.
      /// </summary>
      [XmlElement("key")]
      public string[] key;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ConfigureDatastoreIORM_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("datastore")]
      public ManagedObjectReference datastore;

      [XmlElement("spec")]
      public StorageIORMConfigSpec spec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ConfigureStorageDrsForPod_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("pod")]
      public ManagedObjectReference pod;

      [XmlElement("spec")]
      public StorageDrsConfigSpec spec;

      /// <summary>
      /// modify is always sent, while pod and spec are omitted when null.
      /// </summary>
      [XmlElement("modify")]
      public bool modify;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RecommendDatastoresRequestType : VimRequest<StoragePlacementResult>
   {
      [XmlElement("storageSpec")]
      public StoragePlacementSpec storageSpec;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class RetrieveUserGroupsRequestType : VimRequest<UserSearchResult[]>
   {
      [XmlElement("domain")]
      public string domain;

      [XmlElement("searchStr")]
      public string searchStr;

      [XmlElement("belongsToGroup")]
      public string belongsToGroup;

      [XmlElement("belongsToUser")]
      public string belongsToUser;

      /// <summary>
      /// exactMatch and the two bools below have no Specified members, so all three are always
      /// written. Leaving them untouched sends false for each.
      /// </summary>
      [XmlElement("exactMatch")]
      public bool exactMatch;

      [XmlElement("findUsers")]
      public bool findUsers;

      [XmlElement("findGroups")]
      public bool findGroups;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class ConfigureEvcMode_TaskRequestType : VimRequest<ManagedObjectReference>
   {
      [XmlElement("evcModeKey")]
      public string evcModeKey;
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class DisableEvcMode_TaskRequestType : VimRequest<ManagedObjectReference>
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public class QueryDvsConfigTargetRequestType : VimRequest<DVSManagerDvsConfigTarget>
   {
      [XmlElement("host")]
      public ManagedObjectReference host;

      /// <summary>
      /// host and dvs are each omitted when null, so a request can carry either one, both or
      /// neither.
      /// </summary>
      [XmlElement("dvs")]
      public ManagedObjectReference dvs;
   }
}
