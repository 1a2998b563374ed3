/*
 * Read-only guest OS customization specification. Holds the identity and server id, then domain,
 * workgroup, DNS and naming settings, licensing data and a spec type. Many value-typed settings
 * are nullable, so a spec can leave them unset; callers must check HasValue first.
 */
using System;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Interface representing a customization specification.
   /// </summary>
   public interface OSCustomizationSpec : VIObjectCore, NamedObject
   {
      string Id { get; }
      string ServerId { get; }
      /// <summary>
      /// AutoLogonCount, ChangeSid and DeleteAccounts are nullable, so each may be missing from a
      /// spec.
      /// </summary>
      int? AutoLogonCount { get; }
      bool? ChangeSid { get; }
      bool? DeleteAccounts { get; }
      string Description { get; }
      string[] DnsServer { get; }
      string[] DnsSuffix { get; }
      string Domain { get; }
      string DomainAdminUsername { get; }
      string DomainUsername { get; }
      string FullName { get; }
      string[] GuiRunOnce { get; }
      DateTime? LastUpdate { get; }
      /// <summary>
      /// Name is also inherited from NamedObject; this declaration hides that one for code typed as
      /// OSCustomizationSpec.
      /// </summary>
      string Name { get; }
      string NamingPrefix { get; }
      /// <summary>
      /// NamingScheme, OSType and LicenseMode are nullable enums, so null is a possible value
      /// alongside the enum members.
      /// </summary>
      NamingScheme? NamingScheme { get; }
      string OrgName { get; }
      OSType? OSType { get; }
      string ProductKey { get; }
      string TimeZone { get; }
      string Workgroup { get; }
      LicenseMode? LicenseMode { get; }
      int? LicenseMaxConnections { get; }
      /// <summary>
      /// Unlike the settings above, Type is not nullable and always holds an enum value.
      /// </summary>
      OSCustomizationSpecType Type { get; }
   }
}
