/*
 * Finds cloud catalogs and turns query records or entities into CatalogImpl objects. One public
 * entry point filters by id; the other filters by name and parent organization. Each path branches
 * on IsSysAdmin to use either admin or ordinary catalog query records. Every record is resolved to
 * a catalog view through its entity's alternate links, and the view's fields are merged with the
 * record's fields. If that fails with an access violation, the catalog is built from the record
 * alone. Other per-item failures are reported to the error service and that item is skipped, so
 * enumeration carries on and results are yielded lazily.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using Catalog = EvteTo.VimAutomation.Cloud.Views.Catalog;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// All data comes through Client's query, view, connectivity and organization services, and the
   /// class keeps no fields of its own.
   /// </summary>
   internal class CatalogServiceImpl : BaseServiceImpl, CatalogService
   {
      public CatalogServiceImpl(CIClientImpl client) : base(client) { }

      #region CatalogService API

      /// <summary>
      /// Admins fetch the requested entities directly; other users list every catalog they can see
      /// and keep the ones with matching ids.
      /// </summary>
      public IEnumerable<CatalogInterop> GetCloudCatalog(string[] idFilter)
      {
         return GetCloudCatalogById(idFilter);
      }

      /// <summary>
      /// The org check runs per catalog during enumeration. When myOrgOnly is false, every catalog
      /// passes without reading Org. When it is true, a catalog stays only if its parent org name
      /// equals Client.ConnectivityService.Org, ignoring case. The cast holds because every catalog
      /// built in this class is a CatalogImpl.
      /// </summary>
      public IEnumerable<CatalogInterop> GetCloudCatalog(string[] name, Org[] organizations, bool myOrgOnly)
      {
         var catalogs = GetCloudCatalog(name, organizations);

         foreach (var catalog in catalogs)
         {
            if (!myOrgOnly || ((CatalogImpl)catalog).Org.Name.Equals(Client.ConnectivityService.Org, StringComparison.OrdinalIgnoreCase))
            {
               yield return catalog;
            }
         }
      }

      #endregion

      /// <summary>
      /// A non-empty organization list takes precedence, and the name filter is then applied inside
      /// each organization. Otherwise only the name filter is used.
      /// </summary>
      private IEnumerable<CatalogInterop> GetCloudCatalog(string[] nameFilter, Org[] organizations)
      {
         if (!CommonUtil.IsEmpty(organizations))
         {
            return GetCloudCatalogByParentOrganization(nameFilter, organizations);
         }
         
         return GetCatalogByNameFilter(nameFilter);
      }

      private IEnumerable<CatalogInterop> GetCloudCatalogById(string[] idFilter)
      {
         if (IsSysAdmin)
         {
            return GetCloudCatalogByIdForAdmin(idFilter);
         }

         return GetCloudCatalogByIdForOrgUser(idFilter);
      }

      /// <summary>
      /// Builds every visible catalog, which costs a view fetch per catalog, and then keeps those
      /// whose Id exactly equals an entry in idFilter. Because the loop runs over catalogs rather
      /// than over ids, duplicate ids in idFilter do not produce duplicate results, and unknown ids
      /// simply match nothing.
      /// </summary>
      private IEnumerable<CatalogInterop> GetCloudCatalogByIdForOrgUser(string[] idFilter)
      {
         var catalogs = GetCatalogByNameFilter(null);

         foreach (var catalog in catalogs)
         {
            // Gives the anonymous delegate its own per-iteration copy, so the id comparison always
            // refers to the current catalog.
            var localCat = catalog;
            if (Array.Exists(idFilter, delegate (string id) { return id == localCat.Id; } ))
            {
               yield return catalog;
            }
         }
      }

      /// <summary>
      /// The admin path fetches entities by id and converts each one. A not-found error is reported
      /// unchanged; any other exception is converted with a message key and the connection id
      /// before it is reported. In both cases that id is skipped, as is a null result.
      /// </summary>
      private IEnumerable<CatalogInterop> GetCloudCatalogByIdForAdmin(string[] idFilter)
      {
         var catalogEntities = Client.QueryService.GetEntitiesByIds(idFilter);
         foreach (var entity in catalogEntities)
         {
            CatalogInterop catalog;
            try
            {
               catalog = CreateCatalog(entity);
            }
            catch (CIEntityNotFoundException ex)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               continue;
            }
            catch (Exception ex)
            {
               var cex = ExceptionUtil.ConvertException(ex, "CloudImpl_OrganizationServiceImpl_GetCloudOrganization_FilterById", Client.ConnectionId);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(cex);
               continue;
            }
            if (catalog != null)
            {
               yield return catalog;
            }
         }
      }

      /// <summary>
      /// For each organization, in the order given, the query is narrowed server-side by an
      /// "orgName==" expression with special characters escaped. The predicate then keeps only
      /// records whose OrgName equals the name exactly (ordinal, case-sensitive). For example, an
      /// org named "Sales" keeps a record with OrgName "Sales" but drops one with "sales". Passing
      /// the same organization twice yields its catalogs twice.
      /// </summary>
      private IEnumerable<CatalogInterop> GetCloudCatalogByParentOrganization(string[] nameFilter, IEnumerable<Org> organizations)
      {
         if (IsSysAdmin)
         {
            // Admin request

            foreach (Org parentOrg in organizations)
            {
               string parentOrgName = parentOrg.Name;
               // Admins query admin catalog records, which carry the parent org reference that
               // CreateCatalog(Catalog, QueryResultAdminCatalogRecord) needs.
               IEnumerable<QueryResultAdminCatalogRecord> records = Client.QueryService.GetHrefRecords<QueryResultAdminCatalogRecord>(
                            "orgName==" + FilterUtil.ExpandQueryServiceChars(parentOrgName),
                            record => record.OrgName == parentOrgName);
               IEnumerable<CatalogInterop> catalogs = GetCatalogByNameFilter(nameFilter, records);
               foreach (var catalog in catalogs)
               {
                  yield return catalog;
               }
            }
         }
         else
         {
            // Organization user request

            foreach (Org parentOrg in organizations)
            {
               string parentOrgName = parentOrg.Name;
               // Ordinary users query the non-admin record type. Its parent org is resolved later
               // from the catalog view's "up" link.
               IEnumerable<QueryResultCatalogRecord> records = Client.QueryService.GetHrefRecords<QueryResultCatalogRecord>(
                            "orgName==" + FilterUtil.ExpandQueryServiceChars(parentOrgName),
                            record => record.OrgName == parentOrgName);
               IEnumerable<CatalogInterop> catalogs = GetCatalogByNameFilter(nameFilter, records);
               foreach (var catalog in catalogs)
               {
                  yield return catalog;
               }
            }
         }
      }

      /// <summary>
      /// Chooses the record type by role. The loop defers the role check and every query until the
      /// caller starts enumerating.
      /// </summary>
      private IEnumerable<CatalogInterop> GetCatalogByNameFilter(string[] nameFilter)
      {
         IEnumerable<CatalogInterop> catalogs;
         if (IsSysAdmin)
         {
            catalogs = GetSysAdminCatalogsByName(nameFilter);
         }
         else
         {
            catalogs = GetCatalogsByName(nameFilter);
         }

         foreach (var catalog in catalogs)
         {
            yield return catalog;
         }
      }

      /// <summary>
      /// With no names, every catalog record is fetched. Otherwise a wildcard query narrows the
      /// set, and the same patterns are matched against each record again during conversion.
      /// </summary>
      private IEnumerable<CatalogInterop> GetCatalogsByName(string[] nameFilter)
      {
         IEnumerable<QueryResultCatalogRecord> records;
         if (CommonUtil.IsEmpty(nameFilter))
         {
            records = Client.QueryService.GetHrefRecords<QueryResultCatalogRecord>();
         }
         else
         {
            records = Client.QueryService.GetHrefRecordsByWildcardNames<QueryResultCatalogRecord>(nameFilter);
         }

         return GetCatalogByNameFilter(nameFilter, records);
      }

      private IEnumerable<CatalogInterop> GetSysAdminCatalogsByName(string[] nameFilter)
      {
         IEnumerable<QueryResultAdminCatalogRecord> records;
         if (CommonUtil.IsEmpty(nameFilter))
         {
            records = Client.QueryService.GetHrefRecords<QueryResultAdminCatalogRecord>();
         }
         else
         {
            records = Client.QueryService.GetHrefRecordsByWildcardNames<QueryResultAdminCatalogRecord>(nameFilter);
         }

         return GetCatalogByNameFilter(nameFilter, records);
      }

      /// <summary>
      /// Converts admin records that pass the name filter. If the converted exception is an access
      /// violation, a catalog is still produced from the record fields, with a null description and
      /// no view, instead of being dropped.
      /// </summary>
      private IEnumerable<CatalogInterop> GetCatalogByNameFilter(string[] nameFilter, IEnumerable<QueryResultAdminCatalogRecord> records)
      {
         foreach (QueryResultAdminCatalogRecord record in records)
         {
            if (CommonUtil.IsEmpty(nameFilter) ||
               EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameFilter, record.Name))
            {
               CatalogInterop catalog;
               try
               {
                  catalog = CreateCatalog(record);
               }
               catch (CIEntityNotFoundException ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  continue;
               }
               catch (Exception ex)
               {
                  // Converting first gives one exception type for the access-violation test, and
                  // the message key and connection id are attached for reporting.
                  var cex = ExceptionUtil.ConvertException(ex, "CloudImpl_CatalogServiceImpl_GetCatalog", Client.ConnectionId);
                  if (ExceptionUtil.IsAccessViolationException(cex))
                  {
                     catalog = CreateCatalogFromRecordOnly(record);
                  }
                  else
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(cex);
                     continue;
                  }
               }
               if (catalog != null)
               {
                  yield return catalog;
               }
            }
         }
      }

      /// <summary>
      /// Same conversion loop for non-admin records. It is kept separate because the two record
      /// types share no common type here and expose different fields.
      /// </summary>
      private IEnumerable<CatalogInterop> GetCatalogByNameFilter(string[] nameFilter, IEnumerable<QueryResultCatalogRecord> records)
      {
         foreach (QueryResultCatalogRecord record in records)
         {
            if (CommonUtil.IsEmpty(nameFilter) ||
               EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameFilter, record.Name))
            {
               CatalogInterop catalog;
               try
               {
                  catalog = CreateCatalog(record);
               }
               catch (CIEntityNotFoundException ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  continue;
               }
               catch (Exception ex)
               {
                  var cex = ExceptionUtil.ConvertException(ex, "CloudImpl_CatalogServiceImpl_GetCatalog", Client.ConnectionId);
                  if (ExceptionUtil.IsAccessViolationException(cex))
                  {
                     catalog = CreateCatalogFromRecordOnly(record);
                  }
                  else
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(cex);
                     continue;
                  }
               }
               if (catalog != null)
               {
                  yield return catalog;
               }
            }
         }
      }

      #region Create catalog from records and entity Methods
      /// <summary>
      /// Extracts the catalog id from the record href and loads its view. A null result, meaning
      /// the entity is gone or the view could not be read, makes the caller skip the record.
      /// </summary>
      private CatalogInterop CreateCatalog(QueryResultCatalogRecord record)
      {
         CatalogInterop result = null;
         // get catalogId
         string catalogId = IdUtil.GetIdFromUrl(record.Href, CatalogImpl.ApiTypeInfo.IdTypeName);

         var catalog = GetCatalogViewById(catalogId);
         if (catalog != null)
         {
            result = CreateCatalog(catalog, record);
         }

         return result;
      }

      private CatalogInterop CreateCatalog(QueryResultAdminCatalogRecord record)
      {
         CatalogInterop result = null;
         // get catalogId
         string catalogId = IdUtil.GetIdFromUrl(record.Href, CatalogImpl.ApiTypeInfo.IdTypeName);

         var catalog = GetCatalogViewById(catalogId);
         if (catalog != null)
         {
            result = CreateCatalog(catalog, record);
         }

         return result;
      }

      /// <summary>
      /// Returns an AdminCatalog, which is assignable to Catalog, when the entity offers an admin
      /// alternate link; otherwise it returns the plain catalog view. Returns null when no entity
      /// is found or when a view fetch exception is skipped.
      /// </summary>
      private Catalog GetCatalogViewById(string catalogId)
      {
         Catalog result = null;
         Entity entity = null;

         // try to query the catalog entity
         try
         {
            entity = Client.QueryService.GetEntityById(catalogId);
         }
         catch (CIException ex)
         {
            ExceptionUtil.SkipAccessViolationException(ex);
         }

         if (entity == null)
         {
            // The catalog may have been deleted, return null
            return null;
         }

         // determine if the caller user has full administrative rights
         Link adminCatalogLink = LinkUtil.GetLink(entity.Link, "alternate", "application/vnd.evteto.admin.catalog+xml");
         // The admin alternate link appears only for callers allowed to read the admin
         // representation, so it is preferred over the plain one.
         if (adminCatalogLink != null)
         {
            AdminCatalog adminCatalog = null;
            try
            {
               adminCatalog = Client.ConnectivityService.ViewClient.GetView<AdminCatalog>(adminCatalogLink.Href);
            }
            catch (CIException ex)
            {
               ExceptionUtil.SkipAccessViolationException(ex);
            }
            result = adminCatalog;
         }
         else
         {
            // determine if the caller user can read the catalog
            Link catalogLink = LinkUtil.GetLink(entity.Link, "alternate", "application/vnd.evteto.vcloud.catalog+xml");
            // With no readable representation, a not-found exception is thrown, and the record
            // loops report it and skip the record.
            if (catalogLink == null)
            {
               throw new CIEntityNotFoundException(entity.Id);
            }

            Catalog catalog = null;
            try
            {
               catalog = Client.ConnectivityService.ViewClient.GetView<Catalog>(catalogLink.Href);
            }
            catch (CIException ex)
            {
               ExceptionUtil.SkipAccessViolationException(ex);
            }

            result = catalog;
         }

         return result;
      }

      /// <summary>
      /// Builds a catalog from record fields only. The parent org is looked up by name, ignoring
      /// case, in the user's org list. A match is loaded fully by id; no match gives an OrgImpl
      /// that holds only the name. Missing values default to false for the flags, DateTime.MinValue
      /// for the creation date and -1 for the counts. Returns null if a CIException is skipped.
      /// </summary>
      private CatalogInterop CreateCatalogFromRecordOnly(QueryResultCatalogRecord record)
      {
         CatalogImpl result = null;

         string catalogId = IdUtil.GetIdFromUrl(record.Href, CatalogImpl.ApiTypeInfo.IdTypeName);

         try
         {
            OrgList orgList = Client.ConnectivityService.ViewClient.GetView<OrgList>(Client.ConnectivityService.OrgListLink.Href);
            OrgImpl parentOrg = null;
            Reference orgRef = null;
            // A null Org array leaves orgRef null, which leads to the name-only org below.
            if (orgList.Org != null)
            {
               orgRef = Array.Find<Reference>(orgList.Org, reference => record.OrgName.Equals(reference.Name, StringComparison.OrdinalIgnoreCase));
            }

            if (orgRef != null)
            {
               string orgId = IdUtil.GetIdFromUrl(orgRef.Href, OrgImpl.ApiTypeInfo.IdTypeName);
               parentOrg = (OrgImpl)Client.OrganizationService.GetOrganization(orgId, record.OrgName);
            }
            else
            {
               parentOrg = new OrgImpl(record.OrgName, Client);
            }

            result = new CatalogImpl(catalogId, record.Name, null, record.IsPublished ?? false, record.IsShared ?? false,
               record.CreationDate ?? DateTime.MinValue, new CIUserImpl(IdUtil.GetIdFromUrl(record.Owner, CIUserImpl.ApiTypeInfo.IdTypeName), record.OwnerName, parentOrg, Client)
               , record.NumberOfVAppTemplates ?? -1, record.NumberOfMedia ?? -1, record.Href, "application/vnd.evteto.vcloud.catalog+xml", parentOrg, Client, null);
         }
         catch (CIException ex)
         {
            ExceptionUtil.SkipAccessViolationException(ex);
         }

         return result;
      }

      /// <summary>
      /// The admin record carries the org href directly, so no org list lookup is needed. This
      /// variant does not catch exceptions, so a failure here propagates to the enumerating caller.
      /// </summary>
      private CatalogInterop CreateCatalogFromRecordOnly(QueryResultAdminCatalogRecord record)
      {
         string catalogId = IdUtil.GetIdFromUrl(record.Href, CatalogImpl.ApiTypeInfo.IdTypeName);

         string orgId = IdUtil.GetIdFromUrl(record.Org, OrgImpl.ApiTypeInfo.IdTypeName);
         OrgImpl parentOrg = Client.OrganizationService.GetOrganization(orgId, record.Name);

         var result = new CatalogImpl(catalogId, record.Name, null, record.IsPublished ?? false, record.IsShared ?? false,
            record.CreationDate ?? DateTime.MinValue, new CIUserImpl(IdUtil.GetIdFromUrl(record.Owner, CIUserImpl.ApiTypeInfo.IdTypeName), record.OwnerName, parentOrg, Client)
            , record.NumberOfTemplates ?? -1, record.NumberOfMedia ?? -1, record.Href, "application/vnd.evteto.vcloud.catalog+xml", parentOrg, Client, null);
         return result;
      }

      /// <summary>
      /// Converts an entity found by id. The admin view is cast to Catalog so the shared
      /// CreateCatalog(Catalog) can look up the matching record. Returns null when a view fetch
      /// exception is skipped.
      /// </summary>
      private CatalogInterop CreateCatalog(Entity entity)
      {
         CatalogInterop catalog = null;

         // determine if the caller user has full administrative rights
         Link adminCatalogLink = LinkUtil.GetLink(entity.Link, "alternate", "application/vnd.evteto.admin.catalog+xml");
         if (adminCatalogLink != null)
         {
            try
            {
               var adminCatalog = Client.ConnectivityService.ViewClient.GetView<AdminCatalog>(adminCatalogLink.Href);
               catalog = CreateCatalog((Catalog)adminCatalog);
            }
            catch (CIException ex)
            {
               ExceptionUtil.SkipAccessViolationException(ex);
            }
            return catalog;
         }

         // determine if the caller user can read the catalog
         Link catalogLink = LinkUtil.GetLink(entity.Link, "alternate", "application/vnd.evteto.vcloud.catalog+xml");
         if (catalogLink == null)
         {
            throw new CIEntityNotFoundException(entity.Id);
         }

         try
         {
            var catalogView = Client.ConnectivityService.ViewClient.GetView<Catalog>(catalogLink.Href);
            catalog = CreateCatalog(catalogView);
         }
         catch (CIException ex)
         {
            ExceptionUtil.SkipAccessViolationException(ex);
         }

         return catalog;
      }

      /// <summary>
      /// The view alone lacks the shared flag, owner, counts and creation date. The matching query
      /// record is therefore found by id, name and type name, and its absence is treated as not
      /// found.
      /// </summary>
      private CatalogInterop CreateCatalog(Catalog catalog)
      {
         CatalogInterop result;
         if (IsSysAdmin)
         {
            var matchingRecord = Client.QueryService.GetHrefRecordByView<QueryResultAdminCatalogRecord>
               (catalog.Id, catalog.Name, CatalogImpl.ApiTypeInfo.IdTypeName);
            if (matchingRecord == null)
            {
               throw new CIEntityNotFoundException(catalog.Id);
            }
            result = CreateCatalog(catalog, matchingRecord);
         }
         else
         {
            var matchingRecord = Client.QueryService.GetHrefRecordByView<QueryResultCatalogRecord>
               (catalog.Id, catalog.Name, CatalogImpl.ApiTypeInfo.IdTypeName);
            if (matchingRecord == null)
            {
               throw new CIEntityNotFoundException(catalog.Id);
            }
            result = CreateCatalog(catalog, matchingRecord);
         }

         return result;
      }

      /// <summary>
      /// The parent org comes from the view's "up" link, admin organization type first. Without a
      /// link, an OrgImpl holding only the record's org name is used. The published flag comes from
      /// the view and the shared flag from the record. new DateTime() equals DateTime.MinValue, and
      /// absent counts become -1.
      /// </summary>
      private CatalogInterop CreateCatalog(Catalog catalog, QueryResultCatalogRecord matchingRecord)
      {
         Link parentOrgLink = GetLinkToParentOrganization(catalog);
         OrgImpl parentOrg;
         if (parentOrgLink != null)
         {
            string parentOrgId = IdUtil.GetIdFromUrl(parentOrgLink.Href, OrgImpl.ApiTypeInfo.IdTypeName);
            parentOrg = (OrgImpl)Client.OrganizationService.GetOrganization(parentOrgId, matchingRecord.OrgName);
         }
         else
         {
            parentOrg = new OrgImpl(matchingRecord.OrgName, Client);
         }

         var result = new CatalogImpl(catalog.Id, matchingRecord.Name, catalog.Description, catalog.IsPublished ?? false, matchingRecord.IsShared ?? false,
            (matchingRecord.CreationDate ?? new DateTime()), new CIUserImpl(IdUtil.GetIdFromUrl(matchingRecord.Owner, CIUserImpl.ApiTypeInfo.IdTypeName), matchingRecord.OwnerName, parentOrg, Client)
            , matchingRecord.NumberOfVAppTemplates ?? -1, matchingRecord.NumberOfMedia ?? -1, catalog.Href, catalog.Type, parentOrg, Client, catalog);
         return result;
      }

      /// <summary>
      /// Admin records carry the org href, so the org is always loaded by id. Unlike the non-admin
      /// overload, the published flag comes from the record, and the template count comes from
      /// NumberOfTemplates.
      /// </summary>
      private CatalogInterop CreateCatalog(Catalog catalog, QueryResultAdminCatalogRecord matchingRecord)
      {
         string parentOrgId = IdUtil.GetIdFromUrl(matchingRecord.Org, OrgImpl.ApiTypeInfo.IdTypeName);
         OrgImpl parentOrg = Client.OrganizationService.GetOrganization(parentOrgId, matchingRecord.OrgName);

         var result = new CatalogImpl(catalog.Id, matchingRecord.Name, catalog.Description, matchingRecord.IsPublished ?? false, matchingRecord.IsShared ?? false,
            (matchingRecord.CreationDate ?? new DateTime()), new CIUserImpl(IdUtil.GetIdFromUrl(matchingRecord.Owner, CIUserImpl.ApiTypeInfo.IdTypeName), matchingRecord.OwnerName, parentOrg, Client)
            , matchingRecord.NumberOfTemplates ?? -1, matchingRecord.NumberOfMedia ?? -1, catalog.Href, catalog.Type, parentOrg, Client, catalog);
         return result;
      }

      /// <summary>
      /// Prefers the admin organization "up" link, falls back to the vcloud org link, and returns
      /// null when the catalog has neither.
      /// </summary>
      private Link GetLinkToParentOrganization(Catalog catalog)
      {
         Link parentOrgLink = LinkUtil.GetLink(catalog.Link, "up", "application/vnd.evteto.admin.organization+xml");
         if (parentOrgLink == null)
         {
            parentOrgLink = LinkUtil.GetLink(catalog.Link, "up", "application/vnd.evteto.vcloud.org+xml");
         }
         return parentOrgLink;
      }
      #endregion
   }
}
