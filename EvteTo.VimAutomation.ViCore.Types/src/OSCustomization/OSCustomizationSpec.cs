using System;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization
{
   /// <summary>
   ///  Represents a Specification for VMs that will will have the OS installed
   ///  automatically as part of the customization process.
   /// </summary>
   public interface OSCustomizationSpec :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObject,
      ExtensionData
   {
      /// <summary>
      /// Gets the Identifier of the VIServer, this OSCustomizationSpec belongs to.
      /// </summary>
      string ServerId { get; }

      /// <summary>
      /// Gets the VIServer, this customization spec is created on.
      /// </summary>
      VIServer Server { get; }
   
      /// <summary>
      /// Local Admin Password.
      /// </summary> 
      string AdminPassword { get; set; }

      /// <summary>
      /// System runs once password being set, this property provides information about invokation number.
      /// </summary>
      int? AutoLogonCount { get; }

      /// <summary>
      /// If this flag is set, the new client SID specifies a new SID
      /// for the new guest OS.
      /// It is not supported by Linux customization
      /// </summary>
      bool? ChangeSid { get; }

      /// <summary>
      /// If true, any locally-cached user profiles are deleted as part of guest OS customization.
      /// </summary>
      bool? DeleteAccounts { get; }

      /// <summary>
      /// Description of the specification (optional)
      /// </summary>
      string Description { get; }

      /// <summary>
      /// List of name servers used by the virtual machine. 
      /// </summary>
      string[] DnsServer { get; }

      /// <summary>
      /// This collection of strings defines the DNS domain search path.
      /// </summary>
      string[] DnsSuffix { get; }

      /// <summary>
      /// Desired virtual machine domain name.
      /// </summary>
      string Domain { get; }

      /// <summary>
      /// Domain administrator password.
      /// </summary>
      [Obsolete("Use DomainPassword instead.")]
      string DomainAdminPassword { get; set; }

      /// <summary>
      /// Domain administrator username.
      /// Used only if domain field is not null and domain is used instead of workgroup.
      /// </summary>
      [Obsolete("Use DomainUsername instead.")]
      string DomainAdminUsername { get; }

      /// <summary>
      /// Domain password.
      /// </summary>
      string DomainPassword { get; set; }

      /// <summary>
      /// Domain username.
      /// Used only if domain field is not null and domain is used instead of workgroup.
      /// </summary>
      string DomainUsername { get; }

      /// <summary>
      /// Windows registration name.
      /// </summary>
      string FullName { get; }

      /// <summary>
      /// Programs that will be executed once such programs are supported by guest operating system.
      /// </summary>
      string[] GuiRunOnce { get; }

      /// <summary>
      /// Last update time of this specification.
      /// </summary>
      DateTime? LastUpdate { get; }

      /// <summary>
      /// Character string appending to virtual machine name in order to create computer name.
      /// </summary>
      string NamingPrefix { get; }

      /// <summary>
      /// Naming scheme used to assign computer name.
      /// </summary>
      NamingScheme? NamingScheme { get; }

      /// <summary>
      /// Organization name.
      /// </summary>
      string OrgName { get; }

      /// <summary>
      /// Operating system type.
      /// When specification does not map to specific guest operating system this value is <c>null</c>.
      /// </summary>
      OSType? OSType { get; }

      /// <summary>
      /// Windows registration product key.
      /// </summary>
      string ProductKey { get; }

      /// <summary>
      /// Time zone.
      /// </summary>
      string TimeZone { get; }

      /// <summary>
      /// Workgroup name used by the virtual machine. Only applies to Windows customization.
      /// Used only if domain field is null. 
      /// </summary>
      string Workgroup { get; }

      /// <summary>
      /// License mode to be used.
      /// </summary>
      LicenseMode? LicenseMode { get; }

      /// <summary>
      /// Number of concurrent connections.
      /// This option applies only when LicenseMode is set to PerServer.
      /// </summary>
      int? LicenseMaxConnections { get; }

      /// <summary>
      /// Specifies how OS Customization specification is persisted.
      /// </summary>
      OSCustomizationSpecType Type { get; }

      /// <summary>
      /// If your customization specification stores domain passwords, AdminPassword or WorkgroupPassword,
      /// they will be encrypted by the server using this key, otherwise the passwords are stored as plain text. 
      /// The EncryptionKey is a byte array that acts as a seed and can be any length. 
      /// Having a seed value ensures that the server does not create a specification in an encryption state.
      /// </summary>
      sbyte[] EncryptionKey { get; }

   }
}
