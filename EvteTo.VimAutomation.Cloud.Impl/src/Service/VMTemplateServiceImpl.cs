/*
 * Finds VM records whose isVAppTemplate flag is true and builds CIVMTemplateImpl objects from
 * them. Lookups go through the query service with filters from BuildCIVMTemplateFilter. The admin
 * VM record type is used when IsSysAdmin is true and the plain VM record type otherwise; both
 * types map to the same fields through the two CreateVMTemplate overloads. The catalog overload
 * first collects the catalogs' vApp templates and passes them to the vApp-template overload. The
 * id overload starts from views returned by the view service and looks up the matching record for
 * each view.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Util10.Common;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    internal class VMTemplateServiceImpl : BaseServiceImpl,
        VMTemplateService
    {
        public VMTemplateServiceImpl(CIClientImpl client)
            : base(client)
        {
        }
        #region Get(s)

        /// <summary>
        /// Copying the results into a List runs the lazy iterator inside the try. Query errors are
        /// therefore raised here and converted by ExceptionUtil.ConvertException, rather than
        /// surfacing later in the caller's loop.
        /// </summary>
        public IEnumerable<CIVMTemplateInterop> GetCIVMTemplate(
            string[] names,
            List<CIVAppTemplateInterop> vAppTemplates)
        {
            try
            {
                return new List<CIVMTemplateInterop>(this.IsSysAdmin ? GetCIVMTemplate<QueryResultAdminVMRecord>(names, vAppTemplates)
                    : GetCIVMTemplate<QueryResultVMRecord>(names, vAppTemplates));
            }
            catch (Exception e)
            {
                throw ExceptionUtil.ConvertException(e, "CloudImpl_VAppTemplateServiceImpl_GetCloudVAppTemplate_Error", Client.ConnectionId);
            }
        }

        /// <summary>
        /// vApp templates take precedence over names. With templates, one query runs per template
        /// href and names are checked only afterwards, on the client side. With names only, one
        /// query runs per name, and with neither, a single query fetches all. Results of several
        /// queries are chained with ConcatenateIterators, starting from a null records value. For
        /// example, two templates plus names {"web*"} give two container queries; a record is then
        /// kept only if its name matches "web*" and its container id is one of the two templates.
        /// </summary>
        private IEnumerable<CIVMTemplateInterop> GetCIVMTemplate<T>(
            string[] names,
            List<CIVAppTemplateInterop> vAppTemplates)
            where T : QueryResultRecord
        {
            IEnumerable<T> records = null;

            if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(vAppTemplates))
            {
                foreach (CIVAppTemplate vappTemplate in vAppTemplates)
                {
                    records = CommonUtil.ConcatenateIterators(
                        records,
                        Client.QueryService.GetHrefRecords<T>(BuildCIVMTemplateFilter(null, vappTemplate.Href)));
                }
            }
            else if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(names))
            {
                foreach (string name in names)
                {
                    records = CommonUtil.ConcatenateIterators(records, Client.QueryService.GetHrefRecords<T>(BuildCIVMTemplateFilter(name, null)));
                }
            }
            else
            {
                records = Client.QueryService.GetHrefRecords<T>(BuildCIVMTemplateFilter(null, null));
            }
            if (null != records)
            {
                foreach (T record in records)
                {
                    string recordName = null;
                    string recordVAppTemplateId = null;
                    // T is only checked at runtime, so each cast goes through object, since a
                    // generic T cannot be cast directly to a concrete class.
                    if (typeof(T) == typeof(QueryResultAdminVMRecord))
                    {
                        recordName = ((QueryResultAdminVMRecord)(object)record).Name;
                        recordVAppTemplateId = ((QueryResultAdminVMRecord)(object)record).Container;
                    }
                    else if (typeof(T) == typeof(QueryResultVMRecord))
                    {
                        recordName = ((QueryResultVMRecord)(object)record).Name;
                        recordVAppTemplateId = ((QueryResultVMRecord)(object)record).Container;
                    }

                    // Needed on the client side because a container query carries no name
                    // condition.
                    if (EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(names) || EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(names, recordName))
                    {
                        if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(vAppTemplates))
                        {
                            // Container holds the vApp template's href. Taking the id with the
                            // vApp template id type name makes it comparable with the Id of the
                            // given templates.
                            string currentvAppTemplateId = IdUtil.GetIdFromUrl(recordVAppTemplateId, CIVAppTemplateImpl.ApiTypeInfo.IdTypeName);
                            if (!vAppTemplates.Exists(vAppTemplate => vAppTemplate.Id == currentvAppTemplateId))
                            {
                                continue;
                            }
                        }
                        // The public overload passes only these two record types, so one of the
                        // two branches below applies.
                        CIVMTemplateImpl vmTemplate = null;
                        if (typeof(T) == typeof(QueryResultAdminVMRecord))
                        {
                            vmTemplate = CreateVMTemplate((QueryResultAdminVMRecord)(object)record);
                        }
                        else if (typeof(T) == typeof(QueryResultVMRecord))
                        {
                            vmTemplate = CreateVMTemplate((QueryResultVMRecord)(object)record);
                        }
                        yield return vmTemplate;
                    }
                }
            }
        }

        /// <summary>
        /// Nullable fields default to safe values: published becomes false, the CPU count 0, and
        /// memory 0 when the MB-to-GB conversion gives null. The description is left null.
        /// </summary>
        private CIVMTemplateImpl CreateVMTemplate(QueryResultAdminVMRecord record)
        {
            return new CIVMTemplateImpl(
                id: IdUtil.GetIdFromUrl(record.Href, CIVMTemplateImpl.ApiTypeInfo.IdTypeName),
                name: record.Name,
                description: null,
                distinguishedNameKey: "CIVMTemplate",
                href: record.Href,
                type: record.Type,
                client: Client,
                status: EnumConvertionUtil.ConvertCloudVAppStatus(record.Status),
                vAppTemplateHref: record.Container,
                published: record.IsPublished ?? false,
                orgVdcHref: record.Vdc,
                cpuCount: record.NumberOfCpus ?? 0,
                memoryGB: UnitConverter.ConvertMBToGB(record.MemoryMB) ?? 0,
                vmVersion: EnumConvertionUtil.ConvertVMVersionFromQueryResult(record.HardwareVersion),
                guestOSFullName: record.GuestOs);
        }
        /// <summary>
        /// Conditions are joined with ";". For example, (null, null) gives "isVAppTemplate==true"
        /// and (null, "h") gives "isVAppTemplate==true;container==h". An href wins over a name when
        /// both are given. A name first goes through ExpandToCloudWildcard and then
        /// ExpandQueryServiceChars before it is placed after "name==".
        /// </summary>
        private static string BuildCIVMTemplateFilter(string name, string vAppTemplateHref)
        {
            string filter = null;
            if (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(vAppTemplateHref))
            {
                // No filter is needed. We want to return all CIVMTemplate
                filter = "isVAppTemplate==true";
            }
            else if (!string.IsNullOrEmpty(vAppTemplateHref))
            {
                // Filter only by container (href to vappTemplate), no wildcards
                filter = string.Format("isVAppTemplate==true;container=={0}", vAppTemplateHref);
            }
            else
            {
                string encoded = FilterUtil.ExpandQueryServiceChars(FilterUtil.ExpandToCloudWildcard(name));
                filter = string.Format("isVAppTemplate==true;{0}=={1}", "name", encoded);
            }
            return filter;
        }
        /// <summary>
        /// Same field mapping as the admin overload, for the plain VM record type.
        /// </summary>
        private CIVMTemplateImpl CreateVMTemplate(QueryResultVMRecord record)
        {
            return new CIVMTemplateImpl(
                id: IdUtil.GetIdFromUrl(record.Href, CIVMTemplateImpl.ApiTypeInfo.IdTypeName),
                name: record.Name,
                description: null,
                distinguishedNameKey: "CIVMTemplate",
                href: record.Href,
                type: record.Type,
                client: Client,
                status: EnumConvertionUtil.ConvertCloudVAppStatus(record.Status),
                vAppTemplateHref: record.Container,
                published: record.IsPublished ?? false,
                orgVdcHref: record.Vdc,
                cpuCount: record.NumberOfCpus ?? 0,
                memoryGB: UnitConverter.ConvertMBToGB(record.MemoryMB) ?? 0,
                vmVersion: EnumConvertionUtil.ConvertVMVersionFromQueryResult(record.HardwareVersion),
                guestOSFullName: record.GuestOs);
        }

        /// <summary>
        /// Runs lazily, so the view and record queries happen as the caller enumerates. Each view
        /// is cast to VAppTemplate, and its record is then looked up by the view's id and name
        /// under the VM template id type name.
        /// </summary>
        public IEnumerable<CIVMTemplateInterop> GetCIVMTemplate(
            string[] ids)
        {
            // Only the view of the detected level is accepted.
            var viewList = Client.ViewService.GetCiView(ids, null, true);
            foreach (SchemaConvertable view in viewList)
            {
                var vmTemplateView = (VAppTemplate)view;
                // Checked once per view to decide which record type to query.
                if (this.IsSysAdmin)
                {
                    var record =
                        Client.QueryService.GetHrefRecordByView<QueryResultAdminVMRecord>(
                            vmTemplateView.Id,
                            vmTemplateView.Name,
                            CIVMTemplateImpl.ApiTypeInfo.IdTypeName);
                    yield return CreateVMTemplate(record);
                }
                else
                {
                    var plainRecord =
                        Client.QueryService.GetHrefRecordByView<QueryResultVMRecord>(
                            vmTemplateView.Id,
                            vmTemplateView.Name,
                            CIVMTemplateImpl.ApiTypeInfo.IdTypeName);
                    yield return CreateVMTemplate(plainRecord);
                }
            }
        }
        public IEnumerable<CIVMTemplateInterop> GetCIVMTemplate(
            string[] names,
            List<CatalogInterop> catalogs)
        {
            // Fetches every vApp template in the given catalogs with no name condition; names are
            // applied later to the VMs, not to the templates.
            var vAppTemplates =
                Client.VAppTemplateService.GetCloudVAppTemplate(
                    null,
                    catalogs,
                    null);
            var templateList = new List<CIVAppTemplateInterop>(vAppTemplates);
            // The early return is needed: an empty template list would make the other overload
            // ignore the template condition and query by names, or return all templates, yielding
            // VMs from outside the catalogs.
            if (templateList.Count == 0)
            {
                return new List<CIVMTemplateInterop>();
            }
            // Goes through the public overload, so the admin choice and exception conversion apply
            // here as well.
            return GetCIVMTemplate(names, templateList);
        }

        #endregion
    }
}
