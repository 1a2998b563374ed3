/*
 * Exposes host SNMP agent, host service and host firmware operations. Each one builds a
 * managed-object proxy from the shared client's connection, fetches only the property paths it
 * needs through UpdateViewData or GetMoSingleProperty, and turns the server data into Impl
 * objects. Server failures are wrapped by ConvertRawServerException with a message id for each
 * operation, while a subsystem the host lacks raises a client-side NotSupported exception. Service
 * policy changes, service start, stop and restart, SNMP tests and firmware resets perform the
 * action first and then re-read the object, so the returned value shows the new state. Trap-target
 * edits are built locally as a full replacement destination array by InitTrapTargetList and
 * RemoveTrapTarget, and firmware backup and restore move bundles over HTTP to and from URLs the
 * host reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security;
using EvteTo.Vim;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10;
using HostServiceImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Host.HostServiceImpl;
using TrapTargetImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Host.TrapTargetImpl;
using VMHostHardwareImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Host.VMHostHardwareImpl;
using VmHostSnmpImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Host.VmHostSnmpImpl;
using HostFirmwareImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Host.HostFirmwareImpl;
using HostFirmwareBundleImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Host.HostFirmwareBundleImpl;
using System.IO;
using System.Text.RegularExpressions;
using System.Net.Http;
using EvteTo.VimAutomation.Common.Util10;
using HostServicePolicy = EvteTo.VimAutomation.ViCore.Types.V1.Host.HostServicePolicy;
using FileInfo = System.IO.FileInfo;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using CustomizationMetadataHelper = EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public partial class SystemManagementServiceImpl : SystemManagementService
    {
        // _client, _hardwareHelper, _pciDeviceHelper and SNMP_RECEIVER_DEFAULT_PORT (162) are declared in SystemManagementServiceImpl.cs.

        public VmHostSnmpInterop GetVmHostSnmp(VMHostInterop host)
        {
            // The version check runs before any server call, so a connection that fails it stops
            // here without touching the host.
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            VmHostSnmpInterop hostSnmpInterop = null;

            // Passing false means a host that reports no SNMP system does not raise the
            // NotSupported error at this point.
            EvteTo.Vim.HostSnmpSystem hostSnmpSystem = GetVMHostSnmpSystem(host.Id, false);
            if (hostSnmpSystem != null)
            {
                // Reads the agent configuration and builds the result; a null configuration from
                // the server makes the method return null.
                hostSnmpInterop = this.GetVmHostSnmp(hostSnmpSystem, host.Id);
            }

            return hostSnmpInterop;
        }

        /// <summary>
        /// Sends a test notification through the host's SNMP agent, then reads the agent
        /// configuration again so the returned object shows the server's current state. A failure
        /// during the send is wrapped with its own message id, separate from the read failures.
        /// </summary>
        public VmHostSnmpInterop TestVmHostSnmp(VmHostSnmpInterop hostSnmp)
        {
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            EvteTo.Vim.HostSnmpSystem hostSnmpSystem = GetVMHostSnmpSystem(hostSnmp.VmHostId, false);
            try
            {
                hostSnmpSystem.SendTestNotification();
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_TestVmHostSnmp_ViError", ex);
            }

            return GetVmHostSnmp(hostSnmpSystem, hostSnmp.VmHostId);
        }

        /// <summary>
        /// Builds a HostSystem proxy for the host id, fetches only configManager.snmpSystem, and
        /// wraps that reference in a HostSnmpSystem proxy. With throwException true, a host that
        /// reports no SNMP system raises a client-side NotSupported exception. With false, the
        /// proxy is built from the reference as it was read.
        /// </summary>
        private HostSnmpSystem GetVMHostSnmpSystem(string hostId, bool throwException)
        {
            HostSnmpSystem hostSnmpSystemExtended;

            EvteTo.Vim.VimClient viNetClient = _client.ConnectivityService.ViNetClient;
            EvteTo.Vim.HostSystem hostSystem = new HostSystem(viNetClient, InteropHelper.ConvertToMoRef(hostId));
            try
            {
                // Only this one property path is fetched, so ConfigManager below holds just the
                // SNMP system reference.
                hostSystem.UpdateViewData("configManager.snmpSystem");
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_GetVMHostSnmpSystem_ViError", ex);
            }

            if (hostSystem.ConfigManager.SnmpSystem == null && throwException)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_SystemManagementServiceImpl_GetVmHostSnmpSystemRef_OperationNotSupported",
                    VimException.ErrorCategory.NotSupported, null, null, typeof(VimException.VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId);
            }

            hostSnmpSystemExtended = new HostSnmpSystem(viNetClient, hostSystem.ConfigManager.SnmpSystem);
            return hostSnmpSystemExtended;
        }

        /// <summary>
        /// Reads the agent's configuration property, copies each trap target into a TrapTargetImpl
        /// and builds a VmHostSnmpImpl. When the server returns no configuration, the method
        /// returns null instead of an object.
        /// </summary>
        private VmHostSnmpInterop GetVmHostSnmp(HostSnmpSystem hostSnmpSystem, string hostId)
        {
            EvteTo.Vim.HostSnmpConfigSpec hostSnmpConfigSpec;

            try
            {
                // A fetch failure, or a cast failure on the returned value, is converted with the
                // GetVmHostSnmp message id.
                hostSnmpConfigSpec = (EvteTo.Vim.HostSnmpConfigSpec)_client.MoService.GetMoSingleProperty(hostSnmpSystem.MoRef, "configuration");
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_GetVmHostSnmp_ViError", ex);
            }

            VmHostSnmpInterop vmHostSnmp = null;

            if (hostSnmpConfigSpec != null)
            {
                // Convert the trap targets represented as HostSnmpDestination.
                EvteTo.Vim.HostSnmpConfigSpec viconfigSpec = hostSnmpConfigSpec;
                TrapTargetInterop[] trapTargets = null;
                // A null TrapTargets array on the server stays null here rather than becoming an
                // empty array.
                if (viconfigSpec.TrapTargets != null)
                {
                    trapTargets = new TrapTargetInterop[viconfigSpec.TrapTargets.Length];
                    for (int i = 0; i < viconfigSpec.TrapTargets.Length; i++)
                    {
                        trapTargets[i] = new TrapTargetImpl(
                            viconfigSpec.TrapTargets[i].Community,
                            viconfigSpec.TrapTargets[i].HostName,
                            viconfigSpec.TrapTargets[i].Port);
                    }
                }

                // source path extensions
                HostSnmpSystem extensionData = null;

                // Property paths hinted for VmHostSnmpImpl are fetched onto the proxy only when
                // the helper returns a list.
                List<string> hintedProps =
                    CustomizationMetadataHelper.GetHintPathForType(typeof(VmHostSnmpImpl));
                if (hintedProps != null)
                {
                    try
                    {
                        hostSnmpSystem.UpdateViewData(hintedProps.ToArray());
                    }
                    catch (Exception ex)
                    {
                        // The failure goes to ProcessError instead of being thrown, so the SNMP
                        // object is still built from the configuration already read.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(
                            (VimException.VimException)_client.ErrorService.ConvertRawServerException(
                                "Client20_SystemManagementServiceImpl_GetVmHostSnmp_ExtensionData_ViError", ex));
                    }
                }

                // Missing Enabled and Port values default to false and 0.
                vmHostSnmp = new VmHostSnmpImpl(
                    viconfigSpec.Enabled ?? false,
                    viconfigSpec.Port ?? 0,
                    viconfigSpec.ReadOnlyCommunities,
                    _client,
                    hostId,
                    trapTargets,
                    hostSnmpSystem.MoRef,
                    extensionData);
            }

            return vmHostSnmp;
        }

        // Verify remove criteria and initialize the list of SnmpDestination objects.
        private HostSnmpDestination[] InitTrapTargetList(HostSnmpSystem hostSnmpSystem, string targetCommunity, bool remove,
            string targetHost, int? targetPort, TrapTargetInterop trapTargetToRemove)
        {
            // Returns the host's current trap destinations with one edit applied. The edit removes
            // the first match of trapTargetToRemove, removes every match of the loose criteria, or
            // appends a new destination when a community is given.
            EvteTo.Vim.HostSnmpConfigSpec configSpec;
            try
            {
                // The cached Configuration is used when this fetch filled it in; otherwise the
                // whole configuration property is read directly.
                hostSnmpSystem.UpdateViewData("configuration.trapTargets");

                // save current trap targets if we get here. We will need to update the list
                configSpec = hostSnmpSystem.Configuration ??
                    (EvteTo.Vim.HostSnmpConfigSpec)_client.MoService.GetMoSingleProperty(hostSnmpSystem.MoRef, "configuration");
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                                "Client20_SystemManagementServiceImpl_InitTrapTargetList_ViError", ex);
            }

            var targetList = ((configSpec != null) ? configSpec.TrapTargets : null);
            List<HostSnmpDestination> destinations = new List<HostSnmpDestination>();
            // A missing configuration or target list starts the edit from an empty list.
            if (targetList != null)
            {
                destinations.AddRange(targetList);
            }

            if (remove)
            {
                if (trapTargetToRemove != null)
                {
                    // A specific TrapTargetInterop removes only its first match, so one of two
                    // identical destinations is kept.
                    this.RemoveTrapTarget(ref destinations, trapTargetToRemove.Community,
                        trapTargetToRemove.HostName, trapTargetToRemove.Port, true);
                }
                else
                {
                    // Loose criteria remove every match. A null criterion matches any value, so
                    // all three null remove every destination.
                    this.RemoveTrapTarget(ref destinations, targetCommunity, targetHost, targetPort, false);
                }
            }
            else
            {
                // With remove false and a null community, nothing is added and the current list is
                // returned unchanged.
                if (targetCommunity != null)
                {
                    HostSnmpDestination newTarget = new HostSnmpDestination();
                    newTarget.Community = targetCommunity;
                    newTarget.HostName = targetHost;
                    if (targetPort != null)
                    {
                        newTarget.Port = (int)targetPort;
                    }
                    else
                    {
                        // Example: targetPort null gives a new destination on the default receiver
                        // port, 162.
                        newTarget.Port = SNMP_RECEIVER_DEFAULT_PORT;
                    }
                    destinations.Add(newTarget);
                }
            }

            // The caller receives the complete replacement array, not just the change.
            return destinations.ToArray();
        }

        // Searches for the specified trap target and removes it.
        private void RemoveTrapTarget(
           ref List<HostSnmpDestination> trapTargetList,
           string targetCommunity, string targetHost, int? targetPort, bool removeFirstOccurenceOnly)
        {
            // Set once any element matches, whether or not that element was removed. It drives
            // both the first-occurrence limit and the not-found error.
            bool itemFound = false;

            // RemoveAll tests the elements in list order. Example: with targets (c1,h1,162) and
            // (c1,h2,162), community c1, host and port null, and first-only true, the first target
            // matches and is removed; itemFound is then true, so the second is kept. With
            // first-only false, both are removed.
            trapTargetList.RemoveAll(obj =>
                {
                    bool match = (targetCommunity == null || obj.Community == targetCommunity)
                        && (targetHost == null || obj.HostName == targetHost)
                        && (targetPort == null || obj.Port == targetPort.Value);

                    // this operation will return false if the condition above is false (i.e. nothing will be
                    // removed from the list) but it will return true when at least one item has already been 
                    // removed (i.e. the first item that matches the condition) and we want to stop deleting from
                    // the collection after the first hit.
                    bool remove = match && !(itemFound && removeFirstOccurenceOnly);
                    itemFound = itemFound || match;
                    return remove;
                });

            // When no element matched, InvalidArgument is raised with text naming only the
            // non-null criteria.
            if (!itemFound)
            {
                string criteriaString = GetTrapTargetRemoveCriteria(targetCommunity, targetHost, targetPort);
                throw ExceptionHelper.CreateClientSideException(
                    "Core_SystemManagementServiceImpl_InitTrapTargetList_ItemToRemoveNotFound",
                    VimException.ErrorCategory.InvalidArgument, null, null, typeof(VimException.VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId, criteriaString);
            }

            // If trapTargetList is empty, then ManagedSnmpSystem still exists 
            // with Enabled property = false. To completely unset all 
            // ManagedSnmpSystem properties, set its Community and HostName 
            // to empty strings ("") via ReconfigureSnmpAgent. 
            // If TrapTargets is null, then Community and HostName in
            // HostSnmpDestination won't be reset.
            if (trapTargetList.Count == 0)
            {
                HostSnmpDestination resetTarget = new HostSnmpDestination();
                resetTarget.Community = "";
                resetTarget.HostName = "";
                trapTargetList.Add(resetTarget);
            }
        }

        // Constructs a string of removal criteria based om non-null parameters.
        // Example output: "Community: aaa, HostName: host1, Port: 11".
        // "Community: aaa, Port: 11" where HostName is null.
        private static string GetTrapTargetRemoveCriteria(
            string targetCommunity, string targetHost, int? targetPort)
        {
            // Stays empty when all three criteria are null.
            StringBuilder sb = new StringBuilder();
            if (targetCommunity != null)
            {
                sb.AppendFormat("Community: {0}", targetCommunity);
            }
            if (targetHost != null)
            {
                // add ', ' dividers if it is not the 1st item
                sb.AppendFormat("{0}HostName: {1}", ((sb.Length > 0) ? ", " : ""), targetHost);
            }
            // Example: host h1 and port 11 with a null community give "HostName: h1, Port: 11";
            // the divider is added only because the builder is already non-empty.
            if (targetPort != null)
            {
                // add ', ' dividers if it is not the 1st item
                sb.AppendFormat("{0}Port: {1}", ((sb.Length > 0) ? ", " : ""), targetPort);
            }
            return sb.ToString();
        }

        // GetVmHostService command
        public HostServiceInterop[] GetVMHostService(VMHostInterop host, bool refresh)
        {
            // Stays empty, and an empty array is returned, when the host reports no service list.
            var result = new List<HostServiceInterop>();

            EvteTo.Vim.VimClient viNetClient = _client.ConnectivityService.ViNetClient;
            EvteTo.Vim.HostSystem viHostSys = new HostSystem(viNetClient, InteropHelper.ConvertToMoRef(host.Id));
            try
            {
                // Both paths are fetched in one call: the service list, and the service-system
                // reference needed for a refresh.
                viHostSys.UpdateViewData("config.service", "configManager.serviceSystem");
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_GetVMHostService_ViError", ex);
            }

            // The refresh runs after config.service was read, so config.service is read again
            // and the list returned below reflects the state after the refresh.
            if (refresh)
            {
                // A null service-system reference skips the refresh without raising an error.
                RefreshServices(viHostSys.ConfigManager.ServiceSystem);
                try
                {
                    viHostSys.UpdateViewData("config.service");
                }
                catch (Exception ex)
                {
                    throw _client.ErrorService.ConvertRawServerException(
                                "Client20_SystemManagementServiceImpl_GetVMHostService_ViError", ex);
                }
            }

            if ((viHostSys.Config.Service != null) && (viHostSys.Config.Service.Service != null))
            {
                var vimServices = viHostSys.Config.Service.Service;
                foreach (var vimService in vimServices)
                {
                    // The raw server service object is passed along with the fields copied from
                    // it.
                    result.Add(new HostServiceImpl(
                        vimService.Key,
                        vimService.Label,
                        vimService.Policy,
                        vimService.Required,
                        vimService.Ruleset,
                        vimService.Running,
                        vimService.Uninstallable,
                        _client,
                        host.Id,
                        vimService)
                        );
                }
            }
            return result.ToArray();
        }

        // SetVMHostService command
        public HostServiceInterop SetVMHostService(HostServiceInterop hostService, HostServicePolicy policy)
        {
            // Resolves the host's service system, sends the new policy, then re-reads the service
            // by key so the returned object shows the applied policy.
            HostServiceSystem viHostServiceSys = GetHostServiceSystemByHost(InteropHelper.ConvertToMoRef(hostService.VMHostId));
            try
            {
                // The server receives the name of the policy enum member in lower case.
                viHostServiceSys.UpdateServicePolicy(hostService.Key, policy.ToString().ToLower());
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_SetVMHostService_ViError", ex);
            }

            return GetHostServiceByKey(InteropHelper.ConvertToMoRef(hostService.VMHostId), hostService.Key);
        }

        // Return a HostservicesService object identified by the host system's moref and service key
        private HostServiceInterop GetHostServiceByKey(EvteTo.Vim.ManagedObjectReference vmHostMoref, string key)
        {
            // Each call builds fresh proxies, so the result is read from the server and not taken
            // from the caller's object.
            HostServiceSystem viHostServiceSys = GetHostServiceSystemByHost(vmHostMoref);
            try
            {
                // Only the service list is fetched.
                viHostServiceSys.UpdateViewData("serviceInfo.service");
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_GetHostServiceByKey_ViError", ex);
            }

            if ((viHostServiceSys.ServiceInfo != null) && (viHostServiceSys.ServiceInfo.Service != null))
            {
                // Array.Find returns the first service whose key is equal to the given key under
                // ordinal string comparison.
                var vimService = Array.Find<EvteTo.Vim.HostService>(viHostServiceSys.ServiceInfo.Service, obj => obj.Key == key);

                return new HostServiceImpl(
                    vimService.Key,
                    vimService.Label,
                    vimService.Policy,
                    vimService.Required,
                    vimService.Ruleset,
                    vimService.Running,
                    vimService.Uninstallable,
                    _client,
                    InteropHelper.ConvertToStringId(vmHostMoref),
                    vimService);
            }

            // A host with no service info yields null rather than an exception.
            return null;
        }

        // StartVmHostService command
        public HostServiceInterop StartVMHostService(HostServiceInterop hostService)
        {
            // Start, stop and restart share one pattern: act on the service key, then re-read the
            // service by key so Running shows the outcome.
            HostServiceSystem viHostServiceSys = GetHostServiceSystemByHost(InteropHelper.ConvertToMoRef(hostService.VMHostId));
            try
            {
                viHostServiceSys.StartService(hostService.Key);
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_SetVMHostService_ViError", ex);
            }

            return GetHostServiceByKey(InteropHelper.ConvertToMoRef(hostService.VMHostId), hostService.Key);
        }

        // StopVmHostService command
        public HostServiceInterop StopVMHostService(HostServiceInterop hostService)
        {
            // Same pattern as start: stop by key, then re-read the service.
            HostServiceSystem viHostServiceSys = GetHostServiceSystemByHost(InteropHelper.ConvertToMoRef(hostService.VMHostId));
            try
            {
                viHostServiceSys.StopService(hostService.Key);
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_SetVMHostService_ViError", ex);
            }

            return GetHostServiceByKey(InteropHelper.ConvertToMoRef(hostService.VMHostId), hostService.Key);
        }

        // RestartVmHostService command
        public HostServiceInterop RestartVMHostService(HostServiceInterop hostService)
        {
            // Same pattern as start: restart by key, then re-read the service.
            HostServiceSystem viHostServiceSys = GetHostServiceSystemByHost(InteropHelper.ConvertToMoRef(hostService.VMHostId));
            try
            {
                viHostServiceSys.RestartService(hostService.Key);
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_SetVMHostService_ViError", ex);
            }

            return GetHostServiceByKey(InteropHelper.ConvertToMoRef(hostService.VMHostId), hostService.Key);

        }

        // Returns a new HostservicesService object initialized with host system's moref
        private HostServiceSystem GetHostServiceSystemByHost(EvteTo.Vim.ManagedObjectReference hostMoRef)
        {
            // Only configManager.serviceSystem is fetched. The returned proxy holds no service
            // data until a caller fetches it.
            EvteTo.Vim.VimClient viNetClient = _client.ConnectivityService.ViNetClient;
            EvteTo.Vim.HostSystem viHostSys = new HostSystem(viNetClient, hostMoRef);
            try
            {
                viHostSys.UpdateViewData("configManager.serviceSystem");
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_GetHostServiceSystemByHost_ViError", ex);
            }

            return new HostServiceSystem(viNetClient, viHostSys.ConfigManager.ServiceSystem);
        }

        // Refresh Host services information
        private void RefreshServices(EvteTo.Vim.ManagedObjectReference hostServiceSystemMoRef)
        {
            // When the host has no service system reference, nothing is refreshed and no error is
            // raised.
            if (hostServiceSystemMoRef != null)
            {
                EvteTo.Vim.VimClient viNetClient = _client.ConnectivityService.ViNetClient;
                EvteTo.Vim.HostServiceSystem viHostServiceSys = new HostServiceSystem(viNetClient, hostServiceSystemMoRef);
                try
                {
                    viHostServiceSys.RefreshServices();
                }
                catch (Exception ex)
                {
                    throw _client.ErrorService.ConvertRawServerException(
                                "Client20_SystemManagementServiceImpl_GetVMHostService_ViError", ex);
                }
            }
        }

        public IList<VMHostHardwareInterop> GetVMHostHardware(IList<VMHostInterop> hosts, bool noLazyInitialization, bool skipCaCheck, bool skipCnCheck, bool skipRevocationCheck)
        {
            // The work is delegated to the hardware helper, and UpcastList presents its
            // VMHostHardwareImpl items as VMHostHardwareInterop.
            return _hardwareHelper.GetVMHostHardware(hosts, noLazyInitialization, skipCaCheck, skipCnCheck, skipRevocationCheck).UpcastList<VMHostHardwareImpl, VMHostHardwareInterop>();
        }

        public IList<VMHostPciDeviceInterop> GetVMHostPciDevice(IList<VMHostInterop> hosts, IList<string> names, IList<PciDeviceClass> deviceClasses)
        {
            // Passed straight to the PCI device helper, together with the name and device-class
            // filters.
            return _pciDeviceHelper.GetVMHostPciDevice(hosts, names, deviceClasses);
        }

        public HostFirmwareInterop GetVmHostFirmware(VMHostInterop host)
        {
            // GetHostFirmwareSystemRef throws NotSupported when the host has no firmware system,
            // so no proxy is built in that case.
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            return GetVmHostFirmware(host, GetHostFirmwareSystemRef(host));
        }

        public HostFirmwareBundleInterop BackupVmHostFirmware(VMHostInterop host, string destinationPath)
        {
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            HostFirmwareBundleInterop firmwareBundle;

            // Asks the host to produce a configuration bundle and return its URL. A failure here
            // uses a message id separate from download failures.
            var firmwareSystem = new HostFirmwareSystem(
                        _client.ConnectivityService.ViNetClient, GetHostFirmwareSystemRef(host));
            string bundleUrl;
            try
            {
                bundleUrl = firmwareSystem.BackupFirmwareConfiguration();
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_BackupVmHostFirmware_ViError", ex);
            }

            try
            {
                // On a VIServer API connection the host's own name is used as the address;
                // otherwise the current connection's server address is used. NormalizeDeviceUrl
                // combines that address with the returned URL.
                var serverAddress = (_client.ConnectivityService.GetApiInfo().ApiType == ApiType.VIServer)
                   ? host.Name
                   : _client.ConnectivityService.ServerAddress;
                string bundleUrlWithHostname = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.NormalizeDeviceUrl(bundleUrl, serverAddress);

                // Certificate validation is chosen for this host through its Uid and applied to
                // the HTTP client used for the download.
                var certificateValidation = WebClientEx.GetCertificateValidationForHost(
                    new Uri(bundleUrlWithHostname), _client, host.Uid);
                using (var httpClient = HttpClientUtil.CreateHttpClient(certificateValidation))
                {
                    // The local file path is derived by FormatDestinationPath from the bundle URL
                    // and the destination path.
                    string filename = RuntimeDataServiceImpl.FormatDestinationPath(bundleUrlWithHostname, destinationPath);
                    string filenameNoPath = Path.GetFileName(filename);
                    // Everything from the first hyphen through a trailing tgz is replaced by the
                    // server address, with colons turned into underscores. Example: the name
                    // configBundle-abc.tgz and the address srv:443 give configBundle-srv_443.tgz.
                    // A name without a hyphen is kept as it is.
                    filenameNoPath = new Regex("(-)(.*?)(.tgz$)", RegexOptions.IgnoreCase).Replace(filenameNoPath, String.Format("-{0}.tgz", serverAddress.Replace(':', '_')));
                    filename = Path.Combine(Path.GetDirectoryName(filename), filenameNoPath);
                    // File.Create overwrites any existing file at that path.
                    using (FileStream ofs = File.Create(filename))
                    {
                        // The download blocks on the async call and streams the response straight
                        // into the file.
                        httpClient.GetStreamAsync(bundleUrlWithHostname).GetAwaiter().GetResult().CopyTo(ofs);
                    }
                    firmwareBundle = new HostFirmwareBundleImpl(new FileInfo(filename), host, bundleUrlWithHostname);
                }
            }
            catch (Exception ex)
            {
                // Any failure from address selection through writing the file is converted with
                // the download message id.
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_BackupVmHostFirmware_DownloadError", ex);
            }

            return firmwareBundle;
        }

        public HostFirmwareInterop ResetVmHostFirmware(VMHostInterop host)
        {
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            ManagedObjectReference hostFirmwareSystemRef = GetHostFirmwareSystemRef(host);
            var hostFirmwareSystem = new HostFirmwareSystem(
                        _client.ConnectivityService.ViNetClient, hostFirmwareSystemRef);

            // Reset the firmware configuration to factory settings.
            try
            {
                hostFirmwareSystem.ResetFirmwareToFactoryDefaults();
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_ResetVmHostFirmware_ViError", ex);
            }

            // The firmware object is read after the reset, so it reflects the host as it stands
            // after the reset.
            return GetVmHostFirmware(host, hostFirmwareSystemRef);
        }

        public HostFirmwareInterop RestoreVmHostFirmware(VMHostInterop host, bool force, string sourcePath, string hostUser, SecureString hostPassword)
        {
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

            ManagedObjectReference hostFirmwareSystemRef = GetHostFirmwareSystemRef(host);
            var hostFirmwareSystem = new HostFirmwareSystem(
                        _client.ConnectivityService.ViNetClient, hostFirmwareSystemRef);

            // Upload firmware to host (if local-source)
            if (!String.IsNullOrEmpty(sourcePath))
            {
                // The upload happens only for a non-empty sourcePath; otherwise the restore is
                // requested without uploading anything.
                UploadHostFirmware(host, hostFirmwareSystemRef, sourcePath, hostUser, hostPassword);

                // Fall through code will call restore after upload is done.
            }

            // The firmware object is read before the restore is applied, so it reflects the host
            // as it was before the restore.
            HostFirmwareInterop firmware = GetVmHostFirmware(host, hostFirmwareSystemRef);

            // Apply the firmware
            try
            {
                hostFirmwareSystem.RestoreFirmwareConfiguration(force);
            }
            catch (Exception ex)
            {
                // A restore failure is passed to ProcessError rather than thrown from here.
                CoreServiceFactory.CoreService.ErrorService.ProcessError((VimException.VimException)_client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_RestoreVmHostFirmware_ViError", ex));
            }

            // Return the firmware object.
            return firmware;
        }

        /// <summary>
        /// Reads the host's firmware upload URL, normalizes it against the chosen server address
        /// and builds a HostFirmwareImpl. Hinted extension properties are loaded onto a separate
        /// proxy when the customization helper lists any.
        /// </summary>
        private HostFirmwareInterop GetVmHostFirmware(VMHostInterop host, ManagedObjectReference hostFirmwareSystemRef)
        {
            var hostFirmwareSystem = new HostFirmwareSystem(_client.ConnectivityService.ViNetClient, hostFirmwareSystemRef);

            HostFirmwareInterop firmware;

            try
            {
                // The same address choice as in the backup: the host name on a VIServer API
                // connection, otherwise the connection's server address.
                var serverAddress = (_client.ConnectivityService.GetApiInfo().ApiType == ApiType.VIServer)
                    ? host.Name
                    : _client.ConnectivityService.ServerAddress;
                
                string firmwareUploadUrl = hostFirmwareSystem.QueryFirmwareConfigUploadURL();                
                string firmwareUploadUrlWithHostname = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.NormalizeDeviceUrl(firmwareUploadUrl, serverAddress);

                List<string> hintedProps = CustomizationMetadataHelper.GetHintPathForType(typeof(HostFirmwareImpl));
                if (hintedProps != null)
                {
                    try
                    {
                        // A fresh proxy is built for the hinted properties. It is handed to
                        // HostFirmwareImpl whenever hints exist, even if loading them failed.
                        hostFirmwareSystem = new HostFirmwareSystem(_client.ConnectivityService.ViNetClient, hostFirmwareSystemRef);
                        hostFirmwareSystem.UpdateViewData(hintedProps.ToArray());
                    }
                    catch (Exception ex)
                    {
                        // A loading failure is reported through ProcessError rather than stopping
                        // the firmware object from being built.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError((VimException.VimException)_client.ErrorService.ConvertRawServerException(
                            "Client20_SystemManagementServiceImpl_GetVmHostFirmware_ExtensionData_ViError", ex));
                    }
                }

                firmware = new HostFirmwareImpl(firmwareUploadUrlWithHostname, host, hostFirmwareSystemRef,
                    (hintedProps != null) ? hostFirmwareSystem : null);
            }
            catch (Exception ex)
            {
                // Failures while querying the URL or building the object are converted with the
                // GetVmHostFirmware message id.
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_SystemManagementServiceImpl_GetVmHostFirmware_ViError", ex);
            }

            return firmware;
        }

        /// <summary>
        /// Resolves the host's firmware system reference. It either returns a non-null reference or
        /// raises a client-side NotSupported exception when the host has no firmware system.
        /// </summary>
        private ManagedObjectReference GetHostFirmwareSystemRef(VMHostInterop host)
        {
            EvteTo.Vim.HostSystem viHostSys = new HostSystem(
                _client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(host.Id));
            try
            {
                viHostSys.UpdateViewData("configManager.firmwareSystem");
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_GetHostFirmwareSystemRef_VIError", ex);
            }

            if (viHostSys.ConfigManager == null || viHostSys.ConfigManager.FirmwareSystem == null)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_SystemManagementServiceImpl_GetHostFirmwareSystemRef_OperationNotSupported",
                    VimException.ErrorCategory.NotSupported, null, null, typeof(VimException.VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId);
            }

            return viHostSys.ConfigManager.FirmwareSystem;
        }

        /// <summary>
        /// Uploads a local bundle to the host. It gets the upload URL through GetVmHostFirmware,
        /// forces https, and builds an HTTP client that checks the host's known certificate
        /// thumbprints and authenticates with the given credentials. It then sends a short PUT with
        /// retries before sending the file itself.
        /// </summary>
        private void UploadHostFirmware(VMHostInterop host, ManagedObjectReference hostFirmwareSystemRef, string sourcePath, string hostUser, SecureString hostPassword)
        {
            HostFirmwareInterop firmware = GetVmHostFirmware(host, hostFirmwareSystemRef);

            // Make sure we are using the https protocol to access device file.
            // Different providers return different protocols so we just force a standard.
            string hostFwPath = new Regex("^http:", RegexOptions.IgnoreCase).Replace(firmware.UploadUrl, "https:");

            // The thumbprints recorded for this host drive certificate validation. The
            // bad-certificate action comes from the configured validation callback, or is the enum
            // default when no callback is set.
            IList<string> thumbprints = _client.ConnectivityService.GetVMHostThumbprints(host.Uid);

            using (var httpClient =
                HttpClientUtil.CreateHttpClientWithCredentialAuth(
                    HttpClientUtil.GetValidationHandlerForCertThumbprint(
                        new Uri(hostFwPath), _client.Config.CertificateValidationCallback != null ? _client.Config.CertificateValidationCallback.BadCertificateAction : default, thumbprints),
                    hostUser, hostPassword))
            {
                // The short request is attempted at most three times.
                const int httpRetryCount = 3;

                int retryCount = httpRetryCount;
                bool success = false;
                // Only HttpRequestException counts as a failed attempt; EnsureSuccessStatusCode
                // raises it for a non-success status. Any other exception leaves both the loop and
                // the method.
                while (!success && retryCount > 0)
                {
                    try
                    {
                        httpClient.PutAsync(hostFwPath, new StringContent("xyz")).GetAwaiter().GetResult().EnsureSuccessStatusCode();
                        success = true;
                    }
                    catch (HttpRequestException)
                    {
                        // do nothing now - retry on next iteration
                        retryCount--;
                    }
                }

                // The file upload runs whether or not any of the short requests succeeded.
                try
                {
                    // A missing or unreadable source file raises its IO exception here, and this
                    // catch does not convert it.
                    using (FileStream ifs = System.IO.File.OpenRead(sourcePath))
                    {
                        httpClient.PutAsync(hostFwPath, new StreamContent(ifs)).GetAwaiter().GetResult().EnsureSuccessStatusCode();
                    }
                }
                catch (HttpRequestException ex)
                {
                    // A failed file PUT, including a non-success status, is converted with the
                    // upload-failed message id.
                    throw _client.ErrorService.ConvertRawServerException(
                        "Client20_SystemManagementServiceImpl_UploadHostFirmware_UploadFailed", ex);
                }
            }
        }
    }
}
