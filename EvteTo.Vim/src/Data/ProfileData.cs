// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ProfileConfigInfo : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("annotation")]
      public string Annotation { get; set; }

      /// <summary>
      /// Enabled is a plain bool here, so it is always written. In ProfileCreateSpec it is nullable
      /// and can be omitted.
      /// </summary>
      [XmlElement("enabled")]
      public bool Enabled { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostProfileConfigInfo : ProfileConfigInfo
   {
      [XmlElement("description")]
      public ProfileDescription Description { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ProfileDescription : DynamicData
   {
      /// <summary>
      /// Each section becomes its own section element, with no wrapper.
      /// </summary>
      [XmlElement("section")]
      public ProfileDescriptionSection[] Section { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ProfileDescriptionSection : DynamicData
   {
      [XmlElement("description")]
      public ExtendedElementDescription Description { get; set; }

      [XmlElement("message")]
      public LocalizableMessage[] Message { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ExtendedElementDescription : ElementDescription
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ProfileCreateSpec : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("annotation")]
      public string Annotation { get; set; }

      /// <summary>
      /// A null Enabled writes no element, so a spec can leave it unstated instead of sending
      /// false.
      /// </summary>
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ProfileSerializedCreateSpec : ProfileCreateSpec
   {
      /// <summary>
      /// This class adds ProfileConfigString after the inherited Name, Annotation and Enabled
      /// elements.
      /// </summary>
      [XmlElement("profileConfigString")]
      public string ProfileConfigString { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostProfileSerializedHostProfileSpec : ProfileSerializedCreateSpec
   {
      [XmlElement("validatorHost")]
      public ManagedObjectReference ValidatorHost { get; set; }

      [XmlElement("validating")]
      public bool? Validating { get; set; }

      /// <summary>
      /// A null Validating omits the element, and the empty setter drops the serializer's
      /// assignment.
      /// </summary>
      [XmlIgnore]
      public bool ValidatingSpecified { get { return Validating.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostProfileConfigSpec : ProfileCreateSpec
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostProfileCompleteConfigSpec : HostProfileConfigSpec
   {
      /// <summary>
      /// HostProfileCompleteConfigSpec declares its own ValidatorHost and Validating because it
      /// sits on a different branch from HostProfileSerializedHostProfileSpec. A change to one pair
      /// does not reach the other.
      /// </summary>
      [XmlElement("validatorHost")]
      public ManagedObjectReference ValidatorHost { get; set; }

      [XmlElement("validating")]
      public bool? Validating { get; set; }

      [XmlIgnore]
      public bool ValidatingSpecified { get { return Validating.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostProfileHostBasedConfigSpec : HostProfileConfigSpec
   {
      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("useHostProfileEngine")]
      public bool? UseHostProfileEngine { get; set; }

      /// <summary>
      /// A null UseHostProfileEngine omits the element rather than sending false.
      /// </summary>
      [XmlIgnore]
      public bool UseHostProfileEngineSpecified { get { return UseHostProfileEngine.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ProfileDeferredPolicyOptionParameter : DynamicData
   {
      [XmlElement("inputPath")]
      public ProfilePropertyPath InputPath { get; set; }

      /// <summary>
      /// Each KeyAnyValue becomes its own parameter element.
      /// </summary>
      [XmlElement("parameter")]
      public KeyAnyValue[] Parameter { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ProfilePropertyPath : DynamicData
   {
      [XmlElement("profilePath")]
      public string ProfilePath { get; set; }

      [XmlElement("policyId")]
      public string PolicyId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ProfileExecuteResult : DynamicData
   {
      /// <summary>
      /// Status is a string. The ProfileExecuteResultStatus names give the matching text through
      /// ToString(); for example, needInput gives "needInput".
      /// </summary>
      [XmlElement("status")]
      public string Status { get; set; }

      /// <summary>
      /// HostConfigSpec declares no members in this file.
      /// </summary>
      [XmlElement("configSpec")]
      public HostConfigSpec ConfigSpec { get; set; }

      [XmlElement("requireInput")]
      public ProfileDeferredPolicyOptionParameter[] RequireInput { get; set; }

      /// <summary>
      /// Error holds ProfileExecuteError items, each pairing a property path with a message, rather
      /// than faults.
      /// </summary>
      [XmlElement("error")]
      public ProfileExecuteError[] Error { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ProfileExecuteError : DynamicData
   {
      [XmlElement("path")]
      public ProfilePropertyPath Path { get; set; }

      [XmlElement("message")]
      public LocalizableMessage Message { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostConfigSpec : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ComplianceResult : DynamicData
   {
      [XmlElement("profile")]
      public ManagedObjectReference Profile { get; set; }

      /// <summary>
      /// ComplianceStatus is a free string, and no enum in this file constrains it.
      /// </summary>
      [XmlElement("complianceStatus")]
      public string ComplianceStatus { get; set; }

      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }

      [XmlElement("checkTime")]
      public DateTime? CheckTime { get; set; }

      /// <summary>
      /// A null CheckTime omits the element, following the same Specified pattern.
      /// </summary>
      [XmlIgnore]
      public bool CheckTimeSpecified { get { return CheckTime.HasValue; } set { } }

      [XmlElement("failure")]
      public ComplianceFailure[] Failure { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ComplianceFailure : DynamicData
   {
      [XmlElement("message")]
      public LocalizableMessage Message { get; set; }

      [XmlElement("expressionName")]
      public string ExpressionName { get; set; }
   }

   /// <summary>
   /// These three names are serialized exactly as written. No property in this file has this type,
   /// so Status strings are not checked against it.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum ProfileExecuteResultStatus
   {
      success,
      needInput,
      error,
   }
}
