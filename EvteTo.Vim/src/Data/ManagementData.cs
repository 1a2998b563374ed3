// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AuthorizationPrivilege : DynamicData
   {
      /// <summary>
      /// Each property maps to the child element named in its attribute, and XmlSerializer writes
      /// them in declaration order. A null string property such as this one is left out of the
      /// output instead of being written as an empty element.
      /// </summary>
      [XmlElement("privId")]
      public string PrivId { get; set; }

      /// <summary>
      /// A plain bool is always written, so false appears as an explicit element. When the element
      /// is absent on read, the value stays false, so a missing element and a false one cannot be
      /// told apart.
      /// </summary>
      [XmlElement("onParent")]
      public bool OnParent { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("privGroupName")]
      public string PrivGroupName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AuthorizationRole : DynamicData
   {
      /// <summary>
      /// A missing roleId element reads back as 0, the int default, just as an explicit 0 would.
      /// </summary>
      [XmlElement("roleId")]
      public int RoleId { get; set; }

      [XmlElement("system")]
      public bool System { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("info")]
      public Description Info { get; set; }

      /// <summary>
      /// XmlElement on an array with no XmlArray attribute flattens it. Each string becomes its own
      /// sibling privilege element with no wrapper, and a null array writes nothing.
      /// </summary>
      [XmlElement("privilege")]
      public string[] Privilege { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AuthorizationDescription : DynamicData
   {
      /// <summary>
      /// Both description arrays are flattened the same way, so the repeated privilege and
      /// privilegeGroup elements sit side by side under the parent.
      /// </summary>
      [XmlElement("privilege")]
      public ElementDescription[] Privilege { get; set; }

      [XmlElement("privilegeGroup")]
      public ElementDescription[] PrivilegeGroup { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class Permission : DynamicData
   {
      /// <summary>
      /// Entity nests a full ManagedObjectReference element, while Group and Propagate below are
      /// always emitted because they are non-nullable bools.
      /// </summary>
      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }

      [XmlElement("principal")]
      public string Principal { get; set; }

      [XmlElement("group")]
      public bool Group { get; set; }

      [XmlElement("roleId")]
      public int RoleId { get; set; }

      [XmlElement("propagate")]
      public bool Propagate { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PrivilegePolicyDef : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomFieldDef : DynamicData
   {
      [XmlElement("key")]
      public int Key { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("managedObjectType")]
      public string ManagedObjectType { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomFieldValue : DynamicData
   {
      /// <summary>
      /// Key lives on the base type, so a CustomFieldStringValue writes key before value, because
      /// XmlSerializer emits base members ahead of derived ones.
      /// </summary>
      [XmlElement("key")]
      public int Key { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomFieldStringValue : CustomFieldValue
   {
      [XmlElement("value")]
      public string Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DiagnosticManagerLogDescriptor : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("fileName")]
      public string FileName { get; set; }

      [XmlElement("creator")]
      public string Creator { get; set; }

      [XmlElement("format")]
      public string Format { get; set; }

      [XmlElement("mimeType")]
      public string MimeType { get; set; }

      [XmlElement("info")]
      public Description Info { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DiagnosticManagerLogHeader : DynamicData
   {
      /// <summary>
      /// LineStart and LineEnd are plain ints written even when 0, while LineText expands to one
      /// lineText element per array entry.
      /// </summary>
      [XmlElement("lineStart")]
      public int LineStart { get; set; }

      [XmlElement("lineEnd")]
      public int LineEnd { get; set; }

      [XmlElement("lineText")]
      public string[] LineText { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DiagnosticManagerBundleInfo : DynamicData
   {
      [XmlElement("system")]
      public ManagedObjectReference System { get; set; }

      [XmlElement("url")]
      public string Url { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class Extension : DynamicData
   {
      [XmlElement("description")]
      public Description Description { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("company")]
      public string Company { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("subjectName")]
      public string SubjectName { get; set; }

      /// <summary>
      /// Server and Client are flattened arrays, giving one server element per ExtensionServerInfo
      /// and one client element per ExtensionClientInfo.
      /// </summary>
      [XmlElement("server")]
      public ExtensionServerInfo[] Server { get; set; }

      [XmlElement("client")]
      public ExtensionClientInfo[] Client { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ExtensionServerInfo : DynamicData
   {
      [XmlElement("url")]
      public string Url { get; set; }

      [XmlElement("description")]
      public Description Description { get; set; }

      [XmlElement("company")]
      public string Company { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// AdminEmail repeats as separate adminEmail elements, one per string.
      /// </summary>
      [XmlElement("adminEmail")]
      public string[] AdminEmail { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ExtensionClientInfo : DynamicData
   {
      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("description")]
      public Description Description { get; set; }

      [XmlElement("company")]
      public string Company { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("url")]
      public string Url { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class LicenseManagerLicenseInfo : DynamicData
   {
      [XmlElement("licenseKey")]
      public string LicenseKey { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("total")]
      public int Total { get; set; }

      /// <summary>
      /// Used is nullable so that "no value" can be kept apart from 0. Its emission is governed by
      /// UsedSpecified below.
      /// </summary>
      [XmlElement("used")]
      public int? Used { get; set; }

      /// <summary>
      /// XmlSerializer checks this Specified member before writing Used, so Used = null omits the
      /// used element, while Used = 0 writes it as 0. On read the serializer sets Specified to
      /// true, but the empty setter discards that; the getter stays derived from Used, which the
      /// deserializer has already filled in. XmlIgnore keeps the flag itself out of the XML.
      /// </summary>
      [XmlIgnore]
      public bool UsedSpecified { get { return Used.HasValue; } set { } }

      [XmlElement("properties")]
      public KeyAnyValue[] Properties { get; set; }

      [XmlElement("labels")]
      public KeyValue[] Labels { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class LicenseAssignmentManagerLicenseAssignment : DynamicData
   {
      [XmlElement("entityId")]
      public string EntityId { get; set; }

      [XmlElement("scope")]
      public string Scope { get; set; }

      /// <summary>
      /// The nested license follows its own rules, so its used element is omitted inside
      /// assignedLicense whenever Used is null.
      /// </summary>
      [XmlElement("assignedLicense")]
      public LicenseManagerLicenseInfo AssignedLicense { get; set; }

      [XmlElement("properties")]
      public KeyAnyValue[] Properties { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class UserSearchResult : DynamicData
   {
      [XmlElement("principal")]
      public string Principal { get; set; }

      [XmlElement("fullName")]
      public string FullName { get; set; }

      [XmlElement("group")]
      public bool Group { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PosixUserSearchResult : UserSearchResult
   {
      /// <summary>
      /// Id is a plain int and is always written. Because PosixUserSearchResult derives from
      /// UserSearchResult, principal, fullName and group precede id and shellAccess.
      /// </summary>
      [XmlElement("id")]
      public int Id { get; set; }

      /// <summary>
      /// ShellAccess follows the same nullable-plus-Specified pattern as
      /// LicenseManagerLicenseInfo.Used, so null omits the element and false writes it.
      /// </summary>
      [XmlElement("shellAccess")]
      public bool? ShellAccess { get; set; }

      [XmlIgnore]
      public bool ShellAccessSpecified { get { return ShellAccess.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class TaskDescription : DynamicData
   {
      [XmlElement("methodInfo")]
      public ElementDescription[] MethodInfo { get; set; }

      [XmlElement("state")]
      public ElementDescription[] State { get; set; }

      /// <summary>
      /// Reason holds TypeDescription entries, each of which carries the inherited Description
      /// content plus its own key.
      /// </summary>
      [XmlElement("reason")]
      public TypeDescription[] Reason { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class TypeDescription : Description
   {
      /// <summary>
      /// Description's members are serialized first, then key.
      /// </summary>
      [XmlElement("key")]
      public string Key { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class Tag : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AlarmInfo : AlarmSpec
   {
      /// <summary>
      /// AlarmInfo derives from AlarmSpec, so every AlarmSpec element from name through setting is
      /// written before key, alarm and entity.
      /// </summary>
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("alarm")]
      public ManagedObjectReference Alarm { get; set; }

      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AlarmSpec : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// Description here is a plain string, unlike the Description object used by the other types
      /// in this file.
      /// </summary>
      [XmlElement("description")]
      public string Description { get; set; }

      [XmlElement("enabled")]
      public bool Enabled { get; set; }

      [XmlElement("expression")]
      public AlarmExpression Expression { get; set; }

      [XmlElement("action")]
      public AlarmAction Action { get; set; }

      /// <summary>
      /// A null ActionFrequency leaves the actionFrequency element out entirely, while 0 writes it
      /// explicitly.
      /// </summary>
      [XmlElement("actionFrequency")]
      public int? ActionFrequency { get; set; }

      /// <summary>
      /// Like UsedSpecified, this flag is computed from HasValue, and assignments made by the
      /// deserializer are ignored.
      /// </summary>
      [XmlIgnore]
      public bool ActionFrequencySpecified { get { return ActionFrequency.HasValue; } set { } }

      /// <summary>
      /// Setting, Expression and Action are single nested elements that are omitted when null.
      /// </summary>
      [XmlElement("setting")]
      public AlarmSetting Setting { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AlarmExpression : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AlarmAction : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AlarmSetting : DynamicData
   {
   }
}
