/*
 * Declares the calls a caller uses to read and change host-level system state: NTP and syslog
 * servers, firewall rules, services, advanced settings, host profiles, local and directory
 * accounts, routes, SNMP, firmware, patches, time zone and domain membership. Many areas come as
 * matching Get, New, Set and Remove members. Many Set and Remove members take an interop object,
 * such as a setting, route, service or account, that a Get or New member returned, rather than a
 * raw identifier. Some members address a host by a string id and others by a VMHostInterop, so
 * each call needs the form it declares. Longer operations return a TaskInterop.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface SystemManagementService
   {
      /// <summary>
      /// Takes the server names before the host, as RemoveVmHostNtpServer does. GetVmHostNtpServer
      /// takes only the host and returns the same string-array shape.
      /// </summary>
      string[] AddVmHostNtpServer(string[] nameList, VMHostInterop vmHost);

      /// <summary>
      /// Takes the same host, profile and Hashtable variableList trio as GetVMHostProfileInput. The
      /// result is a TaskInterop whatever isRequestedAsync holds.
      /// </summary>
      TaskInterop ApplyVMHostProfile(VMHostInterop vmHost, VMHostProfileInterop hostProfile, System.Collections.Hashtable variableList, bool applyOnly, bool isRequestedAsync);

      /// <summary>
      /// entity is typed as VIObjectInterop rather than VMHostInterop. This form returns nothing,
      /// whereas AssociateVMHostProfileAsync takes the same two arguments and returns a
      /// TaskInterop.
      /// </summary>
      void AssociateVMHostProfile(VIObjectInterop entity, VMHostProfileInterop hostProfile);

      TaskInterop AssociateVMHostProfileAsync(VIObjectInterop entity, VMHostProfileInterop hostProfile);

      /// <summary>
      /// Returns HostFirmwareBundleInterop, a type distinct from the HostFirmwareInterop that the
      /// get, reset and restore members return. RestoreVmHostFirmware reads from a sourcePath
      /// string rather than taking this bundle object.
      /// </summary>
      HostFirmwareBundleInterop BackupVmHostFirmware(VMHostInterop host, string destinationPath);

      /// <summary>
      /// Export and ImportVMHostProfile both go through a file path. Import also takes a name,
      /// description and reference host as separate arguments and returns a VMHostProfileInterop.
      /// </summary>
      System.IO.FileInfo ExportVMHostProfile(string filePath, VMHostProfileInterop hostProfile, bool force);

      /// <summary>
      /// Unrecognized entity types produce an empty list, which the name filter then leaves empty.
      /// </summary>
      AdvancedSettingInterop[] GetAdvancedSetting(VIObjectInterop entity, string[] name);

      VIAccountInterop[] GetAllVIAccounts(string[] accountFullNameList);

      /// <summary>
      /// Two overloads: this one selects by full account names, the next by a domain plus an id
      /// list. Both take separate users and groups flags, whereas GetAllVIAccounts takes names
      /// alone.
      /// </summary>
      VIAccountInterop[] GetVIAccount(string[] accountFullNameList, bool users, bool groups);

      VIAccountInterop[] GetVIAccount(string domain, string[] idList, bool users, bool groups);

      /// <summary>
      /// Takes a host uid string and returns the VMHostAuthenticationInterop that JoinDomain and
      /// LeaveDomain require as their first argument.
      /// </summary>
      VMHostAuthenticationInterop GetVMHostAuthenticationInfo(string hostUid);

      /// <summary>
      /// SystemManagementService.GetVMHostAvailableTimeZone method.
      /// </summary>
      VMHostTimeZoneInterop[] GetVMHostAvailableTimeZone(VMHostInterop host, string[] nameList);

      /// <summary>
      /// Gets the ESX host firewall default policy.
      /// </summary>
      /// <param name="hostId">The host identifier to get the firewall policy for</param>
      VMHostFirewallDefaultPolicyInterop GetVMHostFirewallDefaultPolicy(string hostId);

      /// <summary>
      /// Gets the ESX Host firewall exceptions.
      /// </summary>
      /// <param name="host">Host instance</param>
      /// <param name="name">Rule set names to select</param>
      /// <param name="port">Ports to filter by</param>
      /// <param name="enabled">Rules state: on or off</param>
      List<VMHostFirewallException> GetVMHostFirewallExceptions(VMHostInterop host, string[] name, int[] port, bool? enabled);

      /// <summary>
      /// The four booleans have no defaults, so every call must state each of noLazyInitialization
      /// and the CA, CN and revocation skip flags.
      /// </summary>
      IList<VMHostHardwareInterop> GetVMHostHardware(IList<VMHostInterop> hosts, bool noLazyInitialization, bool skipCaCheck, bool skipCnCheck, bool skipRevocationCheck);

      IList<VMHostPciDeviceInterop> GetVMHostPciDevice(IList<VMHostInterop> hosts, IList<string> names, IList<PciDeviceClass> deviceClasses);

      /// <summary>
      /// id is an ICollection while the other filters are ILists. The result is an IEnumerable, so
      /// a caller needing a count or index must materialise it first.
      /// </summary>
      IEnumerable<VMHostProfileInterop> GetVMHostProfile(IList<string> name, ICollection<string> id, IList<string> description, IList<VIObjectInterop> entityList, IList<VMHostInterop> referenceHostList);

      VMHostProfileInputInterop[] GetVMHostProfileInput(VMHostInterop vmHost, VMHostProfileInterop hostProfile, System.Collections.Hashtable variableList, bool inapplicable);

      /// <summary>
      /// Routes returned here or by NewVMHostRoute are the VMHostRouteInterop objects that
      /// SetVMHostRoute and RemoveVMHostRoute take.
      /// </summary>
      VMHostRouteInterop[] GetVMHostRoute(VMHostInterop vmHostInterop);

      HostServiceInterop[] GetVMHostService(VMHostInterop host, bool refresh);

      /// <summary>
      /// Addresses the host by id string and returns a name-filtered Hashtable.
      /// SetVmHostAdvancedConfiguration writes one name and value pair for the same id form.
      /// </summary>
      System.Collections.Hashtable GetVmHostAdvancedConfiguration(string vmHostId, string[] name);

      HostFirmwareInterop GetVmHostFirmware(VMHostInterop host);

      HostGroupAccountInterop[] GetVmHostGroupAccount(string[] idList);

      IEnumerable<VmHostModuleInterop> GetVmHostModule(VMHostInterop host, string[] nameList);

      string[] GetVmHostNtpServer(VMHostInterop vmHost);

      /// <summary>
      /// Retrieves all patches installed on the given ESX host.
      /// </summary>
      /// <param name="host">Host for which to retrieve patches</param>
      /// <returns>List of patches, the list will be emty if no patches are installed.</returns>
      List<VMHostPatchInterop> GetVmHostPatch(VMHostInterop host);

      VmHostSnmpInterop GetVmHostSnmp(VMHostInterop host);

      /// <summary>
      /// Returns a single endpoint. The Ex form returns an array, and SetVmHostSysLogServer and
      /// SetVmHostSysLogServerEx mirror this single versus array split.
      /// </summary>
      NamedIPEndPoint GetVmHostSysLogServer(VMHostInterop host);

      NamedIPEndPoint[] GetVmHostSysLogServerEx(VMHostInterop host);

      HostUserAccountInterop[] GetVmHostUserAccount(string[] idList);

      VMHostProfileInterop ImportVMHostProfile(string filePath, string name, string description, VMHostInterop referenceHost);

      /// <summary>
      /// Installs the VM Host patch.
      /// </summary>
      /// <param name="host">The host.</param>
      /// <param name="patchLocation">The patch location.</param>
      TaskInterop InstallVMHostPatch(VMHostInterop host, ICollection<string> patchLocation);

      /// <summary>
      /// Unlike InstallVMHostPatch, this takes a user name and a SecureString password alongside
      /// the patch locations.
      /// </summary>
      TaskInterop InstallVMHostPatchFromUserSystem(VMHostInterop host, ICollection<string> patchLocation, string username, System.Security.SecureString password);

      TaskInterop JoinDomain(VMHostAuthenticationInterop hostAuthentication, string domainName, string username, System.Security.SecureString password, bool isRequestedAsync);

      /// <summary>
      /// Takes the authentication object from GetVMHostAuthenticationInfo, plus a force flag, and
      /// returns a TaskInterop whatever isRequestedAsync holds.
      /// </summary>
      TaskInterop LeaveDomain(VMHostAuthenticationInterop hostAuthentication, bool force, bool isRequestedAsync);

      /// <summary>
      /// type is nullable, so the signature allows creating a setting without stating its type.
      /// value is an untyped object.
      /// </summary>
      AdvancedSettingInterop NewAdvancedSetting(string name, object value, VIObjectInterop entity, AdvancedSettingType? type, bool force);

      VMHostProfileInterop NewVMHostProfile(string name, string description, VMHostInterop referenceHost, bool compatibilityMode);

      /// <summary>
      /// prefixLength is nullable here and in SetVMHostRoute, while destination and gateway are
      /// IPAddress values.
      /// </summary>
      VMHostRouteInterop NewVMHostRoute(VMHostInterop vmHostInterop, System.Net.IPAddress destination, System.Net.IPAddress gateway, int? prefixLength);

      HostGroupAccountInterop NewVmHostGroupAccount(string id, string password, string description, string[] userList);

      /// <summary>
      /// grantShellAccess is a plain bool here but a bool? in SetVmHostUserAccount.
      /// </summary>
      HostUserAccountInterop NewVmHostUserAccount(string id, string password, string description, string[] groupList, bool grantShellAccess);

      void RemoveAdvancedSetting(AdvancedSettingInterop setting);

      /// <summary>
      /// Takes the HostAccountInterop type rather than the user- or group-specific account types.
      /// </summary>
      void RemoveHostAccount(HostAccountInterop hostAccount);

      void RemoveVMHostProfile(VMHostProfileInterop profile);

      void RemoveVMHostRoute(VMHostRouteInterop route);

      void RemoveVmHostNtpServer(string[] nameList, VMHostInterop vmHost);

      HostFirmwareInterop ResetVmHostFirmware(VMHostInterop host);

      /// <summary>
      /// Restart, start and stop each take a HostServiceInterop, such as one from GetVMHostService,
      /// and return a HostServiceInterop.
      /// </summary>
      HostServiceInterop RestartVMHostService(HostServiceInterop hostService);

      /// <summary>
      /// Takes the host credentials as a user name and SecureString, together with a force flag and
      /// the source path.
      /// </summary>
      HostFirmwareInterop RestoreVmHostFirmware(VMHostInterop host, bool force, string sourcePath, string hostUser, System.Security.SecureString hostPassword);

      AdvancedSettingInterop SetAdvancedSetting(AdvancedSettingInterop setting, object value);

      /// <summary>
      /// Sets the ESX Host default firewall policy.
      /// </summary>
      /// <param name="hostID">Host identifier</param>
      /// <param name="incomingEnabled">Determines the state of the default incoming setting</param>
      /// <param name="outgoingEnabled">Determines the state of the default outgoing setting</param>
      VMHostFirewallDefaultPolicyInterop SetVMHostFirewallDefaultPolicy(string hostID, bool? incomingEnabled, bool? outgoingEnabled);

      /// <summary>
      /// Takes an exception object, such as one from the list GetVMHostFirewallExceptions returns,
      /// and a non-nullable enabled flag.
      /// </summary>
      VMHostFirewallException SetVMHostFirewallException(VMHostFirewallException firewallException, bool enabled);

      VMHostProfileInterop SetVMHostProfile(VMHostProfileInterop profile, string name, string description, VMHostInterop referenceHost);

      VMHostRouteInterop SetVMHostRoute(VMHostRouteInterop vmhostRoute, System.Net.IPAddress destination, System.Net.IPAddress gateway, int? prefixLength);

      HostServiceInterop SetVMHostService(HostServiceInterop hostService, HostServicePolicy policy);

      /// <summary>
      /// SystemManagementService.SetVMHostTimeZone method.
      /// </summary>
      void SetVMHostTimeZone(VMHostInterop host, string timeZoneKey);

      void SetVmHostAdvancedConfiguration(string vmHostId, string name, object value);

      /// <summary>
      /// Users to add and users to remove travel as two separate arrays in one call.
      /// SetVmHostUserAccount does the same for groups.
      /// </summary>
      HostGroupAccountInterop SetVmHostGroupAccount(HostGroupAccountInterop groupAccount, string[] assignUserList, string[] unassignUserList);

      VmHostModuleInterop SetVmHostModule(VmHostModuleInterop hostModule, string options);

      /// <summary>
      /// Update an existing snmp.
      /// </summary>
      VmHostSnmpInterop SetVmHostSnmp(VmHostSnmpInterop hostSnmp, bool? enabled, int? port, string[] readOnlyCommunity, bool readOnlyCommunitySpecified, string targetCommunity, int? targetPort, string targetHost, TrapTargetInterop trapTargetToRemove, bool remove);

      NamedIPEndPoint SetVmHostSysLogServer(VMHostInterop host, NamedIPEndPoint sysLogServer);

      NamedIPEndPoint[] SetVmHostSysLogServerEx(VMHostInterop host, NamedIPEndPoint[] sysLogServers);

      HostUserAccountInterop SetVmHostUserAccount(HostUserAccountInterop userAccount, string password, string description, string[] assignGroupList, string[] unassignGroupList, bool? grantShellAccess);

      HostServiceInterop StartVMHostService(HostServiceInterop hostService);

      HostServiceInterop StopVMHostService(HostServiceInterop hostService);

      /// <summary>
      /// useCache is a separate flag; the result is an array of VMHostProfileIncomplianceInterop.
      /// </summary>
      VMHostProfileIncomplianceInterop[] TestVMHostProfileCompliance(VMHostInterop vmHost, VMHostProfileInterop hostProfile, bool useCache);

      /// <summary>
      /// Takes and returns VmHostSnmpInterop, the type GetVmHostSnmp returns and SetVmHostSnmp
      /// takes.
      /// </summary>
      VmHostSnmpInterop TestVmHostSnmp(VmHostSnmpInterop hostSnmp);

      /// <summary>
      /// Takes a host id string and returns no value.
      /// </summary>
      void TryValidateVmHostState(string hostId);
   }
}
