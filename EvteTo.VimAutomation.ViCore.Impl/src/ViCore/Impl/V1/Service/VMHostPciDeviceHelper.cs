/*
 * Builds one PCI device object per device found on a set of hosts. Only four host properties are
 * fetched: name, PCI devices, connection state and maintenance mode. They come in one bulk view
 * request, and when that request fails with a missing-object fault each host is requested on its
 * own. Hosts that fail retrieval or the state check are reported to the error service and left
 * out, so the other hosts still produce results. The public method then narrows the device list by
 * name patterns and by device class, applying each filter only when its argument is non-null.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Vim;
    using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;

    using Interop = EvteTo.VimAutomation.ViCore.Interop.V1;
    using CommonUtil = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
    using SdkErrorHandling = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;
    using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Types.V1.Host;
    using EvteTo.VimAutomation.ViCore.Util10;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Host;

    /// <summary>
    /// Every lookup and error conversion goes through the stored client's inventory, connectivity
    /// and error services, so results always belong to that client's connection.
    /// </summary>
    public class VMHostPciDeviceHelper
    {
        private readonly VimClient _client;

        public VMHostPciDeviceHelper(VimClient client)
        {
            _client = client;
        }

        #region Public methods

        /// <summary>
        ///     Gets deeper information about the pci devices of a particular host.
        /// </summary>
        /// <returns>Returns collection of VMHostPciDevice objects.</returns>
        public IList<Interop.Host.VMHostPciDeviceInterop> GetVMHostPciDevice(IList<VMHostInterop> hosts, IList<string> names, IList<PciDeviceClass> deviceClasses)
        {
            var result = new List<Interop.Host.VMHostPciDeviceInterop>();
            // retrive host views in one web request and grab the pci devices of those instead of calling host.ExtensionData.hardware.pciDevice
            if (hosts == null)
            {
                // A null host list means every host the client's inventory returns; an empty list
                // is kept as given and yields no devices.
                hosts = _client.InventoryService.GetVMHost();
            }
            // Each host Id becomes a managed object reference. The query is lazy and is only
            // enumerated when the list on the next line copies it.
            var hostMorefs = hosts.Select(
                device => InteropHelper.ConvertToMoRef(device.Id));

            // The returned views can be fewer than the references passed in, because hosts that
            // were not found or are in an excluded state are reported and dropped.
            var hostViews = GetHostViews(new List<ManagedObjectReference>(hostMorefs));
            foreach (var hostView in hostViews)
            {
                // Devices are flattened across hosts, and each one keeps its own host view. For
                // example, two hosts with 3 and 5 devices give 8 entries.
                foreach (var devicesInCurrentHost in hostView.Hardware.PciDevice)
                {
                    result.Add(new VMHostPciDeviceImpl(hostView, devicesInCurrentHost, _client));
                }
            }

            // Name filtering runs before class filtering. Each filter returns a new list, so the
            // result is reassigned; with both arguments null every device is returned.
            if (names != null)
            {
                result = FilterByName(result, names);
            }


            if (deviceClasses != null)
            {
                result = FilterByDeviceClass(result, deviceClasses);
            }

            return result;
        }
        #endregion

        #region Private Helper Methods

        /// <summary>
        /// Keeps a device only if its class appears in the given list. An empty class list removes
        /// everything, while a null list returns the input unchanged.
        /// </summary>
        private List<Interop.Host.VMHostPciDeviceInterop> FilterByDeviceClass(List<Interop.Host.VMHostPciDeviceInterop> devices, IList<PciDeviceClass> deviceClasses)
        {
            if (devices == null)
            {
                return null;
            }

            if (deviceClasses == null)
            {
                return devices;
            }

            return new List<Interop.Host.VMHostPciDeviceInterop>(devices.Where(device => deviceClasses.Contains(device.DeviceClass)));
        }

        private List<Interop.Host.VMHostPciDeviceInterop> FilterByName(List<Interop.Host.VMHostPciDeviceInterop> devices, IList<string> names)
        {
            if (devices == null)
            {
                return null;
            }

            if (names == null)
            {
                return devices;
            }

            // A device is kept when its name matches any one of the given patterns; the matchers
            // are built once and reused for every device.
            var matchers = CommonUtil.CreateMatcher(names, true);
            
            return new List<Interop.Host.VMHostPciDeviceInterop>(devices.Where(device => CommonUtil.MatchAny(matchers, device.Name)));
        }

        /// <summary>
        /// Retrieves a collection of VMHost Views based on list of host references
        /// The views will contain the name, pci devices, connection state and maintenance mode of the hosts given
        /// </summary>
        /// <param name="hostMorefs">The references of hosts to obtain the views for</param>
        /// <returns>List of VMHost views</returns>
        private List<HostSystem> GetHostViews(IList<ManagedObjectReference> hostMorefs)
        {
            // retrieve host views in one web request
            var hostSystems = new List<HostSystem>();
            try
            {
                // Asking only for these property paths keeps the single round trip small. The
                // views are cast to HostSystem because they are requested by host references.
                foreach (HostSystem hostView in _client.ConnectivityService.ViNetClient.GetViews(hostMorefs, new string[] { "name", "hardware.pciDevice", "runtime.connectionState", "runtime.inMaintenanceMode" }))
                {
                    hostSystems.Add(hostView);
                }
            }
            catch (VimException e)
            {
                // Only a missing-object fault leads to the per-host retry, since one vanished host
                // would otherwise fail the whole batch; any other fault skips retrieval for all
                // hosts.
                if (e.MethodFault is ManagedObjectNotFound)
                {
                    // bulk retrieval failed, gather them individually
                    foreach (ManagedObjectReference currentHostMoref in hostMorefs)
                    {
                        try
                        {
                            // Requests the same four properties as the bulk call, so the views
                            // from both paths can be treated alike.
                            var minimalHostView = (HostSystem)_client.ConnectivityService.ViNetClient.GetView(currentHostMoref, new [] { "name", "hardware.pciDevice", "runtime.connectionState", "runtime.inMaintenanceMode" } );
                            hostSystems.Add(minimalHostView);
                        }
                        catch (Exception retrieveHostErr)
                        {
                            // A host that is still missing gets a specific not-found message
                            // naming its reference. Any other failure goes through the generic
                            // server error conversion. In both cases the loop moves on to the next
                            // host.
                            if (retrieveHostErr is VimException && ((VimException)retrieveHostErr).MethodFault is ManagedObjectNotFound)
                            {
                                // the host was probably unadded after the initial filter, warn about it
                                CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(ExceptionHelper.CreateServerWrapperException(
                                    "ViCore_VMHostHardwareHelper_GetVMHostHardware_IndividualHostSystemNotFound",
                                    SdkErrorHandling.VimException.ErrorCategory.ObjectNotFound, currentHostMoref, retrieveHostErr, typeof(SdkErrorHandling.VimException.ViError),
                                    ResourceHelper.ResourceService, _client.ConnectionId, _client.ConnectionId, currentHostMoref.ToString(), retrieveHostErr.Message));
                            }
                            else
                            {
                                CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(
                                    (SdkErrorHandling.VimException.VimException)_client.ErrorService.ConvertRawServerException("Client20_MoServiceImpl_GetNetInteropView_ViError", retrieveHostErr));
                            }
                        }
                    }
                }
                else
                {
                    // other error, report it (non-terminating)
                    CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(
                        (SdkErrorHandling.VimException.VimException)_client.ErrorService.ConvertRawServerException("Client20_MoServiceImpl_GetNetInteropView_ViError", e)
                    );
                }
            }

            // Skip not responding and PoweredOff hosts
            var generatePciDevices = new List<HostSystem>();
            foreach (var currentHostView in hostSystems)
            {
                try
                {
                    // An excluded state (disconnected or not responding) makes the check throw. The
                    // host is then reported and left out, and the remaining hosts are still
                    // checked.
                    SharedParameterHelper.VerifyVmHostState(
                        SharedParameterHelper.GetVMHostState(currentHostView),
                        excludes: new[] { VMHostState.Disconnected, VMHostState.NotResponding });

                    // A host is only reached here when the state check did not throw.
                    generatePciDevices.Add(currentHostView);
                }
                catch (SdkErrorHandling.VimException.VimException vimException)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                }
            }
            // Maintenance mode is not among the excluded states, so hosts in maintenance mode
            // still have their devices listed.
            return generatePciDevices;
        }

        #endregion
    }
}
