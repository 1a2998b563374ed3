using System;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for oSCustomizationSpec data object.
    /// </summary>
    public interface OSCustomizationSpecImpl :
        EvteTo.VimAutomation.Types.OSCustomizationSpec,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject
    {
        /// <summary>
        /// Value of the "Id" property of the native data object.
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Value of the "Type" property of the native data object.
        /// </summary>
        OSCustomizationSpecType Type { get; }
        /// <summary>
        /// Value of the "ServerId" property of the native data object.
        /// </summary>
        string ServerId { get; }
        /// <summary>
        /// Value of the "LastUpdate" property of the native data object.
        /// </summary>
        Nullable<DateTime> LastUpdate { get; }
        /// <summary>
        /// Value of the "DomainAdminUsername" property of the native data object.
        /// </summary>
        string DomainAdminUsername { get; }
        /// <summary>
        /// Value of the "DomainUsername" property of the native data object.
        /// </summary>
        string DomainUsername { get; }
        /// <summary>
        /// Value of the "Name" property of the native data object.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Value of the "Description" property of the native data object.
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Value of the "AutoLogonCount" property of the native data object.
        /// </summary>
        Nullable<int> AutoLogonCount { get; }
        /// <summary>
        /// Value of the "ChangeSid" property of the native data object.
        /// </summary>
        Nullable<bool> ChangeSid { get; }
        /// <summary>
        /// Value of the "DeleteAccounts" property of the native data object.
        /// </summary>
        Nullable<bool> DeleteAccounts { get; }
        /// <summary>
        /// Value of the "DnsServer" property of the native data object.
        /// </summary>
        string[] DnsServer { get; }
        /// <summary>
        /// Value of the "DnsSuffix" property of the native data object.
        /// </summary>
        string[] DnsSuffix { get; }
        /// <summary>
        /// Value of the "Domain" property of the native data object.
        /// </summary>
        string Domain { get; }
        /// <summary>
        /// Value of the "FullName" property of the native data object.
        /// </summary>
        string FullName { get; }
        /// <summary>
        /// Value of the "GuiRunOnce" property of the native data object.
        /// </summary>
        string[] GuiRunOnce { get; }
        /// <summary>
        /// Value of the "NamingPrefix" property of the native data object.
        /// </summary>
        string NamingPrefix { get; }
        /// <summary>
        /// Value of the "NamingScheme" property of the native data object.
        /// </summary>
        Nullable<NamingScheme> NamingScheme { get; }
        /// <summary>
        /// Value of the "OrgName" property of the native data object.
        /// </summary>
        string OrgName { get; }
        /// <summary>
        /// Value of the "OSType" property of the native data object.
        /// </summary>
        Nullable<OSType> OSType { get; }
        /// <summary>
        /// Value of the "ProductKey" property of the native data object.
        /// </summary>
        string ProductKey { get; }
        /// <summary>
        /// Value of the "TimeZone" property of the native data object.
        /// </summary>
        string TimeZone { get; }
        /// <summary>
        /// Value of the "Workgroup" property of the native data object.
        /// </summary>
        string Workgroup { get; }
        /// <summary>
        /// Value of the "LicenseMode" property of the native data object.
        /// </summary>
        Nullable<LicenseMode> LicenseMode { get; }
        /// <summary>
        /// Value of the "LicenseMaxConnections" property of the native data object.
        /// </summary>
        Nullable<int> LicenseMaxConnections { get; }
    }
}
