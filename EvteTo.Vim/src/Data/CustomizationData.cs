// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationSpec : DynamicData
   {
      /// <summary>
      /// Typed as the empty CustomizationOptions base. The variant is chosen by assigning a derived
      /// instance, such as CustomizationWinOptions or CustomizationLinuxOptions, and a null value
      /// leaves the element out.
      /// </summary>
      [XmlElement("options")]
      public CustomizationOptions Options { get; set; }

      /// <summary>
      /// Same pattern as Options: assign CustomizationSysprep, CustomizationSysprepText or
      /// CustomizationLinuxPrep to pick the identity form, since the base class has no members of
      /// its own.
      /// </summary>
      [XmlElement("identity")]
      public CustomizationIdentitySettings Identity { get; set; }

      [XmlElement("globalIPSettings")]
      public CustomizationGlobalIPSettings GlobalIPSettings { get; set; }

      /// <summary>
      /// XmlElement on an array writes each mapping as its own nicSettingMap element with no
      /// wrapping list element. A null array writes none, and reading collects the repeated
      /// elements back into the array in document order.
      /// </summary>
      [XmlElement("nicSettingMap")]
      public CustomizationAdapterMapping[] NicSettingMap { get; set; }

      /// <summary>
      /// Declared as sbyte[] rather than byte[], so XmlSerializer does not apply its base64
      /// handling and writes one encryptionKey element per value, each in the range -128 to 127.
      /// </summary>
      [XmlElement("encryptionKey")]
      public sbyte[] EncryptionKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationOptions : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationWinOptions : CustomizationOptions
   {
      /// <summary>
      /// Non-nullable with no Specified partner, so changeSID is always written, and a new instance
      /// sends false rather than leaving it out; DeleteAccounts behaves the same.
      /// </summary>
      [XmlElement("changeSID")]
      public bool ChangeSID { get; set; }

      [XmlElement("deleteAccounts")]
      public bool DeleteAccounts { get; set; }

      /// <summary>
      /// Nullable so the reboot element can be omitted. When set, the enum member name is written
      /// as the element text, for example noreboot.
      /// </summary>
      [XmlElement("reboot")]
      public CustomizationSysprepRebootOption? Reboot { get; set; }

      /// <summary>
      /// XmlSerializer reads a public bool named after a member plus Specified to decide whether to
      /// write that member, and here it mirrors Reboot.HasValue. The setter is empty, so the true
      /// the deserializer assigns after reading the element is discarded, and setting this flag by
      /// hand does nothing. Assign Reboot to control output.
      /// </summary>
      [XmlIgnore]
      public bool RebootSpecified { get { return Reboot.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationLinuxOptions : CustomizationOptions
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationIdentitySettings : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationSysprep : CustomizationIdentitySettings
   {
      [XmlElement("guiUnattended")]
      public CustomizationGuiUnattended GuiUnattended { get; set; }

      [XmlElement("userData")]
      public CustomizationUserData UserData { get; set; }

      [XmlElement("guiRunOnce")]
      public CustomizationGuiRunOnce GuiRunOnce { get; set; }

      [XmlElement("identification")]
      public CustomizationIdentification Identification { get; set; }

      [XmlElement("licenseFilePrintData")]
      public CustomizationLicenseFilePrintData LicenseFilePrintData { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationSysprepText : CustomizationIdentitySettings
   {
      /// <summary>
      /// Carries the whole identity as one string in value, in place of the structured members of
      /// CustomizationSysprep.
      /// </summary>
      [XmlElement("value")]
      public string Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationLinuxPrep : CustomizationIdentitySettings
   {
      /// <summary>
      /// Uses the same CustomizationName hierarchy as CustomizationUserData.ComputerName, so any
      /// name variant fits here.
      /// </summary>
      [XmlElement("hostName")]
      public CustomizationName HostName { get; set; }

      [XmlElement("domain")]
      public string Domain { get; set; }

      /// <summary>
      /// A free string here, whereas CustomizationGuiUnattended.TimeZone is an int.
      /// </summary>
      [XmlElement("timeZone")]
      public string TimeZone { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationGuiUnattended : DynamicData
   {
      [XmlElement("password")]
      public CustomizationPassword Password { get; set; }

      /// <summary>
      /// Non-nullable int, so timeZone is always written, and an unset instance sends 0;
      /// AutoLogonCount below works the same and is written regardless of AutoLogon.
      /// </summary>
      [XmlElement("timeZone")]
      public int TimeZone { get; set; }

      [XmlElement("autoLogon")]
      public bool AutoLogon { get; set; }

      [XmlElement("autoLogonCount")]
      public int AutoLogonCount { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationUserData : DynamicData
   {
      [XmlElement("fullName")]
      public string FullName { get; set; }

      [XmlElement("orgName")]
      public string OrgName { get; set; }

      [XmlElement("computerName")]
      public CustomizationName ComputerName { get; set; }

      [XmlElement("productId")]
      public string ProductId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationGuiRunOnce : DynamicData
   {
      /// <summary>
      /// Each command becomes its own commandList element, and array order is element order.
      /// </summary>
      [XmlElement("commandList")]
      public string[] CommandList { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationIdentification : DynamicData
   {
      [XmlElement("joinWorkgroup")]
      public string JoinWorkgroup { get; set; }

      [XmlElement("joinDomain")]
      public string JoinDomain { get; set; }

      [XmlElement("domainAdmin")]
      public string DomainAdmin { get; set; }

      [XmlElement("domainAdminPassword")]
      public CustomizationPassword DomainAdminPassword { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationLicenseFilePrintData : DynamicData
   {
      /// <summary>
      /// Non-nullable enum, so autoMode is always written. An unset instance holds value 0, which
      /// is perServer, the first member of CustomizationLicenseDataMode.
      /// </summary>
      [XmlElement("autoMode")]
      public CustomizationLicenseDataMode AutoMode { get; set; }

      [XmlElement("autoUsers")]
      public int? AutoUsers { get; set; }

      /// <summary>
      /// Same Specified pattern as RebootSpecified: autoUsers is written only when AutoUsers has a
      /// value, and assignments to this flag are ignored.
      /// </summary>
      [XmlIgnore]
      public bool AutoUsersSpecified { get { return AutoUsers.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationPassword : DynamicData
   {
      [XmlElement("value")]
      public string Value { get; set; }

      /// <summary>
      /// Always written, so a new instance sends false next to Value.
      /// </summary>
      [XmlElement("plainText")]
      public bool PlainText { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationName : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationFixedName : CustomizationName
   {
      /// <summary>
      /// Each CustomizationName subclass is one naming variant. This one adds name, while
      /// CustomizationVirtualMachineName and CustomizationUnknownName add no members.
      /// </summary>
      [XmlElement("name")]
      public string Name { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationPrefixName : CustomizationName
   {
      [XmlElement("base")]
      public string Base { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationVirtualMachineName : CustomizationName
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationUnknownName : CustomizationName
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationCustomName : CustomizationName
   {
      [XmlElement("argument")]
      public string Argument { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationGlobalIPSettings : DynamicData
   {
      /// <summary>
      /// Spec-wide lists, each item as its own repeated element; per-adapter DNS servers are held
      /// in CustomizationIPSettings.DnsServerList.
      /// </summary>
      [XmlElement("dnsSuffixList")]
      public string[] DnsSuffixList { get; set; }

      [XmlElement("dnsServerList")]
      public string[] DnsServerList { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationAdapterMapping : DynamicData
   {
      [XmlElement("macAddress")]
      public string MacAddress { get; set; }

      /// <summary>
      /// Pairs one adapter's settings with the macAddress string beside it, one pairing per
      /// NicSettingMap entry.
      /// </summary>
      [XmlElement("adapter")]
      public CustomizationIPSettings Adapter { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationIPSettings : DynamicData
   {
      /// <summary>
      /// Typed as the CustomizationIpGenerator base. Assign CustomizationDhcpIpGenerator,
      /// CustomizationFixedIp or another subclass to choose the variant.
      /// </summary>
      [XmlElement("ip")]
      public CustomizationIpGenerator Ip { get; set; }

      [XmlElement("subnetMask")]
      public string SubnetMask { get; set; }

      /// <summary>
      /// An array, so several gateway elements may be written, whereas SubnetMask is a single
      /// string.
      /// </summary>
      [XmlElement("gateway")]
      public string[] Gateway { get; set; }

      [XmlElement("dnsServerList")]
      public string[] DnsServerList { get; set; }

      [XmlElement("primaryWINS")]
      public string PrimaryWINS { get; set; }

      [XmlElement("secondaryWINS")]
      public string SecondaryWINS { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationIpGenerator : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationDhcpIpGenerator : CustomizationIpGenerator
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationFixedIp : CustomizationIpGenerator
   {
      [XmlElement("ipAddress")]
      public string IpAddress { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationUnknownIpGenerator : CustomizationIpGenerator
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationCustomIpGenerator : CustomizationIpGenerator
   {
      [XmlElement("argument")]
      public string Argument { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationSpecInfo : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// Nullable, and LastUpdateTimeSpecified below mirrors HasValue, so a null time leaves the
      /// element out.
      /// </summary>
      [XmlElement("lastUpdateTime")]
      public DateTime? LastUpdateTime { get; set; }

      [XmlIgnore]
      public bool LastUpdateTimeSpecified { get { return LastUpdateTime.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class CustomizationSpecItem : DynamicData
   {
      /// <summary>
      /// Bundles the descriptive CustomizationSpecInfo with the CustomizationSpec it describes.
      /// </summary>
      [XmlElement("info")]
      public CustomizationSpecInfo Info { get; set; }

      [XmlElement("spec")]
      public CustomizationSpec Spec { get; set; }
   }

   /// <summary>
   /// Member names are written as-is as element text, so renaming one, even only its case, changes
   /// what is sent and what can be read back.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum CustomizationSysprepRebootOption
   {
      reboot,
      noreboot,
      shutdown,
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum CustomizationLicenseDataMode
   {
      perServer,
      perSeat,
   }
}
