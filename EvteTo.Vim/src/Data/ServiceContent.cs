/*
 * Declares XmlSerializer shapes in the VimNamespace.Vim25 namespace for ServiceContent, AboutInfo
 * and UserSession. ServiceContent is partial, and the members declared in its other part are
 * serialized together with these as one type. Its elements are ManagedObjectReference values plus
 * one nested AboutInfo. Every property is a plain get/set pair, so nothing is validated on read or
 * write. A reference element absent from the XML leaves its property null, and an absent
 * value-type element leaves that type's default.
 */
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// What RetrieveServiceContent returns: the server's description and the references of its
   /// singleton managers.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ServiceContent : DynamicData
   {
      /// <summary>
      /// Each ManagedObjectReference property maps one child element by its exact, case-sensitive
      /// name. Under XmlSerializer's defaults a null reference is left out when writing, and a
      /// missing element reads back as null, so callers must check before use.
      /// </summary>
      [XmlElement("rootFolder")]
      public ManagedObjectReference RootFolder { get; set; }

      [XmlElement("propertyCollector")]
      public ManagedObjectReference PropertyCollector { get; set; }

      /// <summary>
      /// This is the only nested data object here rather than a reference. Its fields stay raw
      /// strings, so comparing versions means parsing Version or ApiVersion yourself.
      /// </summary>
      [XmlElement("about")]
      public AboutInfo About { get; set; }

      [XmlElement("setting")]
      public ManagedObjectReference Setting { get; set; }

      [XmlElement("userDirectory")]
      public ManagedObjectReference UserDirectory { get; set; }

      [XmlElement("sessionManager")]
      public ManagedObjectReference SessionManager { get; set; }

      [XmlElement("authorizationManager")]
      public ManagedObjectReference AuthorizationManager { get; set; }

      [XmlElement("perfManager")]
      public ManagedObjectReference PerfManager { get; set; }

      [XmlElement("eventManager")]
      public ManagedObjectReference EventManager { get; set; }

      [XmlElement("taskManager")]
      public ManagedObjectReference TaskManager { get; set; }

      [XmlElement("extensionManager")]
      public ManagedObjectReference ExtensionManager { get; set; }

      [XmlElement("customizationSpecManager")]
      public ManagedObjectReference CustomizationSpecManager { get; set; }

      [XmlElement("customFieldsManager")]
      public ManagedObjectReference CustomFieldsManager { get; set; }

      [XmlElement("accountManager")]
      public ManagedObjectReference AccountManager { get; set; }

      [XmlElement("diagnosticManager")]
      public ManagedObjectReference DiagnosticManager { get; set; }

      [XmlElement("licenseManager")]
      public ManagedObjectReference LicenseManager { get; set; }

      [XmlElement("searchIndex")]
      public ManagedObjectReference SearchIndex { get; set; }

      [XmlElement("fileManager")]
      public ManagedObjectReference FileManager { get; set; }

      [XmlElement("virtualDiskManager")]
      public ManagedObjectReference VirtualDiskManager { get; set; }

      [XmlElement("ovfManager")]
      public ManagedObjectReference OvfManager { get; set; }

      [XmlElement("dvSwitchManager")]
      public ManagedObjectReference DvSwitchManager { get; set; }

      [XmlElement("hostProfileManager")]
      public ManagedObjectReference HostProfileManager { get; set; }

      [XmlElement("complianceManager")]
      public ManagedObjectReference ComplianceManager { get; set; }

      [XmlElement("storageResourceManager")]
      public ManagedObjectReference StorageResourceManager { get; set; }

      [XmlElement("guestOperationsManager")]
      public ManagedObjectReference GuestOperationsManager { get; set; }

      [XmlElement("vStorageObjectManager")]
      public ManagedObjectReference VStorageObjectManager { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class AboutInfo : DynamicData
   {
      /// <summary>
      /// This is kept as text. Compared as strings, 7.0.3 sorts after 7.0.10 because the character
      /// 3 is greater than 1, so compare parsed numeric parts instead.
      /// </summary>
      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("build")]
      public string Build { get; set; }

      [XmlElement("osType")]
      public string OsType { get; set; }

      [XmlElement("productLineId")]
      public string ProductLineId { get; set; }

      /// <summary>
      /// "VirtualCenter" for a vCenter server, "HostAgent" for a host.
      /// </summary>
      [XmlElement("apiType")]
      public string ApiType { get; set; }

      [XmlElement("apiVersion")]
      public string ApiVersion { get; set; }

      [XmlElement("instanceUuid")]
      public string InstanceUuid { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class UserSession : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("userName")]
      public string UserName { get; set; }

      [XmlElement("fullName")]
      public string FullName { get; set; }

      /// <summary>
      /// LoginTime is non-nullable, so a missing loginTime element leaves DateTime.MinValue rather
      /// than signalling absence. LastActiveTime behaves the same way.
      /// </summary>
      [XmlElement("loginTime")]
      public DateTime LoginTime { get; set; }

      [XmlElement("lastActiveTime")]
      public DateTime LastActiveTime { get; set; }

      [XmlElement("locale")]
      public string Locale { get; set; }

      [XmlElement("messageLocale")]
      public string MessageLocale { get; set; }
   }
}
