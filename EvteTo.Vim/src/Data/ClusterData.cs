// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ComputeResourceSummary : DynamicData
   {
      /// <summary>
      /// Non-nullable short with no Specified companion, so it is always written and reads as 0
      /// when the element is absent. XmlSerializer writes base-class elements before derived ones,
      /// so ClusterComputeResourceSummary writes numCpuCores before currentEVCModeKey.
      /// </summary>
      [XmlElement("numCpuCores")]
      public short NumCpuCores { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterComputeResourceSummary : ComputeResourceSummary
   {
      [XmlElement("currentEVCModeKey")]
      public string CurrentEVCModeKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ComputeResourceConfigInfo : DynamicData
   {
      [XmlElement("vmSwapPlacement")]
      public string VmSwapPlacement { get; set; }

      /// <summary>
      /// Optional-value pattern used throughout this file: a nullable value paired with an
      /// XmlIgnore XxxSpecified property whose getter mirrors HasValue. XmlSerializer omits the
      /// element when XxxSpecified is false, so a null SpbmEnabled sends nothing rather than a
      /// default false. The setter is empty because the serializer may assign XxxSpecified while
      /// reading; the nullable value already records presence, so that assignment is dropped.
      /// </summary>
      [XmlElement("spbmEnabled")]
      public bool? SpbmEnabled { get; set; }

      /// <summary>
      /// Derived and never stored: setting it to true while SpbmEnabled is null still leaves the
      /// element out.
      /// </summary>
      [XmlIgnore]
      public bool SpbmEnabledSpecified { get { return SpbmEnabled.HasValue; } set { } }

      [XmlElement("defaultHardwareVersionKey")]
      public string DefaultHardwareVersionKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterConfigInfoEx : ComputeResourceConfigInfo
   {
      /// <summary>
      /// Extends ComputeResourceConfigInfo, so vmSwapPlacement, spbmEnabled and
      /// defaultHardwareVersionKey are written ahead of dasConfig. Array members marked XmlElement
      /// are unwrapped: two rules become two sibling rule elements with no container, and a null
      /// array writes none.
      /// </summary>
      [XmlElement("dasConfig")]
      public ClusterDasConfigInfo DasConfig { get; set; }

      [XmlElement("dasVmConfig")]
      public ClusterDasVmConfigInfo[] DasVmConfig { get; set; }

      [XmlElement("drsConfig")]
      public ClusterDrsConfigInfo DrsConfig { get; set; }

      [XmlElement("drsVmConfig")]
      public ClusterDrsVmConfigInfo[] DrsVmConfig { get; set; }

      [XmlElement("rule")]
      public ClusterRuleInfo[] Rule { get; set; }

      [XmlElement("dpmConfigInfo")]
      public ClusterDpmConfigInfo DpmConfigInfo { get; set; }

      [XmlElement("vsanConfigInfo")]
      public VsanClusterConfigInfo VsanConfigInfo { get; set; }

      [XmlElement("group")]
      public ClusterGroupInfo[] Group { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterConfigInfo : DynamicData
   {
      /// <summary>
      /// ClusterConfigInfo derives from DynamicData, not ComputeResourceConfigInfo, and repeats
      /// only the first five members of ClusterConfigInfoEx; neither type is assignable to the
      /// other, so code reading either shape must handle both types separately.
      /// </summary>
      [XmlElement("dasConfig")]
      public ClusterDasConfigInfo DasConfig { get; set; }

      [XmlElement("dasVmConfig")]
      public ClusterDasVmConfigInfo[] DasVmConfig { get; set; }

      [XmlElement("drsConfig")]
      public ClusterDrsConfigInfo DrsConfig { get; set; }

      [XmlElement("drsVmConfig")]
      public ClusterDrsVmConfigInfo[] DrsVmConfig { get; set; }

      [XmlElement("rule")]
      public ClusterRuleInfo[] Rule { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ComputeResourceConfigSpec : DynamicData
   {
      /// <summary>
      /// Same optional pattern as ComputeResourceConfigInfo, declared again because the spec and
      /// info hierarchies share no base besides DynamicData.
      /// </summary>
      [XmlElement("vmSwapPlacement")]
      public string VmSwapPlacement { get; set; }

      [XmlElement("spbmEnabled")]
      public bool? SpbmEnabled { get; set; }

      [XmlIgnore]
      public bool SpbmEnabledSpecified { get { return SpbmEnabled.HasValue; } set { } }

      [XmlElement("defaultHardwareVersionKey")]
      public string DefaultHardwareVersionKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterConfigSpecEx : ComputeResourceConfigSpec
   {
      /// <summary>
      /// Spec counterpart of ClusterConfigInfoEx: whole objects for dasConfig, drsConfig, dpmConfig
      /// and vsanConfig, while list members become ArrayUpdateSpec subclasses, each carrying one
      /// add, remove or edit. Element names differ from the info side (dpmConfig against
      /// dpmConfigInfo, rulesSpec against rule, groupSpec against group), so values copied from an
      /// info object must go to the renamed members.
      /// </summary>
      [XmlElement("dasConfig")]
      public ClusterDasConfigInfo DasConfig { get; set; }

      [XmlElement("dasVmConfigSpec")]
      public ClusterDasVmConfigSpec[] DasVmConfigSpec { get; set; }

      [XmlElement("drsConfig")]
      public ClusterDrsConfigInfo DrsConfig { get; set; }

      [XmlElement("drsVmConfigSpec")]
      public ClusterDrsVmConfigSpec[] DrsVmConfigSpec { get; set; }

      [XmlElement("rulesSpec")]
      public ClusterRuleSpec[] RulesSpec { get; set; }

      [XmlElement("dpmConfig")]
      public ClusterDpmConfigInfo DpmConfig { get; set; }

      [XmlElement("vsanConfig")]
      public VsanClusterConfigInfo VsanConfig { get; set; }

      [XmlElement("groupSpec")]
      public ClusterGroupSpec[] GroupSpec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterConfigSpec : DynamicData
   {
      /// <summary>
      /// Like ClusterConfigInfo, this derives straight from DynamicData and lacks the dpm, vsan and
      /// group members of ClusterConfigSpecEx.
      /// </summary>
      [XmlElement("dasConfig")]
      public ClusterDasConfigInfo DasConfig { get; set; }

      [XmlElement("dasVmConfigSpec")]
      public ClusterDasVmConfigSpec[] DasVmConfigSpec { get; set; }

      [XmlElement("drsConfig")]
      public ClusterDrsConfigInfo DrsConfig { get; set; }

      [XmlElement("drsVmConfigSpec")]
      public ClusterDrsVmConfigSpec[] DrsVmConfigSpec { get; set; }

      [XmlElement("rulesSpec")]
      public ClusterRuleSpec[] RulesSpec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasConfigInfo : DynamicData
   {
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      /// <summary>
      /// Optional int, unlike the non-nullable FailoverLevel on
      /// ClusterFailoverLevelAdmissionControlPolicy; the two are separate elements at different
      /// levels.
      /// </summary>
      [XmlElement("failoverLevel")]
      public int? FailoverLevel { get; set; }

      [XmlIgnore]
      public bool FailoverLevelSpecified { get { return FailoverLevel.HasValue; } set { } }

      /// <summary>
      /// Typed by the empty base ClusterDasAdmissionControlPolicy; a derived instance such as
      /// ClusterFailoverLevelAdmissionControlPolicy is what carries settings.
      /// </summary>
      [XmlElement("admissionControlPolicy")]
      public ClusterDasAdmissionControlPolicy AdmissionControlPolicy { get; set; }

      [XmlElement("admissionControlEnabled")]
      public bool? AdmissionControlEnabled { get; set; }

      [XmlIgnore]
      public bool AdmissionControlEnabledSpecified { get { return AdmissionControlEnabled.HasValue; } set { } }

      [XmlElement("defaultVmSettings")]
      public ClusterDasVmSettings DefaultVmSettings { get; set; }

      [XmlElement("option")]
      public OptionValue[] Option { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasAdmissionControlPolicy : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterFailoverLevelAdmissionControlPolicy : ClusterDasAdmissionControlPolicy
   {
      /// <summary>
      /// Non-nullable, so it is always written; a policy created without setting it sends 0.
      /// </summary>
      [XmlElement("failoverLevel")]
      public int FailoverLevel { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasVmSettings : DynamicData
   {
      /// <summary>
      /// Plain strings, not enums, so any text is accepted and sent as-is; by contrast
      /// ClusterDasVmConfigInfo.RestartPriority is a DasVmPriority and fails to read a value
      /// outside its members.
      /// </summary>
      [XmlElement("restartPriority")]
      public string RestartPriority { get; set; }

      [XmlElement("isolationResponse")]
      public string IsolationResponse { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasVmConfigInfo : DynamicData
   {
      [XmlElement("key")]
      public ManagedObjectReference Key { get; set; }

      /// <summary>
      /// Nullable because default(DasVmPriority) is disabled, value 0: with a bare enum, unset and
      /// disabled would look the same and disabled would always be written.
      /// </summary>
      [XmlElement("restartPriority")]
      public DasVmPriority? RestartPriority { get; set; }

      [XmlIgnore]
      public bool RestartPrioritySpecified { get { return RestartPriority.HasValue; } set { } }

      [XmlElement("powerOffOnIsolation")]
      public bool? PowerOffOnIsolation { get; set; }

      [XmlIgnore]
      public bool PowerOffOnIsolationSpecified { get { return PowerOffOnIsolation.HasValue; } set { } }

      [XmlElement("dasSettings")]
      public ClusterDasVmSettings DasSettings { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasVmConfigSpec : ArrayUpdateSpec
   {
      /// <summary>
      /// Written after the inherited operation and removeKey elements, since base-class members
      /// come first.
      /// </summary>
      [XmlElement("info")]
      public ClusterDasVmConfigInfo Info { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ArrayUpdateSpec : DynamicData
   {
      /// <summary>
      /// Non-nullable enum with no Specified companion, so it is always written; a spec built
      /// without setting it sends add, the member with value 0, and any other operation must be set
      /// explicitly.
      /// </summary>
      [XmlElement("operation")]
      public ArrayUpdateOperation Operation { get; set; }

      /// <summary>
      /// Being object, it can hold either key kind used by the Info types in this file: an int like
      /// ClusterRuleInfo.Key or a ManagedObjectReference like ClusterDrsVmConfigInfo.Key. Its XML
      /// type is taken from the runtime value, and null leaves the element out.
      /// </summary>
      [XmlElement("removeKey")]
      public object RemoveKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDrsConfigInfo : DynamicData
   {
      /// <summary>
      /// default(DrsBehavior) is manual, so the nullable keeps an unset behavior from being sent as
      /// manual.
      /// </summary>
      [XmlElement("defaultVmBehavior")]
      public DrsBehavior? DefaultVmBehavior { get; set; }

      [XmlIgnore]
      public bool DefaultVmBehaviorSpecified { get { return DefaultVmBehavior.HasValue; } set { } }

      [XmlElement("option")]
      public OptionValue[] Option { get; set; }

      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDrsVmConfigInfo : DynamicData
   {
      [XmlElement("key")]
      public ManagedObjectReference Key { get; set; }

      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("behavior")]
      public DrsBehavior? Behavior { get; set; }

      [XmlIgnore]
      public bool BehaviorSpecified { get { return Behavior.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDrsVmConfigSpec : ArrayUpdateSpec
   {
      [XmlElement("info")]
      public ClusterDrsVmConfigInfo Info { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDpmConfigInfo : DynamicData
   {
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("option")]
      public OptionValue[] Option { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterRuleInfo : DynamicData
   {
      /// <summary>
      /// Every member of the rule base is an optional value or a string, so an empty
      /// ClusterRuleInfo writes no child elements at all; the subclasses below add the members that
      /// make up each rule kind.
      /// </summary>
      [XmlElement("key")]
      public int? Key { get; set; }

      [XmlIgnore]
      public bool KeySpecified { get { return Key.HasValue; } set { } }

      [XmlElement("status")]
      public ManagedEntityStatus? Status { get; set; }

      [XmlIgnore]
      public bool StatusSpecified { get { return Status.HasValue; } set { } }

      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("mandatory")]
      public bool? Mandatory { get; set; }

      [XmlIgnore]
      public bool MandatorySpecified { get { return Mandatory.HasValue; } set { } }

      [XmlElement("userCreated")]
      public bool? UserCreated { get; set; }

      [XmlIgnore]
      public bool UserCreatedSpecified { get { return UserCreated.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterAffinityRuleSpec : ClusterRuleInfo
   {
      /// <summary>
      /// ClusterAffinityRuleSpec and ClusterAntiAffinityRuleSpec each declare their own Vm with the
      /// same element name but share no common member, so code holding a ClusterRuleInfo must test
      /// for each type to reach the list.
      /// </summary>
      [XmlElement("vm")]
      public ManagedObjectReference[] Vm { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterAntiAffinityRuleSpec : ClusterRuleInfo
   {
      [XmlElement("vm")]
      public ManagedObjectReference[] Vm { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterVmHostRuleInfo : ClusterRuleInfo
   {
      /// <summary>
      /// Groups are named by plain strings; nothing in this type links them to a ClusterGroupInfo
      /// object.
      /// </summary>
      [XmlElement("vmGroupName")]
      public string VmGroupName { get; set; }

      [XmlElement("affineHostGroupName")]
      public string AffineHostGroupName { get; set; }

      [XmlElement("antiAffineHostGroupName")]
      public string AntiAffineHostGroupName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterRuleSpec : ArrayUpdateSpec
   {
      /// <summary>
      /// Info is typed by the rule base, so it can carry any of the rule subclasses above.
      /// </summary>
      [XmlElement("info")]
      public ClusterRuleInfo Info { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterGroupInfo : DynamicData
   {
      /// <summary>
      /// A plain string with no Specified companion; a null Name writes no element.
      /// </summary>
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("userCreated")]
      public bool? UserCreated { get; set; }

      [XmlIgnore]
      public bool UserCreatedSpecified { get { return UserCreated.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterHostGroup : ClusterGroupInfo
   {
      /// <summary>
      /// ClusterHostGroup and ClusterVmGroup each hold their own reference array, so a
      /// ClusterGroupInfo read from ClusterConfigInfoEx.Group must be tested against both to reach
      /// its members.
      /// </summary>
      [XmlElement("host")]
      public ManagedObjectReference[] Host { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterVmGroup : ClusterGroupInfo
   {
      [XmlElement("vm")]
      public ManagedObjectReference[] Vm { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterGroupSpec : ArrayUpdateSpec
   {
      /// <summary>
      /// Like ClusterRuleSpec, Info uses the base type so either group subclass fits.
      /// </summary>
      [XmlElement("info")]
      public ClusterGroupInfo Info { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterRecommendation : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// Time and Rating are non-nullable, so they are always written and hold DateTime.MinValue
      /// and 0 when the element is absent on read.
      /// </summary>
      [XmlElement("time")]
      public DateTime Time { get; set; }

      [XmlElement("rating")]
      public int Rating { get; set; }

      [XmlElement("reason")]
      public string Reason { get; set; }

      [XmlElement("reasonText")]
      public string ReasonText { get; set; }

      /// <summary>
      /// Typed by the ClusterAction base; the migration, placement, power and storage actions below
      /// derive from it and can stand in its items.
      /// </summary>
      [XmlElement("action")]
      public ClusterAction[] Action { get; set; }

      [XmlElement("target")]
      public ManagedObjectReference Target { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterAction : DynamicData
   {
      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("target")]
      public ManagedObjectReference Target { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterMigrationAction : ClusterAction
   {
      [XmlElement("drsMigration")]
      public ClusterDrsMigration DrsMigration { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDrsMigration : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("time")]
      public DateTime Time { get; set; }

      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      [XmlElement("source")]
      public ManagedObjectReference Source { get; set; }

      [XmlElement("destination")]
      public ManagedObjectReference Destination { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDrsRecommendation : DynamicData
   {
      /// <summary>
      /// Shares key, rating, reason and reasonText with ClusterRecommendation but derives from
      /// DynamicData, so it has no time, action or target and is not a ClusterRecommendation.
      /// </summary>
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("rating")]
      public int Rating { get; set; }

      [XmlElement("reason")]
      public string Reason { get; set; }

      [XmlElement("reasonText")]
      public string ReasonText { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterInitialPlacementAction : ClusterAction
   {
      [XmlElement("targetHost")]
      public ManagedObjectReference TargetHost { get; set; }

      [XmlElement("pool")]
      public ManagedObjectReference Pool { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterHostPowerAction : ClusterAction
   {
      /// <summary>
      /// Non-nullable, so it is always written; left unset it sends powerOn, the value 0 of
      /// HostPowerOperationType.
      /// </summary>
      [XmlElement("operationType")]
      public HostPowerOperationType OperationType { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PlacementAction : ClusterAction
   {
      /// <summary>
      /// PlacementAction, StorageMigrationAction and StoragePlacementAction each declare their own
      /// vm and relocateSpec; none derives from another, so a handler must test each type.
      /// </summary>
      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      [XmlElement("targetHost")]
      public ManagedObjectReference TargetHost { get; set; }

      [XmlElement("relocateSpec")]
      public VirtualMachineRelocateSpec RelocateSpec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageMigrationAction : ClusterAction
   {
      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      [XmlElement("relocateSpec")]
      public VirtualMachineRelocateSpec RelocateSpec { get; set; }

      [XmlElement("source")]
      public ManagedObjectReference Source { get; set; }

      [XmlElement("destination")]
      public ManagedObjectReference Destination { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StoragePlacementAction : ClusterAction
   {
      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      [XmlElement("relocateSpec")]
      public VirtualMachineRelocateSpec RelocateSpec { get; set; }

      [XmlElement("destination")]
      public ManagedObjectReference Destination { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasAdvancedRuntimeInfo : DynamicData
   {
      /// <summary>
      /// Typed by the empty base ClusterDasHostInfo; ClusterDasAamHostInfo is the subclass that
      /// carries data.
      /// </summary>
      [XmlElement("dasHostInfo")]
      public ClusterDasHostInfo DasHostInfo { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasHostInfo : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasAamHostInfo : ClusterDasHostInfo
   {
      [XmlElement("primaryHosts")]
      public string[] PrimaryHosts { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasFailoverLevelAdvancedRuntimeInfo : ClusterDasAdvancedRuntimeInfo
   {
      [XmlElement("slotInfo")]
      public ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo SlotInfo { get; set; }

      /// <summary>
      /// Slot counts are non-nullable ints, each reading as 0 when its element is missing; no
      /// member here computes one count from the others.
      /// </summary>
      [XmlElement("totalSlots")]
      public int TotalSlots { get; set; }

      [XmlElement("usedSlots")]
      public int UsedSlots { get; set; }

      [XmlElement("unreservedSlots")]
      public int UnreservedSlots { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDasFailoverLevelAdvancedRuntimeInfoSlotInfo : DynamicData
   {
      [XmlElement("numVcpus")]
      public int NumVcpus { get; set; }

      [XmlElement("cpuMHz")]
      public int CpuMHz { get; set; }

      [XmlElement("memoryMB")]
      public int MemoryMB { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PlacementSpec : DynamicData
   {
      /// <summary>
      /// Without the nullable, the default VirtualMachineMovePriority value would always be
      /// written; left null, no priority element is sent.
      /// </summary>
      [XmlElement("priority")]
      public VirtualMachineMovePriority? Priority { get; set; }

      [XmlIgnore]
      public bool PrioritySpecified { get { return Priority.HasValue; } set { } }

      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      [XmlElement("configSpec")]
      public VirtualMachineConfigSpec ConfigSpec { get; set; }

      [XmlElement("relocateSpec")]
      public VirtualMachineRelocateSpec RelocateSpec { get; set; }

      [XmlElement("hosts")]
      public ManagedObjectReference[] Hosts { get; set; }

      [XmlElement("datastores")]
      public ManagedObjectReference[] Datastores { get; set; }

      [XmlElement("storagePods")]
      public ManagedObjectReference[] StoragePods { get; set; }

      [XmlElement("rules")]
      public ClusterRuleInfo[] Rules { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>
      /// A plain string, not PlacementSpecPlacementType; to send an enum member, pass its name, for
      /// example PlacementSpecPlacementType.clone.ToString() gives "clone". Any other text is sent
      /// unchecked.
      /// </summary>
      [XmlElement("placementType")]
      public string PlacementType { get; set; }

      [XmlElement("cloneSpec")]
      public VirtualMachineCloneSpec CloneSpec { get; set; }

      [XmlElement("cloneName")]
      public string CloneName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PlacementResult : DynamicData
   {
      [XmlElement("recommendations")]
      public ClusterRecommendation[] Recommendations { get; set; }

      /// <summary>
      /// Both this and Recommendations are reference types that may be null, so a caller must check
      /// each.
      /// </summary>
      [XmlElement("drsFault")]
      public ClusterDrsFaults DrsFault { get; set; }
   }

   /// <summary>
   /// XmlSerializer writes and reads enum members by name, so each name here is the exact wire
   /// text; renaming one changes what is sent, and text outside the members makes reading fail.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum DasVmPriority
   {
      disabled,
      low,
      medium,
      high,
   }

   /// <summary>
   /// Member order sets the numeric values, so inserting a member before add would change which
   /// operation an unset ArrayUpdateSpec sends.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum ArrayUpdateOperation
   {
      add,
      remove,
      edit,
   }

   /// <summary>
   /// Mixed-case names such as partiallyAutomated are written exactly as spelled.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum DrsBehavior
   {
      manual,
      partiallyAutomated,
      fullyAutomated,
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HostPowerOperationType
   {
      powerOn,
      powerOff,
   }

   /// <summary>
   /// A value reads only if it matches one of these ten names exactly, case included.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum ClusterDasFdmAvailabilityState
   {
      uninitialized,
      election,
      master,
      connectedToMaster,
      networkPartitionedFromMaster,
      networkIsolated,
      hostDown,
      initializationError,
      uninitializationError,
      fdmUnreachable,
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum PlacementSpecPlacementType
   {
      create,
      reconfigure,
      relocate,
      clone,
   }
}
