/*
 * Looks up cloud VMs and starts power operations on them for one client connection. GetCloudVM
 * picks one server-side query from the first non-empty criterion, in the order ids, names, vApps,
 * vDCs, organizations, org networks, status. It then chains lazy client-side filters for the
 * criteria that come later in that order. System administrators are served from admin VM query
 * records, and other users from plain VM records tagged with an organization object. Every lookup
 * is an iterator, so no query runs until the caller enumerates, and ConvertGetCloudVMErrors wraps
 * that enumeration so failures go through ExceptionUtil. Each power method builds a Vm view from
 * the VM's Href, starts a deploy, reset, reboot or undeploy, and returns the task looked up by its
 * id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    /// <summary>
    /// Client and IsSysAdmin are not declared in this class; the query, view, organization,
    /// connectivity and task services are all reached through Client.
    /// </summary>
    internal class VMServiceImpl : BaseServiceImpl, VMService
    {
        // Keep synced with Vim.Ovf.CIM resource types
        private const string CpuResourceType = "3";
        /// <summary>
        /// Both constants are compared as strings against the ResourceType of the OVF hardware
        /// items in CreateVmByView: the item with 3 supplies the CPU count and the item with 4
        /// supplies the memory size.
        /// </summary>
        private const string MemoryResourceType = "4";

        public VMServiceImpl(CIClientImpl client) : base(client) {}

        #region Public Methods
        
        /// <summary>
        /// Each filter argument is optional. Passing none returns every non-template VM the caller
        /// can see, through the unfiltered query of the matching role.
        /// </summary>
        public IEnumerable<CIVMInterop> GetCloudVM(
            string[] ids = null,
            string[] names = null, 
            CIVAppStatus[] status = null,
            List<OrgInterop> organizations = null,
            List<OrgNetworkBaseInterop> organizationNetworks = null, 
            List<OrgVdcInterop> organizationVdc = null, 
            List<CIVAppInterop> vapps = null)
        {
            try
            {
                // IsSysAdmin is read once, here, to choose the query family. The chosen iterator
                // has not run yet, so this try only sees failures raised while building the chain.
                // Errors raised later, during enumeration, are converted inside
                // ConvertGetCloudVMErrors.
                return ConvertGetCloudVMErrors(IsSysAdmin ?
                       GetCloudVMSysAdmin(ids, names, status, organizations, organizationNetworks, organizationVdc, vapps) :
                       GetCloudVMOrgUser(ids, names, status, organizations, organizationNetworks, organizationVdc, vapps));
            }
            catch (Exception ex)
            {  
                // The same resource key is used in the enumeration wrapper, so callers get one
                // error shape whether the failure happens at call time or while iterating.
                throw ExceptionUtil.ConvertException(ex, "CloudImpl_VMServiceImpl_GetCloudVM_Error", Client.ConnectionId);
            }
                       
        }
        
        #endregion

        #region Private Methods

        /// <summary>
        /// Re-yields each VM from vms and converts any exception thrown while advancing the source.
        /// C# forbids yield return inside a try block that has a catch clause, so MoveNext and
        /// Current are read inside the try and the element is yielded after it.
        /// </summary>
        private IEnumerable<CIVMInterop> ConvertGetCloudVMErrors(IEnumerable<CIVMInterop> vms)
        {
            // The using disposes the source iterator when the caller stops early or an exception
            // escapes, which also ends any query loops suspended inside the chain.
            using (var enumerator = vms.GetEnumerator())
            {
                while (true)
                {
                    bool hasNext;
                    CIVMInterop current = null;
                    try
                    {
                        // MoveNext drives the whole lazy chain: the server query, record mapping
                        // and all client-side filters run inside this call, so their exceptions
                        // land in the catch below.
                        hasNext = enumerator.MoveNext();
                        if (hasNext)
                        {
                            current = enumerator.Current;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ExceptionUtil.ConvertException(ex, "CloudImpl_VMServiceImpl_GetCloudVM_Error", Client.ConnectionId);
                    }
                    if (!hasNext)
                    {
                        yield break;
                    }
                    // Exceptions thrown by the consumer between items do not pass through this
                    // catch, because the yield sits outside the try.
                    yield return current;
                }
            }
        }
        
        /// <summary>
        /// Picks the org-user query for the first non-empty criterion and adds client-side filters
        /// only for criteria that come later in the priority order, since the earlier ones were
        /// empty to reach that branch. Example: with names and status but no ids,
        /// GetVMByNameOrgUser runs and FilterClientSideByStatus trims its output; the vApp, vDC,
        /// organization and network filters receive their empty arguments.
        /// </summary>
        private IEnumerable<CIVMInterop> GetCloudVMOrgUser(
            string[] ids,
            string[] names, 
            CIVAppStatus[] status,
            List<OrgInterop> organizations,
            List<OrgNetworkBaseInterop> organizationNetworks, 
            List<OrgVdcInterop> organizationVdcs, 
            List<CIVAppInterop> vapps)
        {
            IEnumerable<CIVMInterop> vms;
            
            // The ids branch is the only one that also filters by name, because names is tested
            // only after ids.
            if (CommonUtil.HasValue(ids))
            { 
                vms = GetVMByIdOrgUser(ids);
                vms = FilterClientSideByName(vms, names);
                vms = FilterClientSideByVApp(vms, vapps);
                vms = FilterClientSideByOrgVdc(vms, organizationVdcs);
                vms = FilterClientSideByOrganization(vms, organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(names))
            {
                vms = GetVMByNameOrgUser(names);
                vms = FilterClientSideByVApp(vms, vapps);
                vms = FilterClientSideByOrgVdc(vms, organizationVdcs);
                vms = FilterClientSideByOrganization(vms, organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(vapps))
            {
                vms = GetVMByVAppOrgUser(vapps);
                vms = FilterClientSideByOrgVdc(vms, organizationVdcs);
                vms = FilterClientSideByOrganization(vms, organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(organizationVdcs))
            {
                vms = GetVMByOrgVdcOrgUser(organizationVdcs);
                vms = FilterClientSideByOrganization(vms, organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(organizations))
            {
                vms = GetVMByOrganizationOrgUser(organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(organizationNetworks))
            {
                vms = GetVMByOrgNetworkOrgUser(organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(status))
            {
                vms = GetVMByStatusOrgUser(status);
            }
            else
            {
                // Reached when no criterion has a value; the result is every non-template VM
                // visible to the connected user.
                vms = GetVMWithoutFiltersOrgUser();
            }
            return vms;
        }

        /// <summary>
        /// Same dispatch and filter order as GetCloudVMOrgUser, but every branch uses the SysAdmin
        /// lookups, which read admin VM records and build VMs from them.
        /// </summary>
        private IEnumerable<CIVMInterop> GetCloudVMSysAdmin(
            string[] ids,
            string[] names,
            CIVAppStatus[] status,
            List<OrgInterop> organizations,
            List<OrgNetworkBaseInterop> organizationNetworks,
            List<OrgVdcInterop> organizationVdcs,
            List<CIVAppInterop> vapps)
        {
            IEnumerable<CIVMInterop> vms;

            if (CommonUtil.HasValue(ids))
            {
                vms = GetVMByIdSysAdmin(ids);
                vms = FilterClientSideByName(vms, names);
                vms = FilterClientSideByVApp(vms, vapps);
                vms = FilterClientSideByOrgVdc(vms, organizationVdcs);
                vms = FilterClientSideByOrganization(vms, organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(names))
            {
                vms = GetVMByNameSysAdmin(names);
                vms = FilterClientSideByVApp(vms, vapps);
                vms = FilterClientSideByOrgVdc(vms, organizationVdcs);
                vms = FilterClientSideByOrganization(vms, organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(vapps))
            {
                vms = GetVMByVAppSysAdmin(vapps);
                vms = FilterClientSideByOrgVdc(vms, organizationVdcs);
                vms = FilterClientSideByOrganization(vms, organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(organizationVdcs))
            {
                vms = GetVMByOrgVdcSysAdmin(organizationVdcs);
                vms = FilterClientSideByOrganization(vms, organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(organizations))
            {
                vms = GetVMByOrganizationSysAdmin(organizations);
                vms = FilterClientSideByOrgNetwork(vms, organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(organizationNetworks))
            {
                vms = GetVMByOrgNetworkSysAdmin(organizationNetworks);
                vms = FilterClientSideByStatus(vms, status);
            }
            else if (CommonUtil.HasValue(status))
            {
                vms = GetVMByStatusSysAdmin(status);
            }
            else
            {
                vms = GetVMWithoutFiltersSysAdmin();
            }
            return vms;
        }

        /// <summary>
        /// Resolves the ids to views, then fetches the admin query record for each view by its id
        /// and name, so the VM is built from the same record shape as the other admin lookups. A
        /// returned view that is not a Vm makes the cast throw InvalidCastException, which the
        /// enumeration wrapper converts.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByIdSysAdmin(string[] ids)
        {
            foreach (var currentView in Client.ViewService.GetCiView(ids))
            {
                var innerView = (Vm)currentView;
                var record = Client.QueryService.GetHrefRecordByView<QueryResultAdminVMRecord>(innerView.Id,
                    innerView.Name, CIVMImpl.ApiTypeInfo.IdTypeName);
                var vm = CreateCloudVM(record);
                yield return vm;
            }
        }
        
        /// <summary>
        /// Runs one server query per name. Each record is then checked against matchers built from
        /// all the names, so a record is kept if it matches any requested pattern.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByNameSysAdmin(string[] names)
        {
            var psNamePatterns = Sdk.Util10Ps.CommonUtil.CreateMatcher(names);
            foreach (var name in names)
            {
                // The transformed name only narrows the server-side result; MatchAny below,
                // against matchers built from the original names, decides which records are kept.
                var queryName = FilterUtil.ExpandQueryServiceChars(FilterUtil.ExpandToCloudWildcard(name));
                var filter = GetVMFilter("name", queryName);
                
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultAdminVMRecord>(filter))
                {
                    if (Sdk.Util10Ps.CommonUtil.MatchAny(psNamePatterns, record.Name))
                    {
                        var vm = CreateCloudVM(record);
                        yield return vm;
                    }
                }
            }
        }

        /// <summary>
        /// Runs one query per vApp, filtered on the container property equal to the vApp's Id, and
        /// streams results in vApp order.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByVAppSysAdmin(List<CIVAppInterop> vapps)
        {
            foreach (var vapp in vapps)
            {
                var filter = GetVMFilter("container", vapp.Id);
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultAdminVMRecord>(filter))
                {
                    var vm = CreateCloudVM(record);
                    yield return vm;
                }
            }
        }
        
        /// <summary>
        /// Runs one query per organization on the org property. An empty list runs no query and
        /// yields nothing, which matters when it comes from BuildOrgFilterFromOrgNetwork.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByOrganizationSysAdmin(List<OrgInterop> organizations)
        {
            foreach (var org in organizations)
            {
                var filter = GetVMFilter("org", org.Id);
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultAdminVMRecord>(filter))
                {
                    var vm = CreateCloudVM(record);
                    yield return vm;
                }
            }
        }

        /// <summary>
        /// For each network, lists the VMs of the owning organization and keeps those with a
        /// network connection whose Network equals the network's Name. The string == used here is
        /// an ordinal, case-sensitive comparison.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByOrgNetworkSysAdmin(List<OrgNetworkBaseInterop> organizationNetworks)
        {
            foreach (var orgNetwork in organizationNetworks)
            {
                var orgsFilter = BuildOrgFilterFromOrgNetwork(orgNetwork);
                

                foreach (var vm in GetVMByOrganizationSysAdmin(orgsFilter))
                {
                    // ExtensionData is cast to the Vm view to read its sections; a value of
                    // another type makes the cast throw.
                    var vmView = (Vm) vm.ExtensionData;
                    if (vmView.Section != null)
                    {
                        foreach (var section in vmView.Section)
                        {
                            var networkConnectionSection = section as NetworkConnectionSection;
                            if (networkConnectionSection != null && networkConnectionSection.NetworkConnection != null)
                            {
                                foreach (var connection in networkConnectionSection.NetworkConnection)
                                {
                                    if (connection.Network == orgNetwork.Name)
                                    {
                                        yield return vm;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs one query per vDC, filtered on the vdc property equal to the vDC's Id.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByOrgVdcSysAdmin(List<OrgVdcInterop> organizationVdcs)
        {
            foreach (var vdc in organizationVdcs)
            {
                var filter = GetVMFilter("vdc", vdc.Id);
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultAdminVMRecord>(filter))
                {
                    var vm = CreateCloudVM(record);
                    yield return vm;
                }
            }
        }

        /// <summary>
        /// Each status is converted to the query-service text form before it goes into the filter,
        /// so one server query runs per requested status.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByStatusSysAdmin(CIVAppStatus[] statuses)
        {
            foreach (var status in statuses)
            {
                var filter = GetVMFilter("status", EnumConvertionUtil.ConvertCloudVAppStatusToQueryServiceFormat(status));
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultAdminVMRecord>(filter))
                {
                    var vm = CreateCloudVM(record);
                    yield return vm;
                }
            }
        }

        /// <summary>
        /// GetVMFilter(null, null) yields only the template exclusion, so this query lists every
        /// non-template VM in the admin records.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMWithoutFiltersSysAdmin()
        {
            var filter = GetVMFilter(null, null);
            foreach (var record in Client.QueryService.GetHrefRecords<QueryResultAdminVMRecord>(filter))
            {
                var vm = CreateCloudVM(record);
                yield return vm;
            }
        }

        /// <summary>
        /// Maps an admin query record onto CIVMImpl. The organization goes in as the record's Org
        /// string with a null organization object, the reverse of the org-user overload. A missing
        /// CPU count or memory size becomes -1, and a missing IsDeleted becomes false.
        /// </summary>
        private CIVMInterop CreateCloudVM(QueryResultAdminVMRecord record)
        {
            // The id is derived from the record's Href using the VM id type name, not read from a
            // separate record field.
            var id = IdUtil.GetIdFromUrl(record.Href, CIVMImpl.ApiTypeInfo.IdTypeName);
            var name = record.Name;
            var href = record.Href;
            var entityTypeString = record.Type;
            var client = Client;
            var orgString = record.Org;
            var vdcString = record.Vdc;
            var vAppString = record.Container;
            var hardwareVersion =
                EnumConvertionUtil.ConvertVMVersionFromQueryResult(record.HardwareVersion);
            var status = EnumConvertionUtil.ConvertCloudVAppStatus(record.Status);
            var isDeleted = record.IsDeleted ?? false;
            var guestOs = record.GuestOs;
            var numberOfCpus = record.NumberOfCpus ?? -1;
            // The null check runs before the decimal conversion, so a missing MemoryMB becomes
            // -1m.
            var memoryMB = (decimal) (record.MemoryMB ?? -1);
            
            return new CIVMImpl(id, name, href, entityTypeString,
                client, orgString, null, vdcString,
                vAppString, hardwareVersion, status,
                isDeleted, guestOs, numberOfCpus, memoryMB);
        }
        
        
        /// <summary>
        /// Plain VM records are mapped with an organization object passed in, so the connected
        /// organization is fetched once, when enumeration starts, and attached to each VM built
        /// here.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByIdOrgUser(string[] ids)
        {
            var organization = Client.OrganizationService.GetConnectedOrganization();
            
            foreach (var currentView in Client.ViewService.GetCiView(ids))
            {
                var innerView = (Vm)currentView;
                var record = Client.QueryService.GetHrefRecordByView<QueryResultVMRecord>(innerView.Id,
                    innerView.Name, CIVMImpl.ApiTypeInfo.IdTypeName);
                var vm = CreateCloudVM(record, organization);
                yield return vm;
            }
        }
        
        /// <summary>
        /// Same name matching as GetVMByNameSysAdmin, with the connected organization fetched once
        /// before the per-name queries.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByNameOrgUser(string[] names)
        {
            var psNamePatterns = Sdk.Util10Ps.CommonUtil.CreateMatcher(names);
            var organization = Client.OrganizationService.GetConnectedOrganization();
            foreach (var name in names)
            {
                // The server filter only narrows the result; MatchAny on the original patterns
                // below is the final name check.
                var queryName = FilterUtil.ExpandQueryServiceChars(FilterUtil.ExpandToCloudWildcard(name));
                var filter = GetVMFilter("name", queryName);
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultVMRecord>(filter))
                {
                    if (Sdk.Util10Ps.CommonUtil.MatchAny(psNamePatterns, record.Name))
                    {
                        var vm = CreateCloudVM(record, organization);
                        yield return vm;
                    }
                }
            }
        }

        /// <summary>
        /// Runs one query per vApp on the container property and tags each VM with the connected
        /// organization.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByVAppOrgUser(List<CIVAppInterop> vapps)
        {
            var organization = Client.OrganizationService.GetConnectedOrganization();
            foreach (var vapp in vapps)
            {
                var filter = GetVMFilter("container", vapp.Id);
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultVMRecord>(filter))
                {
                    var vm = CreateCloudVM(record, organization);
                    yield return vm;
                }
            }
        }
        
        /// <summary>
        /// Runs the unfiltered non-template query once for each organization in the list, and tags
        /// each resulting VM with that organization object.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByOrganizationOrgUser(List<OrgInterop> organizations)
        {
            foreach (OrgInterop org in organizations)
            {
                var filter = GetVMFilter(null, null);
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultVMRecord>(filter))
                {
                    var vm = CreateCloudVM(record, org);
                    yield return vm;
                }
            }
        }

        /// <summary>
        /// Same network matching as GetVMByOrgNetworkSysAdmin, but the organization lists feed
        /// GetVMByOrganizationOrgUser.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByOrgNetworkOrgUser(List<OrgNetworkBaseInterop> organizationNetworks)
        {
            foreach (OrgNetworkBaseInterop orgNetwork in organizationNetworks)
            {
                var organizations = BuildOrgFilterFromOrgNetwork(orgNetwork);

                foreach (var vm in GetVMByOrganizationOrgUser(organizations))
                {
                    var vmView = (Vm) vm.ExtensionData;
                    if (vmView.Section != null)
                    {
                        foreach (var section in vmView.Section)
                        {
                            var networkConnectionSection = section as NetworkConnectionSection;
                            if (networkConnectionSection != null && networkConnectionSection.NetworkConnection != null)
                            {
                                foreach (var connection in networkConnectionSection.NetworkConnection)
                                {
                                    if (connection.Network == orgNetwork.Name)
                                    {
                                        yield return vm;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a list of zero or one organization for a network. An org network contributes its
        /// Org, and an org vDC network contributes the Org of its OrgVdc, each converted with
        /// MoHelper.ConvertToVersion. Any other network type gives an empty list, so the caller
        /// runs no query and yields nothing for that network.
        /// </summary>
        private static List<OrgInterop> BuildOrgFilterFromOrgNetwork(OrgNetworkBaseInterop orgNetwork)
        {
            List<OrgInterop> organizations = new List<OrgInterop>(1);
            if (orgNetwork is OrgNetworkInterop)
            {
                organizations.Add(EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<OrgInterop>(((OrgNetworkInterop) orgNetwork).Org));
            }
            else if (orgNetwork is OrgVdcNetworkInterop)
            {
                organizations.Add(EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<OrgInterop>(((OrgVdcNetworkInterop) orgNetwork).OrgVdc.Org));
            }
            return organizations;
        }

        /// <summary>
        /// Runs one query per vDC on the vdc property and tags each VM with the connected
        /// organization.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByOrgVdcOrgUser(List<OrgVdcInterop> organizationVdcs)
        {
            var organization = Client.OrganizationService.GetConnectedOrganization();
            foreach (var vdc in organizationVdcs)
            {
                var filter = GetVMFilter("vdc", vdc.Id);
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultVMRecord>(filter))
                {
                    var vm = CreateCloudVM(record, organization);
                    yield return vm;
                }
            }
        }

        /// <summary>
        /// Runs one query per status in its query-service text form, and tags each VM with the
        /// connected organization.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMByStatusOrgUser(CIVAppStatus[] statuses)
        {
            var organization = Client.OrganizationService.GetConnectedOrganization();
            foreach (var status in statuses)
            {
                var filter = GetVMFilter("status", EnumConvertionUtil.ConvertCloudVAppStatusToQueryServiceFormat(status));
                foreach (var record in Client.QueryService.GetHrefRecords<QueryResultVMRecord>(filter))
                {
                    var vm = CreateCloudVM(record, organization);
                    yield return vm;
                }
            }
        }

        /// <summary>
        /// Lists all non-template VMs visible to the user and tags each with the connected
        /// organization.
        /// </summary>
        private IEnumerable<CIVMInterop> GetVMWithoutFiltersOrgUser()
        {
            var organization = Client.OrganizationService.GetConnectedOrganization();
            var filter = GetVMFilter(null, null);
            foreach (var record in Client.QueryService.GetHrefRecords<QueryResultVMRecord>(filter))
            {
                var vm = CreateCloudVM(record, organization);
                yield return vm;
            }
        }
        
        /// <summary>
        /// Builds the query filter string. It always excludes vApp templates, and adds a property
        /// condition only when both the name and the value are non-empty. Example: ("vdc", "x")
        /// gives isVAppTemplate==false;vdc==x, while ("vdc", null) or (null, null) gives
        /// isVAppTemplate==false.
        /// </summary>
        private string GetVMFilter(string propertyName, string propertyValue)
        {
            var result = "isVAppTemplate==false";
            if (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(propertyValue))
            {
                result = string.Format("isVAppTemplate==false;{0}=={1}", propertyName, propertyValue);
            }
            return result;
        }
        
        /// <summary>
        /// Maps a plain query record onto CIVMImpl. The org string argument is null and the
        /// organization object is passed instead, with the same -1 and false defaults as the admin
        /// overload.
        /// </summary>
        private CIVMInterop CreateCloudVM(QueryResultVMRecord record, Org organization)
        {
            var id = IdUtil.GetIdFromUrl(record.Href, CIVMImpl.ApiTypeInfo.IdTypeName);
            var name = record.Name;
            var href = record.Href;
            var entityTypeString = record.Type;
            var client = Client;
            var org = organization;
            var vdcString = record.Vdc;
            var vAppString = record.Container;
            var hardwareVersion =
                EnumConvertionUtil.ConvertVMVersionFromQueryResult(record.HardwareVersion);
            var status = EnumConvertionUtil.ConvertCloudVAppStatus(record.Status);
            var isDeleted = record.IsDeleted ?? false;
            var guestOs = record.GuestOs;
            var numberOfCpus = record.NumberOfCpus ?? -1;
            var memoryMB = (decimal)(record.MemoryMB ?? -1);

            return new CIVMImpl(id, name, href, entityTypeString,
                client, null, org, vdcString, vAppString, hardwareVersion,
                status, isDeleted, guestOs, numberOfCpus, memoryMB);
            
        }
        
        /// <summary>
        /// Keeps VMs whose Id matches any of the id patterns; with no ids, every input VM passes
        /// through unchanged.
        /// </summary>
        private IEnumerable<CIVMInterop> FilterClientSideById(IEnumerable<CIVMInterop> vms, string[] ids)
        {
            if (Sdk.Util10.CommonUtil.IsEmpty(ids))
            {
                foreach (var vm in vms)
                {
                    yield return vm;
                }
            }
            else
            {
                var patterns = Sdk.Util10Ps.CommonUtil.CreateMatcher(ids);
                foreach (var vm in vms)
                {
                    if (Sdk.Util10Ps.CommonUtil.MatchAny(patterns, vm.Id))
                    {
                        yield return vm;
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Matchers are built once, before iteration, and each VM's Name is tested against all of
        /// them; with no names the input passes through.
        /// </summary>
        private IEnumerable<CIVMInterop> FilterClientSideByName(IEnumerable<CIVMInterop> vms, string[] names)
        {
            if (Sdk.Util10.CommonUtil.IsEmpty(names))
            {
                foreach (var vm in vms)
                {
                    yield return vm;
                }
            }
            else
            {
                var patterns = Sdk.Util10Ps.CommonUtil.CreateMatcher(names);
                foreach (var vm in vms)
                {
                    if (Sdk.Util10Ps.CommonUtil.MatchAny(patterns, vm.Name))
                    {
                        yield return vm;
                    }
                }
            }
        }
        
        /// <summary>
        /// Keeps VMs whose Org has an Id equal to one in the list. When a list is given, VMs with a
        /// null Org are dropped.
        /// </summary>
        private IEnumerable<CIVMInterop> FilterClientSideByOrganization(IEnumerable<CIVMInterop> vms, List<OrgInterop> organizations)
        {
            if (Sdk.Util10.CommonUtil.IsEmpty(organizations))
            {
                foreach (var vm in vms)
                {
                    yield return vm;
                }
            }
            else
            {
                foreach (var vm in vms)
                {
                    if (vm.Org != null && organizations.Exists(org => org.Id == vm.Org.Id))
                    {
                        yield return vm;
                    }
                }
            }
        }
        
        /// <summary>
        /// Keeps VMs that have a connection to any listed network, matched by Name across every
        /// NetworkConnectionSection of the VM view. VMs without sections or connections are dropped
        /// when a list is given.
        /// </summary>
        private IEnumerable<CIVMInterop> FilterClientSideByOrgNetwork(IEnumerable<CIVMInterop> vms, List<OrgNetworkBaseInterop> organizationNetworks)
        {
            if (Sdk.Util10.CommonUtil.IsEmpty(organizationNetworks))
            {
                foreach (var vm in vms)
                {
                    yield return vm;
                }
            }
            else
            {
                foreach (var vm in vms)
                {
                    // Reading sections requires the VM's ExtensionData to be a Vm view, as in the
                    // network lookups.
                    var vmView = (Vm)vm.ExtensionData;
                    if (vmView.Section != null)
                    {
                        foreach (var section in vmView.Section)
                        {
                            var networkConnectionSection = section as NetworkConnectionSection;
                            if (networkConnectionSection != null && networkConnectionSection.NetworkConnection != null)
                            {
                                foreach (var connection in networkConnectionSection.NetworkConnection)
                                {
                                    if (organizationNetworks.Exists(interop => interop.Name == connection.Network))
                                    {
                                        yield return vm;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Keeps VMs whose OrgVdc Id is in the list; VMs with a null OrgVdc are dropped when a list
        /// is given.
        /// </summary>
        private IEnumerable<CIVMInterop> FilterClientSideByOrgVdc(IEnumerable<CIVMInterop> vms, List<OrgVdcInterop> organizationVdcs)
        {
            if (Sdk.Util10.CommonUtil.IsEmpty(organizationVdcs))
            {
                foreach (var vm in vms)
                {
                    yield return vm;
                }
            }
            else
            {
                foreach (var vm in vms)
                {
                    if (vm.OrgVdc != null && organizationVdcs.Exists(orgVdc => orgVdc.Id == vm.OrgVdc.Id))
                    {
                        yield return vm;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps VMs whose Status equals any requested status; with no statuses the input passes
        /// through.
        /// </summary>
        private IEnumerable<CIVMInterop> FilterClientSideByStatus(IEnumerable<CIVMInterop> vms, CIVAppStatus[] status)
        {
            if (Sdk.Util10.CommonUtil.IsEmpty(status))
            {
                foreach (var vm in vms)
                {
                    yield return vm;
                }
            }
            else
            {
                foreach (var vm in vms)
                {
                    if (Array.Exists(status, appStatus  => appStatus == vm.Status))
                    {
                        yield return vm;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps VMs whose VApp Id is in the list; VMs with a null VApp are dropped when a list is
        /// given.
        /// </summary>
        private IEnumerable<CIVMInterop> FilterClientSideByVApp(IEnumerable<CIVMInterop> vms, List<CIVAppInterop> vapps)
        {
            if (Sdk.Util10.CommonUtil.IsEmpty(vapps))
            {
                foreach (var vm in vms)
                {
                    yield return vm;
                }
            }
            else
            {
                foreach (var vm in vms)
                {
                    if (vm.VApp != null && vapps.Exists(vapp => vapp.Id == vm.VApp.Id))
                    {
                        yield return vm;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the first section of the view that is a T, or null when the view has no sections
        /// or none is of that type. Array.Find gives null when nothing matches, and the as cast
        /// keeps it null.
        /// </summary>
        public static T GetSection<T>(AbstractVApp abstractVApp) where T : class
        {
            if (abstractVApp.Section == null)
            {
                return null;
            }
            return Array.Find(abstractVApp.Section, section => section is T) as T;            
        }

        /// <summary>
        /// Builds a CIVM from a full Vm view and its parent vApp, not from a query record. Values
        /// that the view cannot supply keep their defaults: Unknown version, -1 CPUs, -1 memory,
        /// Unknown status and a null guest OS.
        /// </summary>
        internal CIVM CreateVmByView(Vm view, CIVApp vApp, VApp vAppView)
        {
            // Get vDC. 
            Link vDCLink = LinkUtil.GetLink(vAppView.Link, "up", "application/vnd.evteto.vcloud.vdc+xml");

            // Get VM Hardware (if available, for admin views)
            OvfVirtualHardwareSection ovfHardwareSection = GetSection<OvfVirtualHardwareSection>(view);
            // These defaults survive when the view has no virtual hardware section.
            var version = VMVersion.Unknown;
            int cpuCount = -1;
            var memoryGB = -1M;
            if (ovfHardwareSection != null)
            {
                // The hardware version comes from the VirtualSystemType of the section's System
                // element.
                version = EnumConvertionUtil.ConvertVMVersionFromView(ovfHardwareSection.System.VirtualSystemType.Value);

                // The first RASD item whose ResourceType is 3 gives the CPU count from its
                // VirtualQuantity; the int cast drops any fractional part.
                var ovfCpuRasd = Array.Find(ovfHardwareSection.Item, rasd => rasd.ResourceType.Value == CpuResourceType);
                if (ovfCpuRasd != null)
                {
                    cpuCount = (int)ovfCpuRasd.VirtualQuantity.Value;
                }

                var ovfMemoryRasd = Array.Find(ovfHardwareSection.Item, rasd => rasd.ResourceType.Value == MemoryResourceType);
                // TryGetBytes combines VirtualQuantity with its AllocationUnits into a byte count.
                // If there is no memory item or the conversion fails, memoryGB stays -1.
                decimal currentMemoryInBytes;
                if (ovfMemoryRasd != null
                    && ProgrammaticUnitHelper.TryGetBytes(
                        ovfMemoryRasd.AllocationUnits.Value, ovfMemoryRasd.VirtualQuantity.Value, out currentMemoryInBytes))
                {
                    // The byte count is divided by 1024 * 1024; for example, 4294967296 bytes
                    // gives 4096.
                    memoryGB = currentMemoryInBytes / (1024 * 1024);
                }
            }

            // Get vmStatus - the view's status is the vApp status.
            var vmStatus = CIVAppStatus.Unknown;
            // Status is optional in the view; without it vmStatus stays Unknown.
            if (view.Status != null)
            {
                vmStatus = EnumConvertionUtil.ConvertToCIVAppStatus(view.Status.Value);
            }

            // Get guest Os - note that the Guest Customization Status is not provided here.
            OvfOperatingSystemSection ovfOsSection = GetSection<OvfOperatingSystemSection>(view);
            string guestOs = null;
            if (ovfOsSection != null)
            {
                // The guest OS text is the Description of the OVF operating system section.
                guestOs = ovfOsSection.Description.Value;
            } 
            // The parent vApp supplies the organization both as its Href and as the object. The
            // vDC Href comes from the vApp's up link to a vDC when that link exists, otherwise
            // null. isDeleted is passed as false here.
            return new CIVMImpl(view.Id, view.Name, view.Href, view.Type, Client, vApp.Org.Href,
                vApp.Org, vDCLink != null ? vDCLink.Href : null, vApp.Href, 
                version, vmStatus, false, 
                guestOs, cpuCount, memoryGB);
        }
        #endregion

        /// <summary>
        /// Starts the VM by deploying it. The Vm view is built straight from the Href with the
        /// connection's view client, so the VM is not looked up first.
        /// </summary>
        public TaskInterop StartVM(CIVMInterop vm)
        {
            if (vm == null)
            {
                // A null vm fails here, outside the try, so this exception is not converted by
                // ExceptionUtil.
                throw new NullReferenceException();
            }
            try
            {
                var deployedVmView = new Vm(vm.Href, Client.ConnectivityService.ViewClient);
                var task = deployedVmView.Deploy_Task(true, null, null);

                // The task returned by the view call is looked up again through TaskService by its
                // id, so the caller gets the service's task type.
                return Client.TaskService.GetTaskById(task.Id);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,
                    "EvteTo.VimAutomation.Cloud.Impl.VMServiceImpl.StartVM.Error", Client.ConnectionId);
            }
        }

        /// <summary>
        /// Restarts the VM through the view's reset call and returns the resulting task.
        /// </summary>
        public TaskInterop RestartVM(CIVMInterop vm)
        {
            if (vm == null)
            {
                throw new NullReferenceException();
            }
            try
            {
                var deployedVmView = new Vm(vm.Href, Client.ConnectivityService.ViewClient);
                // The VM view is created fresh from the Href for this single call.
                var task = deployedVmView.Reset_Task();

                return Client.TaskService.GetTaskById(task.Id);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,
                    "EvteTo.VimAutomation.Cloud.Impl.VMServiceImpl.RestartVM.Error", Client.ConnectionId);
            }
        }

        /// <summary>
        /// Suspend, stop and guest stop all use Undeploy_Task and differ only in the
        /// UndeployPowerAction taken from VAppServiceImpl.
        /// </summary>
        public TaskInterop SuspendVM(CIVMInterop vm)
        {
            if (vm == null)
            {
                throw new NullReferenceException();
            }
            try
            {
                var undeployParams = new UndeployVAppParams();
                // The Suspend power action makes this undeploy a suspend.
                undeployParams.UndeployPowerAction = VAppServiceImpl.UndeployPowerAction.Suspend;
                var vmView = new Vm(vm.Href, Client.ConnectivityService.ViewClient);
                var task = vmView.Undeploy_Task(undeployParams);

                return Client.TaskService.GetTaskById(task.Id);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,
                    "EvteTo.VimAutomation.Cloud.Impl.VMServiceImpl.SuspendVM.Error", Client.ConnectionId);
            }
        }

        /// <summary>
        /// Stops the VM through an undeploy with the Default power action.
        /// </summary>
        public TaskInterop StopVM(CIVMInterop vm)
        {
            if (vm == null)
            {
                throw new NullReferenceException();
            }
            try
            {
                var undeployParams = new UndeployVAppParams();
                undeployParams.UndeployPowerAction = VAppServiceImpl.UndeployPowerAction.Default;
                var vmView = new Vm(vm.Href, Client.ConnectivityService.ViewClient);
                var task = vmView.Undeploy_Task(undeployParams); 
                
                return Client.TaskService.GetTaskById(task.Id);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,
                    "EvteTo.VimAutomation.Cloud.Impl.VMServiceImpl.StopVM.Error", Client.ConnectionId);
            }
        }
        /// <summary>
        /// Restarts the guest OS through the view's reboot call and returns the resulting task.
        /// </summary>
        public TaskInterop RestartVMGuest(CIVMInterop vm)
        {
            if (vm == null)
            {
                throw new NullReferenceException();
            }
            try
            {
                var vmView = new Vm(vm.Href, Client.ConnectivityService.ViewClient);
                var task = vmView.Reboot_Task();

                return Client.TaskService.GetTaskById(task.Id);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,
                    "EvteTo.VimAutomation.Cloud.Impl.VMServiceImpl.RestartVMGuest.Error", Client.ConnectionId);
            }
        }
        /// <summary>
        /// Stops the guest through an undeploy with the Shutdown power action, in the same way as
        /// StopVM and SuspendVM.
        /// </summary>
        public TaskInterop StopVMGuest(CIVMInterop vm)
        {
            if (vm == null)
            {
                throw new NullReferenceException();
            }
            try
            {
                var undeployParams = new UndeployVAppParams();
                undeployParams.UndeployPowerAction = VAppServiceImpl.UndeployPowerAction.Shutdown;
                var vmView = new Vm(vm.Href, Client.ConnectivityService.ViewClient);
                var task = vmView.Undeploy_Task(undeployParams);

                return Client.TaskService.GetTaskById(task.Id);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex,
                    "EvteTo.VimAutomation.Cloud.Impl.VMServiceImpl.StopVMGuest.Error", Client.ConnectionId);
            }
        }
    }
}
