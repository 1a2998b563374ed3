using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using CommonUtilPs = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
using ProviderVdc = EvteTo.VimAutomation.Cloud.Types.V1.ProviderVdc;
using NetworkPool = EvteTo.VimAutomation.Cloud.Types.V1.NetworkPool;
using AdminOrg = EvteTo.VimAutomation.Cloud.Views.AdminOrg;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// Service for creating, configuring, and deleting organization virtual data centers.
   /// </summary>
   ///
   /// <remarks>
   /// Only cloud administrators can configure the resource size and settings for an
   /// organization virtual data center.
   ///
   /// Only organization administrators can configure and manage resources such as
   /// vApps, virtual machines, and virtual media within an organization virtual data center.
   ///
   /// For CI/CE 1.0 clients are recommended only to use the class OrganizationVdcService.
   /// The Get-OrgVdc cmdlet returns the constructed OrgVdc object in CI/CE 1.0,
   /// while in CI/CE 1.5, the Get-OrgVdc cmdlet returns a set of collections of objects 
   /// of type specific to the OrgVdc.Depending upon the user role,please check the type 
   /// of object being returned by the cmdlet Get-OrgVdc.
   /// The different type of collections objects of OrgVdc objects with specific
   /// properties specific to each type are as mentioned below in detail.
   /// 1. Admin OrgVdc 2. ProviderVdc record 3. OrgVdc record.
   /// In summary, The Get-OrgVdc cmdlet returns a set of these objects,
   /// Whose properties are logically partitioned and can be grouped by logical association and how the data is acquired.
   /// admin orgVdc = for admin view,
   /// orgVdc = for non-admin view orgVdcs properties ,
   /// provider vdc record =, organizational vdc query record as mentioned.
   /// </remarks>
   internal class OrganizationVdcServiceImpl : BaseServiceImpl,
      OrganizationVdcService
   {
      /// <summary>
      /// Constant for the megabytes unit of capacity.
      /// </summary>
      private const string MBUnits = "MB";

      /// <summary>
      /// Constant for the megahertz unit of capacity.
      /// </summary>
      private const string MHzUnits = "MHz";

      /// <summary>
      /// The default allocation in megabytes.
      /// </summary>
      private const long DefaultAllocationMB = 0L;

      /// <summary>
      /// The default allocation in megahertz.
      /// </summary>
      private const long DefaultAllocationMHz = 0L;

      /// <summary>
      /// The allocation value that stands for an unlimited allocation.
      /// </summary>
      private const long UnlimitedAllocation = 0L;

      /// <summary>
      /// The default practical resource guaranteed memory value used by the VCD API.
      /// </summary>
      private const double DefaultResourceGuaranteedMemory = 1;

      /// <summary>
      /// The default practical resource guaranteed CPU value used by the VCD API.
      /// </summary>
      private const double DefaultResourceGuaranteedCpu = 0;

      /// <summary>
      /// The default maximum number of virtual machines allocated for the organization
      /// virtual data center.
      ///
      /// 100 is the default used by Typhon. Uses a non-null value to get around
      /// a Web Designer requirement.
      /// </summary>
      private const int DefaultVmQuota = 100;

      /// <summary>
      /// The default maximum number of networks allocated for the organization virtual
      /// data center.
      ///
      /// Uses a non-null value to get around a Web Designer requirement.
      /// </summary>
      private const int DefaultNetworkQuota = 1024;

      /// <summary>
      /// The default maximum number of network interface controller (NIC) allocated for
      /// an organization virtual data center.
      ///
      /// This default is unlimited, which is the default used by Typhon.
      /// </summary>
      private const int DefaultNicQuota = 0;

      public OrganizationVdcServiceImpl(CIClientImpl client)
         : base(client)
      {
      }

      public OrgVdc CreateOrganizationVdc(string id, string name)
      {
         return new OrgVdcImpl(id, name, Client);
      }

      public IEnumerable<OrgVdcInterop> GetOrganizationVdc(string[] nameFilter,
         IList<OrgInterop> organizationFilter, IList<ProviderVdcInterop> providerVdcFilter)
      {
         return GetOrganizationVdc(null, // idFilter
            nameFilter, organizationFilter, providerVdcFilter);
      }

      public IEnumerable<OrgVdcInterop> GetOrganizationVdc(string[] idFilter)
      {
         return GetOrganizationVdc(idFilter,
            null, // nameFilter
            null, // organizationFilter
            null); // providerVdcFilter
      }

      private IEnumerable<OrgVdcInterop> GetOrganizationVdc(string[] idFilter,
         string[] nameFilter, IList<OrgInterop> organizationFilter,
         IList<ProviderVdcInterop> providerVdcFilter)
      {
         // Name, organization and provider filters are evaluated on the client for each record.
         // The server query only narrows the result by ID or name.
         VdcFilterPredicate filterPredicate = new VdcFilterPredicate(nameFilter, organizationFilter, providerVdcFilter);

         // System administrators are served from admin VDC records, which carry organization and
         // provider VDC IDs; everyone else gets org VDC records, which carry only the organization
         // name. The predicate keeps a separate match method for each record type.
         if (IsSysAdmin)
         {
            // Load all admin VDCs with the specified basic filters and then evaluate the predicate.
            // This allows filters such as Provider to still work even if the specified Provider VDCs don't exist.
            var queryResultVdcRecords = GetOrgVdcRecords<QueryResultAdminVdcRecord, AdminVdc>(idFilter, nameFilter);

            // Records whose view cannot be read because of access violations come back as null
            // from BuildVdcFromQueryRecord. Those nulls are still yielded here, because the
            // predicate checks only the record.
            foreach (QueryResultAdminVdcRecord adminVdcRecord in queryResultVdcRecords)
            {
               if (filterPredicate.AdminVdcMatchesFilters(adminVdcRecord))
               {
                  yield return BuildVdcFromQueryRecord(adminVdcRecord);
               }
            }
         }
         else
         {
            // Load all org VDCs with the specified basic filters and then evaluate the predicate.
            // This allows filters such as Provider to still work even if the specified Provider VDCs don't exist.
            var queryResultVdcRecords = GetOrgVdcRecords<QueryResultOrgVdcRecord, Vdc>(idFilter, nameFilter, CIViewLevel.User);

            foreach (QueryResultOrgVdcRecord orgVdcRecord in queryResultVdcRecords)
            {
               if (filterPredicate.OrgVdcMatchesFilters(orgVdcRecord))
               {
                  yield return BuildVdcFromQueryRecord(orgVdcRecord);
               }
            }
         }
      }

      /// <summary>
      /// Three query paths are chosen in order of priority. IDs win over names, and names win over
      /// an unfiltered query. Every path applies NonSystemVdcFilter, so system VDCs are never
      /// listed.
      /// </summary>
      private IEnumerable<TResultRecord> GetOrgVdcRecords<TResultRecord, TVdcView>(
         string[] idFilter, string[] nameFilter, CIViewLevel? viewLevel = null)
         where TResultRecord : QueryResultRecord
         where TVdcView : Vdc
         // The where constraint allows us to manipulate the argument types,
         // and prevents us from needing to cast here.
      {
         // If IDs are specified, we need to fetch Views to get the names
         // and do name-wildcard filtering. Typhon will only give us an exact ID match,
         // but we need wildcard ID filtering for the individual key types
         // (e.g. admin VDC IDs vs. org VDC IDs).
         if (!CommonUtil.IsEmpty(idFilter))
         {
            return GetOrgVdcById<TResultRecord, TVdcView>(idFilter, viewLevel);
         }
         else if (!CommonUtil.IsEmpty(nameFilter))
         {
            return Client.QueryService.GetIdRecordsByWildcardNames<TResultRecord>(nameFilter,
               NonSystemVdcFilter);
         }
         else
         {
            return Client.QueryService.GetIdRecords<TResultRecord>(NonSystemVdcFilter);
         }
      }

      private IEnumerable<TResultRecord> GetOrgVdcById<TResultRecord, TVdcView>(string[] ids, CIViewLevel? viewLevel)
         where TResultRecord : QueryResultRecord
         where TVdcView : Vdc
      // Casts within the method are a bit ugly, but the constraints are quite legitimate.
      {
         // Query by ID from the server is an exact match.
         // To get real ID wildcarding support here, we fetch the View from the server,
         // read its Name, then use the name as a wildcard filter.
         List<string> nameFilter = new List<string>();

         // The final argument asks the view service to throw when an ID matches more than one
         // view. The view's Name becomes a name filter, so the server query below can run on
         // names, and the exact ID check afterwards narrows the result back down.
         foreach (SchemaConvertable orgVdcView in Client.ViewService.GetCiView(ids, viewLevel, true)) // throw on mult match
         {
            // The double cast through object is needed because the compiler cannot convert
            // SchemaConvertable directly to the generic TVdcView. The constraint guarantees
            // TVdcView is a Vdc, so the Name read on the next line is available.
            var orgVdc = (TVdcView)(object)orgVdcView;
            nameFilter.Add(orgVdc.Name);
         }

         // When no view was found for any ID, this yields nothing instead of sending a query with
         // an empty name list.
         if (nameFilter.Count > 0)
         {
            // Add the name filter to our query expression:
            string nameFilterQuery = QueryUtil.AppendQueryFilter(NonSystemVdcFilter, "name", nameFilter);
            IEnumerable<TResultRecord> records = Client.QueryService.GetIdRecords<TResultRecord>(nameFilterQuery);

            // Now that we have the filtered result set of records from QueryService,
            // match the queried IDs to filter out ID wildcard mismatches.
            foreach (TResultRecord record in records)
            {
               // The record ID is matched against the requested IDs as wildcard patterns. Other VDCs
               // that share a name with a requested one are dropped here. For example, if IDs A
               // and B both resolve to the name "dev" and only A was requested, B is not returned.
               if (CommonUtilPs.MatchAny(ids, record.Id))
               {
                  yield return record;
               }
            }
         }
      }


      private OrgVdcInterop BuildVdcFromQueryRecord(QueryResultOrgVdcRecord orgVdcRecord)
      {
         OrgVdcInterop orgVdc = null;
         // The organization comes from the connected session, not from the record, because a
         // non-admin only sees VDCs of the organization they are connected to.
         Org org = Client.OrganizationService.GetOrganization(Client.ConnectivityService.ConnectedOrgId, Client.ConnectivityService.Org);

         try
         {
            // Description, Href, allocation model and overheads come from the view, because the
            // query record does not carry them.
            var orgVdcView = (Vdc)Client.ConnectivityService.ViewClient.GetView(orgVdcRecord.Id, Views.CIViewLevel.User, true);

            string id = orgVdcRecord.Id;
            string name = orgVdcRecord.Name;
            string description = orgVdcView.Description;
            string href = orgVdcView.Href;
            string type = orgVdcRecord.Type;

            CIClientImpl client = this.Client;
            OrgVdcAllocationModel allocationModel = EnumConvertionUtil.ConvertToCloudOrganizationVdcAllocationModel(orgVdcView.AllocationModel);

            bool? isEnabled = orgVdcRecord.IsEnabled;

            Org vdcOrg = org;

            double? cpuUsageGhz = UnitConverter.ConvertMhzToGhz(orgVdcRecord.CpuUsedMhz);
            double? cpuLimitGhz = UnitConverter.ConvertMhzToGhz(orgVdcRecord.CpuLimitMhz);
            double? cpuAllocGhz = UnitConverter.ConvertMhzToGhz(orgVdcRecord.CpuAllocationMhz);
            double? cpuFixedOverheadGhz = UnitConverter.ConvertMhzToGhz(orgVdcView.ComputeCapacity.Cpu.Overhead);

            // -1 marks a value that the record or view did not supply, so callers can tell it
            // apart from a real zero. The same convention applies to every memory and storage
            // figure below.
            decimal? memoryUsageGB = UnitConverter.ConvertMBToGB(orgVdcRecord.MemoryUsedMB) ?? -1;
            decimal? memoryLimitGB = UnitConverter.ConvertMBToGB(orgVdcRecord.MemoryLimitMB) ?? -1;
            decimal? memoryAllocGB = UnitConverter.ConvertMBToGB(orgVdcRecord.MemoryAllocationMB) ?? -1;
            decimal? memoryFixedOverheadGB = UnitConverter.ConvertMBToGB(orgVdcView.ComputeCapacity.Memory.Overhead) ?? -1;

            decimal? storageUsageGB = UnitConverter.ConvertMBToGB(orgVdcRecord.StorageUsedMB) ?? -1;
            decimal? storageLimitGB = UnitConverter.ConvertMBToGB(orgVdcRecord.StorageLimitMB) ?? -1;
            // StorageCapacity may be absent from the view. In that case null is passed, and the
            // value falls through to -1.
            decimal? storageAllocGB = UnitConverter.ConvertMBToGB(orgVdcView.StorageCapacity == null ? (long?)null : orgVdcView.StorageCapacity.Allocated) ?? -1;
            decimal? storageFixedOverheadGB = UnitConverter.ConvertMBToGB(orgVdcView.StorageCapacity == null ? (long?)null : orgVdcView.StorageCapacity.Overhead) ?? -1;

            int? numVapps = orgVdcRecord.NumberOfVApps;
            OrgVdcStatus? orgVdcStatus = orgVdcView.Status == null ? null : (OrgVdcStatus?)orgVdcView.Status;

            Vdc fullViewVdc = orgVdcView;
            // The server reports 0 for an unlimited quota. 0 is shown to callers as null, and
            // SetOrgVdc turns null back into 0.
            int? networkQuota = orgVdcView.NetworkQuota == 0 ? null : orgVdcView.NetworkQuota;
            int? vmQuota = orgVdcView.VmQuota == 0 ? null : orgVdcView.VmQuota;
            int? nicQuota = orgVdcView.NicQuota == 0 ? null : orgVdcView.NicQuota;
            // The org-level view carries no guaranteed percentages or vCPU speed, so these stay
            // null for non-admin users.
            int? resourceGuaranteedCpuPercent = null;
            int? resourceGuaranteedMemPercent = null;
            long? vmCpuCoreMHz = null;

            orgVdc = new OrgVdcImpl(
               id, name, description, href, type, client, allocationModel,
               isEnabled, null, vdcOrg, cpuUsageGhz, cpuLimitGhz, cpuAllocGhz,
               cpuFixedOverheadGhz, memoryUsageGB, memoryLimitGB, memoryAllocGB,
               memoryFixedOverheadGB, storageUsageGB, storageLimitGB,
               storageAllocGB, storageFixedOverheadGB, numVapps, orgVdcStatus,
               fullViewVdc, null, networkQuota, vmQuota, nicQuota,
               resourceGuaranteedCpuPercent, resourceGuaranteedMemPercent, vmCpuCoreMHz, null, null);
         }
         catch (CIException ex)
         {
            // This filtering method is only used when filtering org VDCs.
            // We must skip CIEntityNotFound exceptions caused by access violations.
            ExceptionUtil.SkipAccessViolationException(ex);
         }

         return orgVdc;
      }

      private OrgVdcInterop BuildVdcFromQueryRecord(QueryResultAdminVdcRecord adminVdcRecord)
      {
         OrgVdcInterop orgVdc = null;

         try
         {
            // A null view level fetches the full admin view. The network pool, guaranteed
            // resources and provisioning flags are read from it.
            AdminVdc adminVdc = (AdminVdc)Client.ConnectivityService.ViewClient.GetView(adminVdcRecord.Id, null, true);
            Org org = Client.OrganizationService.GetOrganization(adminVdcRecord.Org, adminVdcRecord.OrgName);
            ProviderVdc providerVdc = new ProviderVdcImpl(adminVdcRecord.ProviderVdc, adminVdcRecord.ProviderVdcName, Client);
            NetworkPool networkPool = null;

            // A VDC can exist without a network pool. In that case the pool stays null.
            if (adminVdc.NetworkPoolReference != null)
            {
               networkPool = new NetworkPoolImpl(adminVdcRecord.NetworkPool, adminVdc.NetworkPoolReference.Name, Client);
            }

            string id = adminVdcRecord.Id;
            string name = adminVdcRecord.Name;
            string description = adminVdc.Description;
            string href = adminVdc.Href;
            string type = adminVdcRecord.Type;

            CIClientImpl client = this.Client;
            OrgVdcAllocationModel allocationModel = EnumConvertionUtil.ConvertToCloudOrganizationVdcAllocationModel(adminVdc.AllocationModel);

            bool? isEnabled = adminVdcRecord.IsEnabled;
            ProviderVdc vdcProviderVdc = providerVdc;
            Org vdcOrg = org;

            double? cpuUsageGhz = UnitConverter.ConvertMhzToGhz(adminVdcRecord.CpuUsedMhz);
            double? cpuLimitGhz = UnitConverter.ConvertMhzToGhz(adminVdcRecord.CpuLimitMhz);
            double? cpuAllocGhz = UnitConverter.ConvertMhzToGhz(adminVdcRecord.CpuAllocationMhz);
            double? cpuFixedOverheadGhz = UnitConverter.ConvertMhzToGhz(adminVdc.ComputeCapacity.Cpu.Overhead);

            decimal? memoryUsageGB = UnitConverter.ConvertMBToGB(adminVdcRecord.MemoryUsedMB) ?? -1;
            decimal? memoryLimitGB = UnitConverter.ConvertMBToGB(adminVdcRecord.MemoryLimitMB) ?? -1;
            decimal? memoryAllocGB = UnitConverter.ConvertMBToGB(adminVdcRecord.MemoryAllocationMB) ?? -1;
            decimal? memoryFixedOverheadGB = UnitConverter.ConvertMBToGB(adminVdc.ComputeCapacity.Memory.Overhead) ?? -1;
            decimal? storageUsageGB = UnitConverter.ConvertMBToGB(adminVdcRecord.StorageUsedMB) ?? -1;
            decimal? storageLimitGB = UnitConverter.ConvertMBToGB(adminVdcRecord.StorageLimitMB) ?? -1;
            decimal? storageAllocGB = UnitConverter.ConvertMBToGB(adminVdc.StorageCapacity == null ? (long?)null : adminVdc.StorageCapacity.Allocated) ?? -1;
            decimal? storageFixedOverheadGB = UnitConverter.ConvertMBToGB(adminVdc.StorageCapacity == null ? (long?)null : adminVdc.StorageCapacity.Overhead) ?? -1;

            int? numVapps = adminVdcRecord.NumberOfVApps;
            // Here the status comes from the admin record through the enum converter. The
            // org-level overload casts the view status directly instead.
            OrgVdcStatus? orgVdcStatus = EnumConvertionUtil.ConvertToCloudOrganizationVdcStatus(adminVdcRecord.Status);
            AdminVdc fullViewVdc = adminVdc;
            NetworkPool vdcNetworkPool = networkPool;

            int? networkQuota = adminVdc.NetworkQuota == 0 ? null : adminVdc.NetworkQuota;
            int? vmQuota = adminVdc.VmQuota == 0 ? null : adminVdc.VmQuota;
            int? nicQuota = adminVdc.NicQuota == 0 ? null : adminVdc.NicQuota;
            // The server stores guaranteed resources as a fraction between 0 and 1. Multiplying by
            // 100 and rounding to the nearest integer gives a whole percent, so 0.29 becomes 29.
            int? resourceGuaranteedCpuPercent =
               (adminVdc.ResourceGuaranteedCpu == null) ? null : (int?)Math.Round(adminVdc.ResourceGuaranteedCpu.Value * 100);
            int? resourceGuaranteedMemPercent =
               (adminVdc.ResourceGuaranteedMemory == null) ? null : (int?)Math.Round(adminVdc.ResourceGuaranteedMemory.Value * 100);

            orgVdc = new OrgVdcImpl(
               id, name, description, href, type, client, allocationModel,
               isEnabled, vdcProviderVdc, vdcOrg, cpuUsageGhz, cpuLimitGhz,
               cpuAllocGhz, cpuFixedOverheadGhz, memoryUsageGB, memoryLimitGB, memoryAllocGB,
               memoryFixedOverheadGB, storageUsageGB, storageLimitGB,
               storageAllocGB, storageFixedOverheadGB, numVapps, orgVdcStatus,
               fullViewVdc, vdcNetworkPool, networkQuota, vmQuota, nicQuota,
               resourceGuaranteedMemPercent, resourceGuaranteedCpuPercent, adminVdc.VCpuInMhz,
               adminVdc.IsThinProvision, adminVdc.UsesFastProvisioning);
         }
         catch (CIException ex)
         {
            // This filtering method is only used when filtering org VDCs.
            // We must skip CIEntityNotFound exceptions caused by access violations.
            ExceptionUtil.SkipAccessViolationException(ex);
         }

         return orgVdc;
      }

      public TaskInterop NewAllocationPoolVdc(string name, double cpuAllocationGHz, string description, decimal memoryAllocationGB, NetworkPoolInterop networkPool, OrgInterop org, ProviderVdcInterop providerVdc, decimal storageAllocationGB)
      {
         long storageAllocationMB = UnitConverter.ConvertGBToMB(storageAllocationGB);
         // The GHz value is multiplied by 1000, and the cast truncates toward zero, so 2.5 GHz
         // becomes 2500 MHz and 1.0005 GHz becomes 1000 MHz.
         long cpuAllocationMHz = (long)(cpuAllocationGHz * 1000);
         long memoryAllocationMB = UnitConverter.ConvertGBToMB(memoryAllocationGB);

         // Limit and Allocated are both set to the requested amount by GetCapacityMB and
         // GetCapacityMHz. Guaranteed memory is fixed at 1 and guaranteed CPU at 0 as the starting
         // values.
         AdminVdc orgVdc = new AdminVdc()
         {
            AllocationModel = EnumConvertionUtil.ConvertToApiString(
               OrgVdcAllocationModel.AllocationPool),
            StorageCapacity = GetCapacityMB(storageAllocationMB),
            ComputeCapacity = new ComputeCapacity
            {
               Cpu = GetCapacityMHz(cpuAllocationMHz),
               Memory = GetCapacityMB(memoryAllocationMB),
            },
            ResourceGuaranteedMemory = DefaultResourceGuaranteedMemory,
            ResourceGuaranteedCpu = DefaultResourceGuaranteedCpu
         };

         return NewOrgVdc(name, description, networkPool, org, providerVdc, orgVdc);
      }

      /// <summary>
      /// Pay-as-you-go has no reserved compute, so CPU and memory are sent as 0. The per-core speed
      /// of a virtual CPU is the only compute setting.
      /// </summary>
      public TaskInterop NewPayAsYouGoVdc(string name, string description, NetworkPoolInterop networkPool, OrgInterop org, ProviderVdcInterop providerVdc, decimal? storageAllocationGB, long vmCpuCoreMHz)
      {
         AdminVdc orgVdc = new AdminVdc()
         {
            AllocationModel = EnumConvertionUtil.ConvertToApiString(
               OrgVdcAllocationModel.PayAsYouGo),
            ComputeCapacity = new ComputeCapacity
            {
               Cpu = GetCapacityMHz(0),
               Memory = GetCapacityMB(0),
            },
            VCpuInMhz = vmCpuCoreMHz,
            ResourceGuaranteedMemory = DefaultResourceGuaranteedMemory,
            ResourceGuaranteedCpu = DefaultResourceGuaranteedCpu
         };

         // A null storage allocation is sent as 0 instead of being left out, so the request always
         // carries a storage capacity.
         if (storageAllocationGB != null)
         {
            var storageAllocationMB = UnitConverter.ConvertGBToMB((decimal)storageAllocationGB);
            orgVdc.StorageCapacity = GetCapacityMB(storageAllocationMB);
         }
         else
         {
            // The API automatically fills it in with a default/minimum value
            // if this value is null, but the CmdLet can't figure that out for itself
            // so the service sets it explicitly.
            orgVdc.StorageCapacity = GetCapacityMB(0);
         }

         return NewOrgVdc(name, description, networkPool, org, providerVdc, orgVdc);
      }

      public TaskInterop NewReservationPoolVdc(string name, double cpuAllocationGHz, string description, decimal memoryAllocationGB, NetworkPoolInterop networkPool, OrgInterop org, ProviderVdcInterop providerVdc, decimal storageAllocationGB)
      {
         long storageAllocationMB = UnitConverter.ConvertGBToMB(storageAllocationGB);
         long cpuAllocationMHz = (long)(cpuAllocationGHz * 1000);
         long memoryAllocationMB = UnitConverter.ConvertGBToMB(memoryAllocationGB);

         // Reservation pool sends no guaranteed CPU or memory values, and the server decides them.
         // SetOrgVdc likewise rejects guaranteed percentages for this model.
         AdminVdc orgVdc = new AdminVdc()
         {
            AllocationModel = EnumConvertionUtil.ConvertToApiString(
               OrgVdcAllocationModel.ReservationPool),
            StorageCapacity = GetCapacityMB(storageAllocationMB),
            ComputeCapacity = new ComputeCapacity
            {
               Cpu = GetCapacityMHz(cpuAllocationMHz),
               Memory = GetCapacityMB(memoryAllocationMB),
            },
         };

         return NewOrgVdc(name, description, networkPool, org, providerVdc, orgVdc);
      }

      /// <remarks>
      /// Note: This service method assumes orgVdc is specified with generic resources such
      /// as units in MB rather than EvteTo-specific resources such as units in Gb,
      /// and that the default settings will be arbitrarily set based on OrgVdcAllocationType.
      /// </remarks>
      private TaskInterop NewOrgVdc(string name, string description,
         NetworkPoolInterop networkPool, OrgInterop org,
         ProviderVdcInterop providerVdc, AdminVdc orgVdc)
      {
         // The organization and provider VDC are required. The network pool may be null, and the
         // VDC is then created without one.
         if (org == null)
         {
            throw new ArgumentNullException("org");
         }
         if (providerVdc == null)
         {
            throw new ArgumentNullException("providerVdc");
         }

         // The sysadmin check runs after the argument checks, so a null argument is reported
         // first, whatever the caller's role.
         Client.ConnectivityService.AssertUserIsSysAdmin(Strings.CloudImpl_OrganizationVdcServiceImpl_NewOrgVdcOperationName);

         // Every new VDC starts enabled, without thin or fast provisioning, with an unlimited NIC
         // quota, 1024 networks and 100 VMs. The allocation-specific methods do not set these.
         orgVdc.Name = name;
         orgVdc.Description = description;
         orgVdc.IsEnabled = true;
         orgVdc.IsThinProvision = false;
         orgVdc.UsesFastProvisioning = false;
         orgVdc.NicQuota = DefaultNicQuota;
         orgVdc.NetworkQuota = DefaultNetworkQuota;
         orgVdc.VmQuota = DefaultVmQuota;

         if (networkPool != null)
         {
            string networkPoolHref = GetNetworkPoolHref(networkPool);
            orgVdc.NetworkPoolReference = new Reference(networkPoolHref);
         }
         orgVdc.ProviderVdcReference = new Reference(providerVdc.Href);
         // The VDC is created through the admin view of the organization. A missing organization
         // is reported by its ID.
         AdminOrg adminOrg = Client.ConnectivityService.ViewClient.GetView<AdminOrg>(org.Href);
         if (adminOrg == null)
         {
            throw new CIEntityNotFoundException(org.Id);
         }
         AdminVdc vdc = adminOrg.CreateVdc(orgVdc);

         // Need to return a client side task that describes the entire
         // org VDC provisioning operation, which involves a sub task that we can get here.
         Task newVdcTask = null;

         // The creation response may carry server tasks. When it carries a vdcCreateVdc task, that
         // task is returned so callers can follow the server's progress.
         if (vdc.Tasks != null && vdc.Tasks.Task != null)
         {
            // Find the first vdcCreate task.
            newVdcTask = Array.Find(vdc.Tasks.Task,
               task => "vdcCreateVdc".Equals(task.OperationName, StringComparison.OrdinalIgnoreCase));
         }

         if (newVdcTask != null)
         {
            return Client.TaskService.GetTaskById(newVdcTask.Id);
         }
         else
         {
            string taskDesc = Strings.CloudImpl_OrganizationVdcServiceImpl_NewOrgVdcOperation;
            string taskStatusMsg = string.Format(taskDesc, org.FullName);
            // When no server task is present, a client-side task completes by reading the new VDC
            // back by its ID.
            return ClientSideTaskImpl.Run(Strings.CloudImpl_OrganizationVdcServiceImpl_NewOrgVdcOperationName,
               taskStatusMsg,
               (task, result) => GetOrganizationVdc(new[] { vdc.Id } ));
         }
      }

      /// <summary>
      /// Limit and Allocated are kept equal on creation. The capacity is stated in MB.
      /// </summary>
      private static CapacityWithUsage GetCapacityMB(long allocationMB)
      {
         var capacityMB = new CapacityWithUsage();
         capacityMB.Limit = allocationMB;
         capacityMB.Allocated = allocationMB;
         capacityMB.Units = MBUnits;
         return capacityMB;
      }

      private static CapacityWithUsage GetCapacityMHz(long allocationMHz)
      {
         var capacityMHz = new CapacityWithUsage();
         capacityMHz.Limit = allocationMHz;
         capacityMHz.Allocated = allocationMHz;
         capacityMHz.Units = MHzUnits;
         return capacityMHz;
      }

      /// <summary>
      /// Nullable arguments mean "leave unchanged". The separate *Specified flags let a caller send
      /// null on purpose, so that null can mean unlimited, no description or no network pool.
      /// </summary>
      public TaskInterop SetOrgVdc(
         OrgVdcInterop orgVdc, double? cpuAllocationGhz, int? cpuGuaranteedPercent,
         string description, bool descriptionSpecified, bool? isEnabled,
         decimal? memoryAllocationGB, int? memoryGuaranteedPercent, string name,
         int? networkMaxCount, bool networkMaxCountSpecified, NetworkPoolInterop networkPool, bool networkPoolSpecified,
         int? nicMaxCount, bool nicMaxCountSpecified,
         bool storageAllocationSpecified, decimal? storageAllocationGB, 
         bool? thinProvisioned, bool? useFastProvisioning,
         long? vmCpuCoreMHz, int? vmMaxCount, bool vmMaxCountSpecified)
      {
         if (orgVdc == null)
         {
            throw new ArgumentNullException("orgVdc");
         }

         Client.ConnectivityService.AssertUserIsSysAdmin("SetOrgVdc");

         // Settings that do not apply to the VDC's allocation model are rejected before the server
         // is contacted. The rules are: pay-as-you-go rejects CPU and memory allocation;
         // allocation pool and reservation pool reject vCPU speed and a null storage allocation;
         // reservation pool also rejects guaranteed percentages.
         var allocationModel = orgVdc.AllocationModel;
         switch (allocationModel)
         {
            case OrgVdcAllocationModel.AllocationPool:
               if (vmCpuCoreMHz != null)
               {
                  ThrowNotApplicableSettingException(orgVdc.Name, orgVdc.AllocationModel,
                     "VmCpuCoreMhz");
               }
               if (storageAllocationSpecified && (storageAllocationGB == null))
               {
                  ThrowNotApplicableValueException(orgVdc.Name, orgVdc.AllocationModel, "$null",
                     "StorageAllocationGB");
               }
               break;

            case OrgVdcAllocationModel.ReservationPool:
               if (cpuGuaranteedPercent != null)
               {
                  ThrowNotApplicableSettingException(orgVdc.Name, orgVdc.AllocationModel,
                     "CpuGuaranteedPercent");
               }
               if (memoryGuaranteedPercent != null)
               {
                  ThrowNotApplicableSettingException(orgVdc.Name, orgVdc.AllocationModel,
                     "MemoryGuaranteedPercent");
               }
               if (vmCpuCoreMHz != null)
               {
                  ThrowNotApplicableSettingException(orgVdc.Name, orgVdc.AllocationModel,
                     "VmCpuCoreMhz");
               }
               if (storageAllocationSpecified && (storageAllocationGB == null))
               {
                  ThrowNotApplicableValueException(orgVdc.Name, orgVdc.AllocationModel, "$null",
                     "StorageAllocationGB");
               }
               break;
            case OrgVdcAllocationModel.PayAsYouGo:
               if (cpuAllocationGhz != null)
               {
                  ThrowNotApplicableSettingException(orgVdc.Name, orgVdc.AllocationModel,
                     "CpuAllocationGhz");
               }
               if (memoryAllocationGB != null)
               {
                  ThrowNotApplicableSettingException(orgVdc.Name, orgVdc.AllocationModel,
                     "MemoryAllocationGB");
               }
               break;
         } 

         // The current admin view is loaded first, and only the requested fields are changed on
         // it. Everything else keeps its server value.
         AdminVdc adminOrgVdc = Client.ConnectivityService.ViewCloudServer.GetAdmin()
            .GetVdc(orgVdc.Id);

         if (cpuAllocationGhz != null)
         {
            SetCapacityGhz(adminOrgVdc.ComputeCapacity.Cpu, (double)cpuAllocationGhz);
         }
         if (cpuGuaranteedPercent != null)
         {
            // A percent is stored as a fraction, so 25 becomes 0.25. This is the inverse of the
            // read path.
            adminOrgVdc.ResourceGuaranteedCpu = (double)cpuGuaranteedPercent / 100.0;
         }
         if (descriptionSpecified)
         {
            adminOrgVdc.Description = description;
         }
         if (isEnabled != null)
         {
            adminOrgVdc.IsEnabled = isEnabled;
         }
         if (memoryAllocationGB != null)
         {
            SetCapacityGB(adminOrgVdc.ComputeCapacity.Memory, (decimal)memoryAllocationGB);
         }
         if (memoryGuaranteedPercent != null)
         {
            adminOrgVdc.ResourceGuaranteedMemory = (double)memoryGuaranteedPercent / 100.0;
         }
         if (name != null)
         {
            adminOrgVdc.Name = name;
         }
         if (networkMaxCountSpecified)
         {
            // A null count means unlimited and is sent as 0, which the read path turns back into
            // null.
            adminOrgVdc.NetworkQuota = (int)(networkMaxCount == null ? 0 : networkMaxCount);
         }
         if (networkPoolSpecified)
         {
            if (networkPool != null)
            {
               string networkPoolHref = GetNetworkPoolHref(networkPool);
               adminOrgVdc.NetworkPoolReference = new Reference(networkPoolHref);
            }
            else
            {
               adminOrgVdc.NetworkPoolReference = null;
            }
         }
         if (nicMaxCountSpecified)
         {
            adminOrgVdc.NicQuota = (int)(nicMaxCount == null ? 0 : nicMaxCount);
         }
         if (storageAllocationSpecified)
         {
            // This check runs after the earlier fields have already been changed on the local
            // view. Nothing is sent to the server, because the exception comes before the update.
            if (adminOrgVdc.StorageCapacity == null)
            {
               // This storage capacity is only an artifact of OrgVdcAllocation mode,
               // not necessarily implemented on all servers, notably Typhon
               throw new NotImplementedException(Strings.CloudImpl_OrgVdcServiceImpl_SetOrgVdc_SettingAllocationNotSupportedOnServer);
            }
            // A null storage value reaches this point only for pay-as-you-go, because the other
            // models rejected it above. It is sent as 0.
            SetCapacityGB(adminOrgVdc.StorageCapacity, (decimal)(storageAllocationGB == null ? 0 : storageAllocationGB));
         }
         if (thinProvisioned != null)
         {
            adminOrgVdc.IsThinProvision = (bool)thinProvisioned;
         }
         if (useFastProvisioning != null)
         {
            adminOrgVdc.UsesFastProvisioning = (bool)useFastProvisioning;
         }
         if (vmCpuCoreMHz != null)
         {
            adminOrgVdc.VCpuInMhz = (long)vmCpuCoreMHz;
         }
         if (vmMaxCountSpecified)
         {
            adminOrgVdc.VmQuota = (int)(vmMaxCount == null ? 0 : vmMaxCount);
         }

         // All changes are sent in a single update, and the returned server task is resolved
         // through the task service.
         Task task = adminOrgVdc.UpdateServerData_Task();

         return Client.TaskService.GetTaskById(task.Id);
      }

      private string GetNetworkPoolHref(NetworkPoolInterop networkPool)
      {
         string networkPoolHref;
         if (networkPool.Id == null)
         {
            // A pool given without an ID is looked up by its exact name, and the first match is
            // used.
            IEnumerator<QueryResultNetworkPoolRecord> networkPools = Client.QueryService.GetHrefRecordsByExactName<QueryResultNetworkPoolRecord>(networkPool.Name, false).GetEnumerator();
            networkPools.MoveNext();
            // When no pool record is found, the name is reported as not found.
            if (networkPools.Current == null)
            {
               throw new CIEntityNotFoundException(networkPool.Name);
            }
            networkPoolHref = networkPools.Current.Href;
         }
         else
         {
            // A pool with an ID is resolved by a link lookup, and the name is ignored.
            networkPoolHref = Client.QueryService.ResolveLinkById(networkPool.Id).Href;
         }
         return networkPoolHref;
      }

      private void ThrowNotApplicableSettingException(string orgVdcName, OrgVdcAllocationModel allocationModel, string settingName)
      {
         throw new VimException(
             "CloudImpl_OrganizationVdcServiceImpl_SetOrgVdc_InvalidSettingAllocModel",
             ErrorCategory.InvalidArgument,
             string.Format(Strings.CloudImpl_OrganizationVdcServiceImpl_SetOrgVdc_InvalidSettingAllocModel, settingName, allocationModel, orgVdcName), VimExceptionSeverity.Major,
             null,
             null, null, Client.ConnectionId);
      }

      private void ThrowNotApplicableValueException(string orgVdcName, OrgVdcAllocationModel allocationModel, string value, string settingName)
      {
         throw new VimException(
             "CloudImpl_OrganizationVdcServiceImpl_SetOrgVdc_InvalidSettingValueAllocModel",
             ErrorCategory.InvalidArgument,
             string.Format(Strings.CloudImpl_OrganizationVdcServiceImpl_SetOrgVdc_InvalidSettingValueAllocModel, settingName, allocationModel, orgVdcName, value), VimExceptionSeverity.Major,
             null,
             null, null, Client.ConnectionId);
      }

      private void SetCapacityGhz(CapacityWithUsage capacityWithUsage, double allocationGhz)
      {
         // Converts GHz to whole MHz before storing, so the stored value is an integer count of
         // MHz.
         var allocationMhz = UnitConverter.ConvertGigaherzToIntMegaherz(allocationGhz);
         SetCapacityMhz(capacityWithUsage, allocationMhz);
      }

      private void SetCapacityMhz(CapacityWithUsage capacityWithUsage, long allocationMhz)
      {
         SetCapacity(capacityWithUsage, allocationMhz, MHzUnits);
      }

      private void SetCapacityGB(CapacityWithUsage capacityWithUsage, decimal allocationGB)
      {
         var allocationMB = UnitConverter.ConvertGigabyteToIntMegabyte(allocationGB);
         SetCapacityMB(capacityWithUsage, allocationMB);
      }

      private void SetCapacityMB(CapacityWithUsage capacityWithUsage, long allocationMB)
      {
         SetCapacity(capacityWithUsage, allocationMB, MBUnits);
      }

      /// <summary>
      /// Used and Overhead are cleared so that the update sends only the new limit and allocation.
      /// The server then supplies their current values itself.
      /// </summary>
      private void SetCapacity(CapacityWithUsage capacityWithUsage, long allocation, string units)
      {
         capacityWithUsage.Limit = allocation;
         capacityWithUsage.Allocated = allocation;
         capacityWithUsage.Overhead = null;
         capacityWithUsage.Used = null;
         capacityWithUsage.Units = units;
      }

      public TaskInterop RemoveOrgVdc(OrgVdcInterop orgVdc)
      {
         if (orgVdc == null)
         {
            throw new ArgumentNullException("orgVdc");
         }

         Client.ConnectivityService.AssertUserIsSysAdmin("RemoveOrgVdc");
         // The VDC is looked up by its Href, not its ID. The delete runs as a server task.
         var adminOrgVdc = Client.ConnectivityService.ViewClient.GetView<AdminVdc>(orgVdc.Href);
         Task task = adminOrgVdc.Delete_Task();

         return Client.TaskService.GetTaskById(task.Id);
      }

      /// <summary>
      /// Filters OrgVdc records such that system VDCs are not returned.
      /// </summary>
      private static readonly string NonSystemVdcFilter = QueryUtil.BuildQueryFilter("isSystemVdc", "false");

      /// <summary>
      /// Filters query result VDC records on various client-side filters.
      /// </summary>
      private class VdcFilterPredicate
      {
         private readonly IList<string> _nameFilter;
         private readonly IList<OrgInterop> _organizationFilter;
         private readonly IList<ProviderVdcInterop> _providerVdcFilter;

         /// <summary>
         /// Creates an instance of an OrgVdc filter that processes the simple list-based filters.
         /// </summary>
         public VdcFilterPredicate(IList<string> nameFilter, IList<OrgInterop> organizationFilter, IList<ProviderVdcInterop> providerVdcFilter)
         {
            _nameFilter = nameFilter;
            _organizationFilter = organizationFilter;
            _providerVdcFilter = providerVdcFilter;
         }

         /// <summary>
         /// Returns true if the given admin OrgVdc query record matches the filters of this instance.
         /// </summary>
         public bool AdminVdcMatchesFilters(QueryResultAdminVdcRecord adminVdcRecord)
         {
            // Name filters are matched as wildcard patterns, so "dev*" matches "dev-east".
            bool nameMatches = CommonUtil.IsEmpty(_nameFilter) || CommonUtilPs.MatchAny(_nameFilter, adminVdcRecord.Name);

            // Evaluate the organization conditions
            bool matchesOrganization = false;
            if (nameMatches)
            {
               if (CommonUtil.IsEmpty(_organizationFilter))
               {
                  matchesOrganization = true;
               }
               else
               {
                  for (int i = 0; i < _organizationFilter.Count && (!matchesOrganization); i++)
                  {
                     // Admin records are matched by organization ID, compared without regard to
                     // case. The loop stops at the first match.
                     if (string.Compare(adminVdcRecord.Org, _organizationFilter[i].Id, true) == 0)
                     {
                        matchesOrganization = true;
                     }
                  }
               }
            }

            // Evaluate the provider VDC conditions
            bool matchesProviderVdc = false;
            if (matchesOrganization)
            {
               if (CommonUtil.IsEmpty(_providerVdcFilter))
               {
                  matchesProviderVdc = true;
               }
               else
               {
                  for (int i = 0; i < _providerVdcFilter.Count && (!matchesProviderVdc); i++)
                  {
                     // Provider VDCs are matched by ID, without regard to case. Because the filter
                     // runs on the client, a provider filter that names no existing provider VDC
                     // simply matches nothing, without an error.
                     if (string.Compare(adminVdcRecord.ProviderVdc, _providerVdcFilter[i].Id, true) == 0)
                     {
                        matchesProviderVdc = true;
                     }
                  }
               }
            }

            return matchesProviderVdc;
         }

         /// <summary>
         /// Returns true if the given org OrgVdc query record matches the filters of this instance.
         /// </summary>
         public bool OrgVdcMatchesFilters(QueryResultOrgVdcRecord orgVdcRecord)
         {
            // Evaluate the name condition.
            bool nameMatches = CommonUtil.IsEmpty(_nameFilter) || CommonUtilPs.MatchAny(_nameFilter, orgVdcRecord.Name);

            // Evaluate the organization conditions
            bool matchesOrganization = false;
            if (nameMatches)
            {
               if (CommonUtil.IsEmpty(_organizationFilter))
               {
                  matchesOrganization = true;
               }
               else
               {
                  for (int i = 0; i < _organizationFilter.Count && (!matchesOrganization); i++)
                  {
                     // Org records carry no organization ID, so the organization is matched by
                     // name, without regard to case. The provider filter is not applied to org
                     // records.
                     if (string.Compare(orgVdcRecord.OrgName, _organizationFilter[i].Name, true) == 0)
                     {
                        matchesOrganization = true;
                     }
                  }
               }
            }

            return matchesOrganization;
         }
      }
   }
}
