/*
 * Supplies the program's message strings as read-only static properties, each of which looks up a
 * resource entry whose name is the same literal as the property's own name. Each getter passes
 * that key and the shared resourceCulture value to ResourceManager.GetString, so one culture
 * setting governs all of them. Nothing is cached in these getters, so each read repeats the
 * lookup. The class is declared internal and partial, so these members are reachable only inside
 * this assembly. No getter formats, trims or checks its result; callers receive exactly what the
 * lookup returns.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Resources
{
   internal partial class Strings
   {
      /// <summary>
      /// Read-only and static, so callers share one accessor and cannot assign text. There is no
      /// backing field, so if resourceCulture changes between two reads, the second read looks the
      /// text up under the new culture.
      /// </summary>
      internal static string Core_SetVmHostFirmware_DoWork_ActionCaption {
         get {
            // The key literal matches the property name character for character. Renaming the
            // property alone leaves the lookup unchanged, while editing the literal alone points
            // the getter at a different entry, so the two must be changed together.
            return ResourceManager.GetString("Core_SetVmHostFirmware_DoWork_ActionCaption", resourceCulture);
         }
      }

      /// <summary>
      /// Linked to the caption above only by the shared Core_SetVmHostFirmware_DoWork prefix. They
      /// are separate entries, so editing one leaves the other's text as it was, and nothing here
      /// keeps the two consistent.
      /// </summary>
      internal static string Core_SetVmHostFirmware_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVmHostFirmware_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// This getter and the next two differ only in their final segment (Backup, Reset, Restore),
      /// and each reads its own entry. Another variant would need both its own property and its own
      /// resource entry, because no suffix is chosen at run time.
      /// </summary>
      internal static string Core_SetVmHostFirmware_OperationName_Backup {
         get {
            return ResourceManager.GetString("Core_SetVmHostFirmware_OperationName_Backup", resourceCulture);
         }
      }

      internal static string Core_SetVmHostFirmware_OperationName_Reset {
         get {
            return ResourceManager.GetString("Core_SetVmHostFirmware_OperationName_Reset", resourceCulture);
         }
      }

      internal static string Core_SetVmHostFirmware_OperationName_Restore {
         get {
            return ResourceManager.GetString("Core_SetVmHostFirmware_OperationName_Restore", resourceCulture);
         }
      }

      /// <summary>
      /// This literal writes SetVMHostFirmware with a capital M, while the entries above write
      /// SetVmHostFirmware. The lookup uses each literal exactly as written, so when adding or
      /// matching entries for this group, copy the literal rather than rebuilding it from a
      /// neighbour's prefix.
      /// </summary>
      internal static string Core_SetVMHostFirmware_TryValidateParameterLis_FileNotFound {
         get {
            return ResourceManager.GetString("Core_SetVMHostFirmware_TryValidateParameterLis_FileNotFound", resourceCulture);
         }
      }

      /// <summary>
      /// Only the key and the culture are passed. Any value the text refers to, such as a path, has
      /// to be substituted by the caller after the string comes back; this getter returns the raw
      /// entry.
      /// </summary>
      internal static string Core_SetVmHostFirmware_TryValidateParameterList_NonExistingDestinationPath {
         get {
            return ResourceManager.GetString("Core_SetVmHostFirmware_TryValidateParameterList_NonExistingDestinationPath", resourceCulture);
         }
      }

      /// <summary>
      /// The SetVMHostHba caption and message follow the same shape as the firmware pair: two
      /// independent entries, each fetched again on every access with the shared culture.
      /// </summary>
      internal static string Core_SetVMHostHba_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMHostHba_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMHostHba_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMHostHba_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// The SetVMHostModule group has a caption, a message and a single OperationName entry.
      /// Callers choose among them by which property they read, not by any argument.
      /// </summary>
      internal static string Core_SetVMHostModule_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMHostModule_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMHostModule_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMHostModule_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// A single OperationName key serves this prefix. This contrasts with the three suffixed
      /// firmware entries earlier, so code written against one group's naming will not carry over
      /// to the other.
      /// </summary>
      internal static string Core_SetVMHostModule_OperationName {
         get {
            return ResourceManager.GetString("Core_SetVMHostModule_OperationName", resourceCulture);
         }
      }

      /// <summary>
      /// The literal here reads SetVMHostNetwor, while the block that follows reads
      /// SetVmHostNetwork. A search or sort on one prefix therefore will not list this entry with
      /// the others, even though the lookup itself is unaffected.
      /// </summary>
      internal static string Core_SetVMHostNetwor_VMKernelGatewayDevice_Obsolete {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetwor_VMKernelGatewayDevice_Obsolete", resourceCulture);
         }
      }

      /// <summary>
      /// This begins the SetVmHostNetwork block. Its DoWork caption and message are read exactly
      /// like the earlier pairs: the key is fixed and the culture is shared.
      /// </summary>
      internal static string Core_SetVmHostNetwork_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVmHostNetwork_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// This entry sits under DoWork rather than TryValidateParameterList in its key. That is a
      /// difference in name only, because the getter performs the same plain lookup as the
      /// validation entries below.
      /// </summary>
      internal static string Core_SetVmHostNetwork_DoWork_RequiredHostVirtualNicParameter {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_DoWork_RequiredHostVirtualNicParameter", resourceCulture);
         }
      }

      /// <summary>
      /// This OperationName entry is independent of the SetVMHostNetworkAdapter OperationName
      /// further down, even though the prefixes overlap. Each key is matched as a whole string.
      /// </summary>
      internal static string Core_SetVmHostNetwork_OperationName {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_OperationName", resourceCulture);
         }
      }

      /// <summary>
      /// The TryValidateParameterList entries from here on are grouped only by name. Each getter
      /// returns its own entry and contains no check of its own, so nothing in this class ties a
      /// message to the condition its name mentions.
      /// </summary>
      internal static string Core_SetVmHostNetwork_TryValidateParameterList_ConsoleAdapter {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_ConsoleAdapter", resourceCulture);
         }
      }

      /// <summary>
      /// The Console and VMKernel gateway entries come as IPv4 and V6 pairs. Each of the four keys
      /// is distinct, so changing the text for one address family leaves the other untouched.
      /// </summary>
      internal static string Core_SetVmHostNetwork_TryValidateParameterList_ConsoleGateway {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_ConsoleGateway", resourceCulture);
         }
      }

      internal static string Core_SetVmHostNetwork_TryValidateParameterList_ConsoleV6Gateway {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_ConsoleV6Gateway", resourceCulture);
         }
      }

      /// <summary>
      /// InvalidDNSName, InvalidDomainName, InvalidHostName, InvalidNtpServer and
      /// InvalidSearchDomainName are five separate lookups. Sharing the Invalid prefix does not
      /// make them share text or culture handling beyond the common resourceCulture.
      /// </summary>
      internal static string Core_SetVmHostNetwork_TryValidateParameterList_InvalidDNSName {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_InvalidDNSName", resourceCulture);
         }
      }

      internal static string Core_SetVmHostNetwork_TryValidateParameterList_InvalidDomainName {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_InvalidDomainName", resourceCulture);
         }
      }

      internal static string Core_SetVmHostNetwork_TryValidateParameterList_InvalidHostName {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_InvalidHostName", resourceCulture);
         }
      }

      internal static string Core_SetVmHostNetwork_TryValidateParameterList_InvalidNtpServer {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_InvalidNtpServer", resourceCulture);
         }
      }

      internal static string Core_SetVmHostNetwork_TryValidateParameterList_InvalidSearchDomainName {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_InvalidSearchDomainName", resourceCulture);
         }
      }

      /// <summary>
      /// This key carries two stage segments, TryValidateParameterList and OnBeginProcessing. The
      /// lookup treats the whole literal as one opaque name, so no part of it is split, parsed or
      /// matched on its own.
      /// </summary>
      internal static string Core_SetVmHostNetwork_TryValidateParameterList_OnBeginProcessing_ConflictingDhcpParameters {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_OnBeginProcessing_ConflictingDhcpParameters", resourceCulture);
         }
      }

      internal static string Core_SetVmHostNetwork_TryValidateParameterList_OnBeginProcessing_ConflictingDnsDhcpDevice {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_OnBeginProcessing_ConflictingDnsDhcpDevice", resourceCulture);
         }
      }

      /// <summary>
      /// The casing switches to SetVMHostNetwork in this key, between neighbours that use
      /// SetVmHostNetwork. Match this literal exactly when creating or renaming its resource entry.
      /// </summary>
      internal static string Core_SetVMHostNetwork_TryValidateParameterList_OnProcessRecord_IPv6Disabled {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetwork_TryValidateParameterList_OnProcessRecord_IPv6Disabled", resourceCulture);
         }
      }

      /// <summary>
      /// TooLongNtpServer is its own entry, apart from InvalidNtpServer above. Callers that need
      /// both texts read both properties, and each read performs its own lookup.
      /// </summary>
      internal static string Core_SetVmHostNetwork_TryValidateParameterList_TooLongNtpServer {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_TooLongNtpServer", resourceCulture);
         }
      }

      internal static string Core_SetVmHostNetwork_TryValidateParameterList_VMKernelGateway {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_VMKernelGateway", resourceCulture);
         }
      }

      internal static string Core_SetVmHostNetwork_TryValidateParameterList_VMKernelV6Gateway {
         get {
            return ResourceManager.GetString("Core_SetVmHostNetwork_TryValidateParameterList_VMKernelV6Gateway", resourceCulture);
         }
      }

      /// <summary>
      /// The SetVMHostNetworkAdapter group starts here with its DoWork pair and an OperationName
      /// entry. It is read the same way as the other groups, with the key fixed in the getter and
      /// the culture taken from resourceCulture.
      /// </summary>
      internal static string Core_SetVMHostNetworkAdapter_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMHostNetworkAdapter_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_SetVMHostNetworkAdapter_OperationName {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_OperationName", resourceCulture);
         }
      }

      /// <summary>
      /// This is the first of four ConsoleNic entries, the others being for ManagementTraffic,
      /// VMotion and VsanTraffic. They share the final segment but are four separate keys with four
      /// separate texts.
      /// </summary>
      internal static string Core_SetVMHostNetworkAdapter_TryValidateFaultToleranceParameter_ConsoleNic {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateFaultToleranceParameter_ConsoleNic", resourceCulture);
         }
      }

      /// <summary>
      /// IpOrDhcp and NoIP sit under TryValidateIPParameter. Like every getter in this block, they
      /// return text only and decide nothing themselves.
      /// </summary>
      internal static string Core_SetVMHostNetworkAdapter_TryValidateIPParameter_IpOrDhcp {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateIPParameter_IpOrDhcp", resourceCulture);
         }
      }

      internal static string Core_SetVMHostNetworkAdapter_TryValidateIPParameter_NoIP {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateIPParameter_NoIP", resourceCulture);
         }
      }

      internal static string Core_SetVMHostNetworkAdapter_TryValidateManagementTrafficParameter_ConsoleNic {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateManagementTrafficParameter_ConsoleNic", resourceCulture);
         }
      }

      /// <summary>
      /// IncompatibleParameters and InsufficientParameters are two keys that differ only in their
      /// last segment. Swapping the literals between the two getters would swap the messages
      /// callers receive.
      /// </summary>
      internal static string Core_SetVMHostNetworkAdapter_TryValidateParameterList_IncompatibleParameters {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateParameterList_IncompatibleParameters", resourceCulture);
         }
      }

      internal static string Core_SetVMHostNetworkAdapter_TryValidateParameterList_InsufficientParameters {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateParameterList_InsufficientParameters", resourceCulture);
         }
      }

      /// <summary>
      /// The three OnProcessRecord keys that begin here (BothIPandDhcpSpecified, IPv6Disabled and
      /// IPv6EnabledWithoutParameters) are each looked up independently. The IPv6Disabled key is
      /// separate from the SetVMHostNetwork one of the same ending.
      /// </summary>
      internal static string Core_SetVMHostNetworkAdapter_TryValidateParameterList_OnProcessRecord_BothIPandDhcpSpecified {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateParameterList_OnProcessRecord_BothIPandDhcpSpecified", resourceCulture);
         }
      }

      internal static string Core_SetVMHostNetworkAdapter_TryValidateParameterList_OnProcessRecord_IPv6Disabled {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateParameterList_OnProcessRecord_IPv6Disabled", resourceCulture);
         }
      }

      internal static string Core_SetVMHostNetworkAdapter_TryValidateParameterList_OnProcessRecord_IPv6EnabledWithoutParameters {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateParameterList_OnProcessRecord_IPv6EnabledWithoutParameters", resourceCulture);
         }
      }

      /// <summary>
      /// NoParameterSpecified here and InsufficientParameters above are different entries. A caller
      /// picks the text by property name, so choosing the wrong property silently yields the other
      /// message rather than an error.
      /// </summary>
      internal static string Core_SetVMHostNetworkAdapter_TryValidateVirtualNicParameters_NoParameterSpecified {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateVirtualNicParameters_NoParameterSpecified", resourceCulture);
         }
      }

      internal static string Core_SetVMHostNetworkAdapter_TryValidateVMotionParameter_ConsoleNic {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateVMotionParameter_ConsoleNic", resourceCulture);
         }
      }

      internal static string Core_SetVMHostNetworkAdapter_TryValidateVsanTrafficParameter_ConsoleNic {
         get {
            return ResourceManager.GetString("Core_SetVMHostNetworkAdapter_TryValidateVsanTrafficParameter_ConsoleNic", resourceCulture);
         }
      }

      /// <summary>
      /// The SetVMHostProfile group has the usual caption, message and OperationName. The
      /// SetVMHostRoute pair after it has a caption and a message read the same way.
      /// </summary>
      internal static string Core_SetVMHostProfile_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMHostProfile_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMHostProfile_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMHostProfile_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_SetVMHostProfile_OperationName {
         get {
            return ResourceManager.GetString("Core_SetVMHostProfile_OperationName", resourceCulture);
         }
      }

      internal static string Core_SetVMHostRoute_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMHostRoute_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMHostRoute_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMHostRoute_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// Ctor_OperationName and plain OperationName are simply different key shapes. The getter
      /// does nothing tied to a constructor; the segment is part of the literal and nothing more.
      /// </summary>
      internal static string Core_SetVMHostService_Ctor_OperationName {
         get {
            return ResourceManager.GetString("Core_SetVMHostService_Ctor_OperationName", resourceCulture);
         }
      }

      internal static string Core_SetVMHostService_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMHostService_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMHostService_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMHostService_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// The SetVmHostSnmp block returns to Vm casing after the VMHost entries before it. Its five
      /// getters each perform one lookup with the shared culture.
      /// </summary>
      internal static string Core_SetVmHostSnmp_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVmHostSnmp_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVmHostSnmp_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVmHostSnmp_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_SetVmHostSnmp_OperationName {
         get {
            return ResourceManager.GetString("Core_SetVmHostSnmp_OperationName", resourceCulture);
         }
      }

      /// <summary>
      /// InvalidReadOnlyCommunity and NoRemoveParameterSpecified are independent entries. Their
      /// text reaches callers unformatted, so any placeholder in them is the caller's to fill.
      /// </summary>
      internal static string Core_SetVmHostSnmp_TryValidateParameterList_InvalidReadOnlyCommunity {
         get {
            return ResourceManager.GetString("Core_SetVmHostSnmp_TryValidateParameterList_InvalidReadOnlyCommunity", resourceCulture);
         }
      }

      internal static string Core_SetVmHostSnmp_TryValidateParameterList_NoRemoveParameterSpecified {
         get {
            return ResourceManager.GetString("Core_SetVmHostSnmp_TryValidateParameterList_NoRemoveParameterSpecified", resourceCulture);
         }
      }

      /// <summary>
      /// The SetVMHostStartPolicy group uses the Ctor_OperationName key shape, like
      /// SetVMHostService above. The caption and message that follow are separate keys.
      /// </summary>
      internal static string Core_SetVMHostStartPolicy_Ctor_OperationName {
         get {
            return ResourceManager.GetString("Core_SetVMHostStartPolicy_Ctor_OperationName", resourceCulture);
         }
      }

      internal static string Core_SetVMHostStartPolicy_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMHostStartPolicy_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMHostStartPolicy_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMHostStartPolicy_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_SetVMHostStorage_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMHostStorage_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMHostStorage_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMHostStorage_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_SetVMHostSysLogServer_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMHostSysLogServer_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMHostSysLogServer_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMHostSysLogServer_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// SysLogServerPortObsolete has no DoWork or TryValidate segment in its key. It is still a
      /// plain lookup like its neighbours, returning whatever text the entry holds for the current
      /// culture.
      /// </summary>
      internal static string Core_SetVMHostSysLogServer_SysLogServerPortObsolete {
         get {
            return ResourceManager.GetString("Core_SetVMHostSysLogServer_SysLogServerPortObsolete", resourceCulture);
         }
      }

      /// <summary>
      /// The four TryValidateParameterList entries for SetVMHostSysLogServer that start here are
      /// distinct keys. Their order in this file has no effect on lookup, which is purely by name.
      /// </summary>
      internal static string Core_SetVMHostSysLogServer_TryValidateParameterList_MultipleSysLogServersAndPortSpecified {
         get {
            return ResourceManager.GetString("Core_SetVMHostSysLogServer_TryValidateParameterList_MultipleSysLogServersAndPortSpecified", resourceCulture);
         }
      }

      internal static string Core_SetVMHostSysLogServer_TryValidateParameterList_PortMustNotBeSpecified {
         get {
            return ResourceManager.GetString("Core_SetVMHostSysLogServer_TryValidateParameterList_PortMustNotBeSpecified", resourceCulture);
         }
      }

      internal static string Core_SetVMHostSysLogServer_TryValidateParameterList_PortSpecifiedTwice {
         get {
            return ResourceManager.GetString("Core_SetVMHostSysLogServer_TryValidateParameterList_PortSpecifiedTwice", resourceCulture);
         }
      }

      internal static string Core_SetVMHostSysLogServer_TryValidateParameterList_UnspecifiedSysLogServer {
         get {
            return ResourceManager.GetString("Core_SetVMHostSysLogServer_TryValidateParameterList_UnspecifiedSysLogServer", resourceCulture);
         }
      }

      /// <summary>
      /// The SetVmQuestion group begins with an action message and a NoDefaultOption entry, both
      /// under DoWork. Each is fetched fresh on every read.
      /// </summary>
      internal static string Core_SetVmQuestion_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVmQuestion_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_SetVmQuestion_DoWork_NoDefaultOption {
         get {
            return ResourceManager.GetString("Core_SetVmQuestion_DoWork_NoDefaultOption", resourceCulture);
         }
      }

      /// <summary>
      /// MoreThanOneOptionMatchedById and MoreThanOneOptionMatchedByName differ only in their final
      /// segment. Keeping the two literals distinct is what lets callers get different text for the
      /// two cases.
      /// </summary>
      internal static string Core_SetVmQuestion_GetChosenOption_MoreThanOneOptionMatchedById {
         get {
            return ResourceManager.GetString("Core_SetVmQuestion_GetChosenOption_MoreThanOneOptionMatchedById", resourceCulture);
         }
      }

      internal static string Core_SetVmQuestion_GetChosenOption_MoreThanOneOptionMatchedByName {
         get {
            return ResourceManager.GetString("Core_SetVmQuestion_GetChosenOption_MoreThanOneOptionMatchedByName", resourceCulture);
         }
      }

      internal static string Core_SetVmQuestion_GetChosenOption_OptionNotFound {
         get {
            return ResourceManager.GetString("Core_SetVmQuestion_GetChosenOption_OptionNotFound", resourceCulture);
         }
      }

      /// <summary>
      /// Option_set_InvalidType mirrors a property-setter naming shape, but this member is itself a
      /// getter that only reads the entry.
      /// </summary>
      internal static string Core_SetVmQuestion_Option_set_InvalidType {
         get {
            return ResourceManager.GetString("Core_SetVmQuestion_Option_set_InvalidType", resourceCulture);
         }
      }

      /// <summary>
      /// The CpuAffinity entry is written with SetVmResourceConfiguration casing, while the DoWork
      /// caption, message and OperationName below use SetVMResourceConfiguration. Each literal is
      /// matched as written.
      /// </summary>
      internal static string Core_SetVmResourceConfiguration_CpuAffinity {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_CpuAffinity", resourceCulture);
         }
      }

      internal static string Core_SetVMResourceConfiguration_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMResourceConfiguration_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMResourceConfiguration_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMResourceConfiguration_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_SetVMResourceConfiguration_DoWork_OperationName {
         get {
            return ResourceManager.GetString("Core_SetVMResourceConfiguration_DoWork_OperationName", resourceCulture);
         }
      }

      /// <summary>
      /// The four InvalidValue entries (CpuLimitMhz, CpuReservationMhz, MemLimit and
      /// MemReservation) are separate keys. The getters carry no range or unit; any value in the
      /// message comes from the caller.
      /// </summary>
      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_CpuLimitMhz {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_CpuLimitMhz", resourceCulture);
         }
      }

      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_CpuReservationMhz {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_CpuReservationMhz", resourceCulture);
         }
      }

      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_MemLimit {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_MemLimit", resourceCulture);
         }
      }

      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_MemReservation {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_InvalidValue_MemReservation", resourceCulture);
         }
      }

      /// <summary>
      /// The six ParemeterConflict keys that start here keep that segment exactly as spelled.
      /// Changing it in a literal without changing the resource entry would point the getter at a
      /// name with no entry.
      /// </summary>
      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CpuAffinity {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CpuAffinity", resourceCulture);
         }
      }

      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CpuSharesLevel {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CpuSharesLevel", resourceCulture);
         }
      }

      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CustomCpuSharesLevel {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CustomCpuSharesLevel", resourceCulture);
         }
      }

      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CustomDiskSharesLevel {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CustomDiskSharesLevel", resourceCulture);
         }
      }

      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CustomMemSharesLevel {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_CustomMemSharesLevel", resourceCulture);
         }
      }

      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_DiskSharesLevel {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_DiskSharesLevel", resourceCulture);
         }
      }

      internal static string Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_MemSharesLevel {
         get {
            return ResourceManager.GetString("Core_SetVmResourceConfiguration_TryValidateParameterList_ParemeterConflict_MemSharesLevel", resourceCulture);
         }
      }

      /// <summary>
      /// The SetVMStartPolicy group follows the Ctor_OperationName shape, then a DoWork caption and
      /// message, then its validation entries. Each is an independent lookup.
      /// </summary>
      internal static string Core_SetVMStartPolicy_Ctor_OperationName {
         get {
            return ResourceManager.GetString("Core_SetVMStartPolicy_Ctor_OperationName", resourceCulture);
         }
      }

      internal static string Core_SetVMStartPolicy_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SetVMStartPolicy_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SetVMStartPolicy_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SetVMStartPolicy_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// StartDelay, StartOrder, StopAction, StopDelay and WaitForHeartBeat each have their own
      /// entry. Nothing here links them to the parameter of the same name; the tie is by naming
      /// only.
      /// </summary>
      internal static string Core_SetVMStartPolicy_TryValidateParameterList_StartDelay {
         get {
            return ResourceManager.GetString("Core_SetVMStartPolicy_TryValidateParameterList_StartDelay", resourceCulture);
         }
      }

      internal static string Core_SetVMStartPolicy_TryValidateParameterList_StartOrder {
         get {
            return ResourceManager.GetString("Core_SetVMStartPolicy_TryValidateParameterList_StartOrder", resourceCulture);
         }
      }

      /// <summary>
      /// This key extends the StartOrder key with a further segment. It is a separate, longer
      /// literal, so editing StartOrder's text leaves this one unchanged.
      /// </summary>
      internal static string Core_SetVMStartPolicy_TryValidateParameterList_StartOrder_UnspecifiedStartOrderCollision {
         get {
            return ResourceManager.GetString("Core_SetVMStartPolicy_TryValidateParameterList_StartOrder_UnspecifiedStartOrderCollision", resourceCulture);
         }
      }

      internal static string Core_SetVMStartPolicy_TryValidateParameterList_StopAction {
         get {
            return ResourceManager.GetString("Core_SetVMStartPolicy_TryValidateParameterList_StopAction", resourceCulture);
         }
      }

      internal static string Core_SetVMStartPolicy_TryValidateParameterList_StopDelay {
         get {
            return ResourceManager.GetString("Core_SetVMStartPolicy_TryValidateParameterList_StopDelay", resourceCulture);
         }
      }

      internal static string Core_SetVMStartPolicy_TryValidateParameterList_WaitForHeartBeat {
         get {
            return ResourceManager.GetString("Core_SetVMStartPolicy_TryValidateParameterList_WaitForHeartBeat", resourceCulture);
         }
      }

      /// <summary>
      /// ShutdownVmGuest has only an OperationName entry among the getters listed here. It is read
      /// like the rest, by fixed key and shared culture.
      /// </summary>
      internal static string Core_ShutdownVmGuest_OperationName {
         get {
            return ResourceManager.GetString("Core_ShutdownVmGuest_OperationName", resourceCulture);
         }
      }

      /// <summary>
      /// The StartVApp trio (caption, message and OperationName) precedes the StartVm group. Both
      /// are keyed separately, so text for one never affects the other.
      /// </summary>
      internal static string Core_StartVApp_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_StartVApp_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_StartVApp_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_StartVApp_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_StartVApp_OperationName {
         get {
            return ResourceManager.GetString("Core_StartVApp_OperationName", resourceCulture);
         }
      }

      internal static string Core_StartVm_Ctor_OperationName {
         get {
            return ResourceManager.GetString("Core_StartVm_Ctor_OperationName", resourceCulture);
         }
      }

      internal static string Core_StartVm_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_StartVm_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_StartVm_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_StartVm_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// The StartVMHost, StopVMHost and SuspendVMHost entries listed here are each a DoWork
      /// ActionMessage. Each property performs its own lookup.
      /// </summary>
      internal static string Core_StartVMHost_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_StartVMHost_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_StartVMHostService_Ctor_OperationName {
         get {
            return ResourceManager.GetString("Core_StartVMHostService_Ctor_OperationName", resourceCulture);
         }
      }

      internal static string Core_StartVMHostService_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_StartVMHostService_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_StartVMHostService_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_StartVMHostService_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_StopTask_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_StopTask_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// NonCancellableTask sits beside the StopTask action message as a second, independent entry.
      /// A caller reading both triggers two lookups.
      /// </summary>
      internal static string Core_StopTask_DoWork_NonCancellableTask {
         get {
            return ResourceManager.GetString("Core_StopTask_DoWork_NonCancellableTask", resourceCulture);
         }
      }

      internal static string Core_StopVApp_OperationName {
         get {
            return ResourceManager.GetString("Core_StopVApp_OperationName", resourceCulture);
         }
      }

      /// <summary>
      /// The StopVm, StopVMHostService and SuspendVm groups repeat the Ctor_OperationName and
      /// DoWork shapes. The getters are interchangeable in mechanics and differ only in key.
      /// </summary>
      internal static string Core_StopVm_Ctor_OperationName {
         get {
            return ResourceManager.GetString("Core_StopVm_Ctor_OperationName", resourceCulture);
         }
      }

      internal static string Core_StopVm_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_StopVm_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_StopVm_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_StopVm_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_StopVMHost_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_StopVMHost_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_StopVMHostService_Ctor_OperationName {
         get {
            return ResourceManager.GetString("Core_StopVMHostService_Ctor_OperationName", resourceCulture);
         }
      }

      internal static string Core_StopVMHostService_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_StopVMHostService_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_StopVMHostService_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_StopVMHostService_DoWork_ActionMessage", resourceCulture);
         }
      }

      internal static string Core_SuspendVm_Ctor_OperationName {
         get {
            return ResourceManager.GetString("Core_SuspendVm_Ctor_OperationName", resourceCulture);
         }
      }

      internal static string Core_SuspendVm_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_SuspendVm_DoWork_ActionCaption", resourceCulture);
         }
      }

      internal static string Core_SuspendVmGuest_OperationName {
         get {
            return ResourceManager.GetString("Core_SuspendVmGuest_OperationName", resourceCulture);
         }
      }

      internal static string Core_SuspendVMHost_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_SuspendVMHost_DoWork_ActionMessage", resourceCulture);
         }
      }

      /// <summary>
      /// NonWindowsOS is keyed under ExecuteCmdlet rather than DoWork or TryValidateParameterList.
      /// It returns plain text like the others and performs no check of the guest's system.
      /// </summary>
      internal static string Core_UpdateVmTools_ExecuteCmdlet_NonWindowsOS {
         get {
            return ResourceManager.GetString("Core_UpdateVmTools_ExecuteCmdlet_NonWindowsOS", resourceCulture);
         }
      }

      internal static string Core_UpdateVmTools_OperationName {
         get {
            return ResourceManager.GetString("Core_UpdateVmTools_OperationName", resourceCulture);
         }
      }

      /// <summary>
      /// Description_Get is a key name like any other. The property performs the same culture-aware
      /// lookup and adds nothing of its own.
      /// </summary>
      internal static string Core_Vim4PSSnapIn_Description_Get {
         get {
            return ResourceManager.GetString("Core_Vim4PSSnapIn_Description_Get", resourceCulture);
         }
      }

      /// <summary>
      /// InvalidPropertyName under VIObjectExtensionProperty is one entry. Any property name the
      /// message mentions must be inserted by the caller, since only the key and the culture are
      /// passed.
      /// </summary>
      internal static string Core_VIObjectExtensionProperty_TryValidatePropertyName_InvalidPropertyName {
         get {
            return ResourceManager.GetString("Core_VIObjectExtensionProperty_TryValidatePropertyName_InvalidPropertyName", resourceCulture);
         }
      }

      /// <summary>
      /// EndProcessingErrorHandled and InsufficientParameters for VirtualDeviceGetter are two
      /// separate keys under one prefix. They resolve independently under the shared culture.
      /// </summary>
      internal static string Core_VirtualDeviceGetter_EndProcessingErrorHandled {
         get {
            return ResourceManager.GetString("Core_VirtualDeviceGetter_EndProcessingErrorHandled", resourceCulture);
         }
      }

      internal static string Core_VirtualDeviceGetter_GetMoListFromCmdletParameter_InsufficientParameters {
         get {
            return ResourceManager.GetString("Core_VirtualDeviceGetter_GetMoListFromCmdletParameter_InsufficientParameters", resourceCulture);
         }
      }

      /// <summary>
      /// VmSpecificErrorMessage is the only CreateVmSpecificException entry here. The text is
      /// returned unformatted, so identifying details have to be added by whoever builds the
      /// message.
      /// </summary>
      internal static string Core_VmGuestCmdletBase_CreateVmSpecificException_VmSpecificErrorMessage {
         get {
            return ResourceManager.GetString("Core_VmGuestCmdletBase_CreateVmSpecificException_VmSpecificErrorMessage", resourceCulture);
         }
      }

      internal static string Core_VmGuestCmdletBase_DoWork_ActionCaption {
         get {
            return ResourceManager.GetString("Core_VmGuestCmdletBase_DoWork_ActionCaption", resourceCulture);
         }
      }

      /// <summary>
      /// This is the last getter in the class and pairs by name with the caption above. Like the
      /// rest, it repeats the lookup on each read and returns the entry for the culture in
      /// resourceCulture at that moment.
      /// </summary>
      internal static string Core_VmGuestCmdletBase_DoWork_ActionMessage {
         get {
            return ResourceManager.GetString("Core_VmGuestCmdletBase_DoWork_ActionMessage", resourceCulture);
         }
      }
   }
}
