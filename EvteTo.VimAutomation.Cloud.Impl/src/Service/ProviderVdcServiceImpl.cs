/*
 * Looks up provider VDCs for system administrators and turns each one's admin view into a
 * ProviderVdcImpl. Public entry points first check the caller's role and gather IDs, then hand off
 * to a private two-argument overload. That overload either resolves entities by ID and follows
 * their admin link, or lists every reference under ProviderVdcLink; in both cases it filters names
 * on the client. A three-argument overload wraps that result and drops items whose view shares no
 * network name with the requested external networks. Results are lazy iterators, so view fetches
 * and error reporting happen only while the caller enumerates.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    /// <summary>
    /// Service object built on BaseServiceImpl, which supplies Client. Its only state of its own is
    /// the provider VDC list link, which the unfiltered listing path depends on.
    /// </summary>
    internal class ProviderVdcServiceImpl :
        BaseServiceImpl,
        EvteTo.VimAutomation.Cloud.Interop.V1.Service.ProviderVdcService
    {
        /// <summary>
        /// Backing field for ProviderVdcLink. GetAllProviderVdc reads its Href, so it must be
        /// assigned before any lookup runs without an ID filter.
        /// </summary>
        private Link _providerVdcLink;

        public ProviderVdcServiceImpl(CIClientImpl client)
            : base(client)
        {
        }

        /// <summary>
        /// Provider Vdc link
        /// </summary>
        internal Link ProviderVdcLink
        {
            get
            {
                return _providerVdcLink;
            }
            set
            {
                _providerVdcLink = value;
            }
        }

        #region ProviderVdc

        /// <summary>
        /// Org VDCs narrow the search through their ProviderVdc reference IDs. Org VDCs whose
        /// ProviderVdc is null add nothing. If none of them has one, idList stays empty and the
        /// lookup lists every provider VDC, filtered only by name and network.
        /// </summary>
        public IEnumerable<ProviderVdcInterop> GetProviderVdc(string[] nameFilter,
                                                           ExternalNetworkInterop[] externalNetwork,
                                                           OrgVdc[] organizationVdc)
        {
            // The role check runs before any ID is collected or any view is fetched, and the
            // operation-name resource is passed to it.
            Client.ConnectivityService.AssertUserIsSysAdmin(Resources.Strings.CloudImpl_ProviderVdcServiceImpl_GetProviderVdc_OperationName);

            List<string> idList = new List<string>();

            if (!CommonUtil.IsEmpty(organizationVdc))
            {
                foreach (OrgVdc tempOrgVdc in organizationVdc)
                {
                    if (tempOrgVdc.ProviderVdc != null)
                    {
                        idList.Add(tempOrgVdc.ProviderVdc.Id);
                    }
                }
            }

            // The network-filtering overload is chosen only when networks are given, because it
            // costs one extra view fetch per provider VDC.
            if (!CommonUtil.IsEmpty(externalNetwork))
            {
                return GetCloudProviderVdcByIdNameExtNetwork(idList.ToArray(),
                                                             nameFilter,
                                                             externalNetwork);
            }

            return GetCloudProviderVdcByIdNameExtNetwork(idList.ToArray(),
                                                         nameFilter);
        }

        /// <summary>
        /// ID-only lookup: it passes null as the name filter and does no network filtering.
        /// </summary>
        public IEnumerable<ProviderVdcInterop> GetProviderVdc(
            string[] idFilter)
        {
            Client.ConnectivityService.AssertUserIsSysAdmin(Resources.Strings.CloudImpl_ProviderVdcServiceImpl_GetProviderVdc_OperationName);

            return GetCloudProviderVdcByIdNameExtNetwork(idFilter,
                                                         null);
        }

        /// <summary>
        /// Unlike GetProviderVdc, this entry point does not assert the role; a non-sysadmin caller
        /// simply gets an empty list.
        /// </summary>
        public IEnumerable<ProviderVdcInterop> GetProviderVdcByIdNameExtNetwork(
            string[] idFilter, 
            string[] nameFilter, 
            ExternalNetworkInterop[] externalNetwork)
        {
            if (!IsSysAdmin)
            {

                return new List<ProviderVdcInterop>();
            }

            if (!CommonUtil.IsEmpty(externalNetwork))
            {
                return GetCloudProviderVdcByIdNameExtNetwork(idFilter,
                                                             nameFilter,
                                                             externalNetwork);
            }

            return GetCloudProviderVdcByIdNameExtNetwork(idFilter,
                                                         nameFilter);
        }

        /// <summary>
        /// Runs the ID/name lookup first, then fetches each result's view again by Href to test its
        /// AvailableNetworks against the requested networks.
        /// </summary>
        private IEnumerable<ProviderVdcInterop> GetCloudProviderVdcByIdNameExtNetwork(
            string[] idFilter, 
            string[] nameFilter, 
            ExternalNetworkInterop[] externalNetwork)
        {
            IEnumerable<ProviderVdcInterop> providerVdcList = GetCloudProviderVdcByIdNameExtNetwork(idFilter,
                                                                                                    nameFilter);
            foreach (ProviderVdcInterop providerVdc in providerVdcList)
            {
                try
                {
                    // The view is fetched per item only to read AvailableNetworks for
                    // ExternalNetworkFilter.
                    VELLATROProviderVdc view = Client.ConnectivityService.ViewClient.GetView<VELLATROProviderVdc>(
                        providerVdc.Href);

                    if (!ExternalNetworkFilter(view, externalNetwork))
                    {
                        continue;
                    }
                }
                catch (CIException ex)
                {
                    // If the view fetch throws a CIException, it is passed to the non-terminating
                    // handler, and control then falls through to the yield. The item is therefore
                    // kept, not filtered out.
                    ExceptionUtil.HandleAccessViolationExceptionNonTerminating(ex);
                }

                yield return providerVdc;
            }
        }

        /// <summary>
        /// Returns true when no networks are requested. It returns false when the view lists no
        /// available networks. Otherwise it returns true only if at least one requested network's
        /// Name equals the Name of some available network reference.
        /// </summary>
        private bool ExternalNetworkFilter(VELLATROProviderVdc providerVdc, 
                                           ExternalNetworkInterop[] externalNetwork)
        {
            if (!CommonUtil.IsEmpty(externalNetwork))
            {
                if (providerVdc.AvailableNetworks == null ||
                    CommonUtil.IsEmpty(providerVdc.AvailableNetworks.Network))
                {
                    return false;
                }

                if (!Array.Exists(
                    externalNetwork,
                    delegate(ExternalNetworkInterop network)
                    {
                        return Array.Exists(
                            providerVdc.AvailableNetworks.Network,
                            delegate(Reference networkRef)
                            {
                                // Plain string equality, so the match is ordinal and
                                // case-sensitive. For example, requested ["Ext-A","Ext-B"] against
                                // available ["Ext-B"] passes, but against ["ext-b"] it fails.
                                return networkRef.Name == network.Name;
                            });
                    }))
                {
                    return false;
                }
            }

            return true;
        }

        // Client side filtering.
        // Not filtered by extNetwork.
        private IEnumerable<ProviderVdcInterop> GetCloudProviderVdcByIdNameExtNetwork(
            string[] idFilter, string[] nameFilter)
        {
            // ID path: entities are resolved in one query, and names can only be checked after
            // each full view is built.
            if (!CommonUtil.IsEmpty(idFilter))
            {
                IEnumerable<Entity> entityList = Client.QueryService.GetEntitiesByIds(idFilter);

                if (entityList == null)
                {
                    // A null entity list from the query yields nothing.
                    yield break;
                }

                foreach (Entity entity in entityList)
                {
                    ProviderVdcImpl providerVdc = null;

                    // The entity's alternate link with the admin provider VDC media type is what
                    // CreateProviderVdc needs to fetch the admin view.
                    Link providerVdcLink = LinkUtil.GetLink(
                        entity.Link,
                        "alternate",
                        "application/vnd.evteto.admin.vmwprovidervdc+xml");
                    if (providerVdcLink == null)
                    {
                        // With no such link, the entity ID is reported as not found through
                        // ErrorService. providerVdc stays null, so this entity yields nothing.
                        CIEntityNotFoundException e =
                            new CIEntityNotFoundException(entity.Id);
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                    }
                    else
                    {
                        try
                        {
                            providerVdc = CreateProviderVdc(providerVdcLink.Href,
                                                   Client);

                            // Name filtering happens here, after the view is fetched, because only
                            // the view carries the name on this path.
                            if (!CommonUtil.IsEmpty(nameFilter) &&
                                 !EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameFilter,
                                                       providerVdc.Name))
                            {
                                // continue skips the yield below, so items with a non-matching
                                // name are dropped without any error.
                                continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Non-CI exceptions are converted with a resource key and the
                            // connection ID, so the cast to CIException on the next statement
                            // holds for both kinds.
                            if (!(ex is CIException))
                            {
                                ex = ExceptionUtil.ConvertException(
                                    ex, "CloudImpl_ProviderVdcServiceImpl_CreateProviderVdc",
                                    Client.ConnectionId);
                            }
                            CoreServiceFactory.CoreService.ErrorService.ProcessError(
                                (CIException)ex);
                        }
                    }

                    if (providerVdc != null)
                    {
                        yield return providerVdc;
                    }
                }
            }
            else
            {
                // Unfiltered path: references already carry names, so the name filter runs before
                // any view is fetched. This saves one request per excluded provider VDC.
                IEnumerable<Reference> providerVdcList = GetAllProviderVdc();
                if (providerVdcList == null)
                {
                    // GetAllProviderVdc returns null when the listing fails, and that case is
                    // treated as no results.
                    yield break;
                }
                foreach (Reference providerVdc in providerVdcList)
                {
                    if (!(CommonUtil.IsEmpty(nameFilter)) &&
                            !EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameFilter, providerVdc.Name))
                    {
                        continue;
                    }

                    ProviderVdcImpl providerVdcObj = null;

                    try
                    {
                        // A failure here is reported, and the loop moves on to the next reference
                        // instead of ending the enumeration.
                        providerVdcObj = CreateProviderVdc(providerVdc,
                                                           Client);
                    }
                    catch (Exception ex)
                    {
                        if (!(ex is CIException))
                        {
                            ex = ExceptionUtil.ConvertException(
                                ex, "CloudImpl_ProviderVdcServiceImpl_CreateProviderVdc",
                                Client.ConnectionId);
                        }
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(
                            (CIException)ex);
                    }

                    // providerVdcObj is null when creation threw, or when CreateProviderVdc caught
                    // a CIException and returned null.
                    if (providerVdcObj != null)
                    {
                        yield return providerVdcObj;
                    }
                }
            }
        }

        /// <summary>
        /// Overload that only unwraps the reference's Href.
        /// </summary>
        public ProviderVdcImpl CreateProviderVdc(Reference reference,
                                                 CIClientImpl client)
        {
            return CreateProviderVdc(reference.Href, client);
        }

        /// <summary>
        /// Fetches the admin view at href and copies its fields into a new ProviderVdcImpl, which
        /// also receives the view itself. A CIException from the fetch is passed to
        /// SkipAccessViolationException, after which null is returned.
        /// </summary>
        public ProviderVdcImpl CreateProviderVdc(string href,
                                                 CIClientImpl client)
        {
            ProviderVdcImpl providerVdcObj = null;

            try
            {
                VELLATROProviderVdc view = client.ConnectivityService.ViewClient.GetView<VELLATROProviderVdc>(
                    href);

                string id = view.Id;
                string name = view.Name;
                string description = view.Description;
                string url = href;
                string type = view.Type;
                CIClientImpl ciClient = client;

#pragma warning disable 612, 618
                // Warnings 612 and 618 (obsolete members) are suppressed around these reads.
                // Allocation, Overhead and Used are nullable longs divided by 1000, so 24000
                // becomes 24.0, and null stays null. Total is divided without a null check.
                long? cpuUsedTemp = view.ComputeCapacity.Cpu.Allocation;
                double? cpuUsed = cpuUsedTemp == null ?
                                   null : cpuUsedTemp / 1000d;

                double? cpuTotal = view.ComputeCapacity.Cpu.Total / 1000d;
                cpuUsedTemp =  view.ComputeCapacity.Cpu.Overhead;
                double? cpuOverhead = cpuUsedTemp == null ?
                                   null : cpuUsedTemp / 1000d;

                cpuUsedTemp = view.ComputeCapacity.Cpu.Used;
                double? cpuTotalUsed = cpuUsedTemp == null ?
                                   null : cpuUsedTemp / 1000d;
                // The view's highest supported hardware version is mapped onto the core VMVersion
                // type.
                EvteTo.VimAutomation.ViCore.Types.V1.VM.VMVersion highestSupportedHardwareVersion = EnumConvertionUtil.ConvertToVMVersion(view.HighestSupportedHardwareVersion);
#pragma warning restore 612, 618

                bool? isEnabled = view.IsEnabled.Value;

                // Memory values go from MB to GB. Note the renaming: Allocation becomes
                // memoryTotal and Total becomes memoryCapacity; storage below follows the same
                // pattern.
                decimal? memoryTotal = UnitConverter.ConvertMBToGB(view.ComputeCapacity.Memory.Allocation);
                decimal? memoryCapacity = UnitConverter.ConvertMBToGB(view.ComputeCapacity.Memory.Total);
                decimal? memoryOverhead = UnitConverter.ConvertMBToGB(view.ComputeCapacity.Memory.Overhead);
                decimal? memoryUsed = UnitConverter.ConvertMBToGB(view.ComputeCapacity.Memory.Used);
                // The view's integer status is mapped to the ProviderVdcStatus enum.
                ProviderVdcStatus? status = EnumConvertionUtil.ConvertIntToCloudCloudProviderVdcStatus(view.Status);
                // When the view has no StorageCapacity, storageTotal, storageOverhead and
                // storageUsed become null, while storageCapacity becomes zero rather than null.
                decimal? storageTotal = view.StorageCapacity != null ?
                                        UnitConverter.ConvertMBToGB(view.StorageCapacity.Allocation) : (decimal?)null;
                decimal? storageCapacity = view.StorageCapacity != null ?
                                     UnitConverter.ConvertMBToGB(view.StorageCapacity.Total) : decimal.Zero;
                decimal? storageOverhead = view.StorageCapacity != null ?
                                            UnitConverter.ConvertMBToGB(view.StorageCapacity.Overhead) : (decimal?)null;
                decimal? storageUsed = view.StorageCapacity != null ?
                                       UnitConverter.ConvertMBToGB(view.StorageCapacity.Used) : (decimal?)null;
                
                providerVdcObj = new ProviderVdcImpl(id,
                                                     name,
                                                     description,
                                                     url,
                                                     type,
                                                     ciClient,
                                                     cpuUsed,
                                                     cpuTotal,
                                                     cpuOverhead,
                                                     cpuTotalUsed,
                                                     highestSupportedHardwareVersion,
                                                     isEnabled,
                                                     memoryTotal,
                                                     memoryCapacity,
                                                     memoryOverhead,
                                                     memoryUsed,
                                                     status,
                                                     storageTotal,
                                                     storageCapacity,
                                                     storageOverhead,
                                                     storageUsed,
                                                     view);
            }
            catch (CIException ex)
            {
                // User doesn't have access. Skip it.

                ExceptionUtil.SkipAccessViolationException(ex);
            }

            // Null here means the CIException was caught and skipped. Callers check for null
            // before yielding.
            return providerVdcObj;
        }

        /// <summary>
        /// Lists the provider VDC references under ProviderVdcLink. Any exception is normalised to
        /// a CIException and handled, and null is then returned.
        /// </summary>
        private IEnumerable<Reference> GetAllProviderVdc()
        {
            IEnumerable<EvteTo.VimAutomation.Cloud.Views.Reference> providerVdcReferences = null;

            try
            {
                // This reads _providerVdcLink.Href, so the link must already be set. A failure
                // here, including one from the link, lands in the catch below.
                providerVdcReferences =
                Client.ConnectivityService.ViewClient.GetView<VELLATROProviderVdcReferences>(
                    _providerVdcLink.Href).ProviderVdcReference;
            }
            catch (Exception ex)
            {
                if (!(ex is CIException))
                {
                    ex = ExceptionUtil.ConvertException(
                        ex, "CloudImpl_ProviderVdcServiceImpl_GetAllProviderVdc",
                        Client.ConnectionId);
                }

                // The handler's boolean result decides whether the error is also sent to
                // ErrorService; either way, null is returned.
                if (!(ExceptionUtil.HandleAccessViolationExceptionNonTerminating(
                    (CIException)ex)))
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        (CIException)ex);
                }
            }
            return providerVdcReferences;
        }

        #endregion
    }
}
