/*
 * Turns cloud media records into MediaInterop objects whose media type is Iso or Floppy. Each
 * public GetCloudMedia overload picks a path from IsSysAdmin: system admins read
 * QueryResultAdminMediaRecord rows, and everyone else reads QueryResultMediaRecord rows. Both
 * paths fetch records by id (a view lookup followed by one query per view), by wildcard names, or
 * unfiltered. They then narrow the records by ids, names, catalogs and owners, and build each
 * MediaImpl with its catalog, owner and VDC. The paths are lazy iterators, so the public methods
 * copy them into a List, and any failure is converted with the client's connection id.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using XmlAttribute = System.Xml.XmlAttribute;
using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;
using MediaType = EvteTo.VimAutomation.Cloud.Types.V1.MediaType;
using OrgVdc = EvteTo.VimAutomation.Cloud.Types.V1.OrgVdc;
using MediaView = EvteTo.VimAutomation.Cloud.Views.Media;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    /// <summary>
    /// Every query, and every child object it builds, goes through the one client passed to the
    /// constructor.
    /// </summary>
    internal class MediaServiceImpl : BaseServiceImpl, MediaService
    {
        public MediaServiceImpl(CIClientImpl client)
            : base(client)
        {
        }

        /// <summary>
        /// Passes null for ids, so the records come from the wildcard name query, or from the
        /// unfiltered query when names is empty. Catalogs and owners then narrow the result, and an
        /// empty list places no restriction.
        /// </summary>
        public IEnumerable<MediaInterop> GetCloudMedia(string[] names, List<CatalogInterop> catalogs, List<CIUserInterop> owners)
        {
            try
            {
                // Both branches are iterators; the list runs them here, so a failed query is
                // converted below.
                return new List<MediaInterop>(IsSysAdmin ? 
                    GetCloudMediaSysAdmin(null, names, catalogs, owners) :
                    GetCloudMediaRegularUser(null, names, catalogs, owners));
            }
            catch (Exception ex)
            {
                // Each overload converts failures under its own message key, so errors from a name
                // lookup and an id lookup can be told apart.
                throw ex.ConvertException("CloudImpl_MediaServiceImpl_GetCloudMediaByName_Error", Client.ConnectionId);
            }
        }

        /// <summary>
        /// Only the id filter applies here: names, catalogs and owners are passed as null.
        /// </summary>
        public IEnumerable<MediaInterop> GetCloudMedia(string[] ids)
        {
            try
            {
                return new List<MediaInterop>(IsSysAdmin ? 
                    GetCloudMediaSysAdmin(ids, null, null, null) : 
                    GetCloudMediaRegularUser(ids, null, null, null));
            }
            catch (Exception ex)
            {
                throw ex.ConvertException("CloudImpl_MediaServiceImpl_GetCloudMedia_Error", Client.ConnectionId);
            }
        }

        /// <summary>
        /// Get media(iso) qerying as a regular user.
        /// </summary>
        private IEnumerable<MediaInterop> GetCloudMediaRegularUser(string[] ids, string[] names, List<CatalogInterop> catalogs, List<CIUserInterop> owners)
        {
            IEnumerable<QueryResultMediaRecord> queryResultMediaRecords;
            // A non-empty ids array takes priority, and names is then not used to choose the
            // query.
            if (!ids.IsEmpty())
            {
                queryResultMediaRecords = GetCloudMediaById(ids);
            }
            else
            {
                // The wildcard names go to the query service, so the server narrows the set before
                // the name filter below runs again on the client.
                queryResultMediaRecords = !names.IsEmpty() ?
                    Client.QueryService.GetHrefRecordsByWildcardNames<QueryResultMediaRecord>(names) :
                    Client.QueryService.GetHrefRecords<QueryResultMediaRecord>();
            }

            foreach (var queryResultMedia in queryResultMediaRecords)
            {
                // Parses each record's id from its href and matches it against ids again with
                // MatchAny, so only records whose id matches one of the requested ids are kept.
                if (!ids.IsEmpty())
                {
                    string id = IdUtil.GetIdFromUrl(queryResultMedia.Href, MediaImpl.ApiTypeInfo.IdTypeName);
                    if (!EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(ids, id))
                        continue;
                }

                // The name check is repeated here even though the name query was already filtered
                // by names. Records from the id or unfiltered queries pass whenever names is
                // empty.
                if (names.IsEmpty() || EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(names, queryResultMedia.Name))
                {
                    if (!catalogs.IsEmpty())
                    {
                        // The catalog id is parsed from the record's catalog href and compared by
                        // exact string equality with each CatalogInterop.Id.
                        string currentCatalogId = IdUtil.GetIdFromUrl(queryResultMedia.Catalog, CatalogImpl.ApiTypeInfo.IdTypeName);
                        if (!catalogs.Exists(cloudCatalog => cloudCatalog.Id == currentCatalogId))
                        {
                            continue;
                        }
                    }

                    if (!owners.IsEmpty())
                    {
                        // The owner works the same way as the catalog: the id comes from the owner
                        // href and must equal the Id of some user in owners.
                        string currentOwnerId = IdUtil.GetIdFromUrl(queryResultMedia.Owner, CIUserImpl.ApiTypeInfo.IdTypeName);
                        if (!owners.Exists(user => user.Id == currentOwnerId))
                        {
                            continue;
                        }
                    }

                    // Stays null when the record carries no catalog href, and the media is then
                    // built without a catalog.
                    Catalog catalog = null;
                    if (queryResultMedia.Catalog != null)
                    {
                        catalog = new CatalogImpl(
                            IdUtil.GetIdFromUrl(queryResultMedia.Catalog, CatalogImpl.ApiTypeInfo.IdTypeName),
                            queryResultMedia.Catalog,
                            queryResultMedia.CatalogName,
                            Client);
                    }

                    // Iso is the default when no isiso attribute is present on the record.
                    MediaType mediaType = MediaType.Iso;

                    foreach (XmlAttribute xmlAttribute in queryResultMedia.AnyAttr)
                    {
                        // The attribute name is lower-cased, so "isIso" and "ISISO" both match,
                        // and the break keeps the first match. bool.Parse takes "true" or "false"
                        // in any case. Any other value throws FormatException, which the public
                        // methods convert.
                        if (xmlAttribute.Name.ToLower() == "isiso")
                        {
                            mediaType = bool.Parse(xmlAttribute.Value) ? MediaType.Iso : MediaType.Floppy;
                            break;
                        }
                    }

                    // Built from the record's VDC href and name on every record, with no check
                    // that the href is present.
                    OrgVdc vdc = GetOrganizationVdc(queryResultMedia.Vdc, queryResultMedia.VdcName);

                    // Description is always empty and the type label is "Media". A null
                    // IsPublished becomes false. Size is StorageB converted to megabytes, or -1
                    // when StorageB is missing. The owner is built from the owner href and owner
                    // name, with null as its third argument.
                    yield return new MediaImpl(     IdUtil.GetIdFromUrl(queryResultMedia.Href, MediaImpl.ApiTypeInfo.IdTypeName), 
                                                    queryResultMedia.Name,
                                                    "",
                                                    "Media",
                                                    queryResultMedia.Href,
                                                    queryResultMedia.Type,
                                                    Client,
                                                    queryResultMedia.Status,
                                                    queryResultMedia.IsPublished ?? false,
                                                    queryResultMedia.StorageB != null ? UnitConverter.ConvertByteToMB(queryResultMedia.StorageB.Value) : -1,
                                                    catalog,
                                                    new CIUserImpl(
                                                        IdUtil.GetIdFromUrl(queryResultMedia.Owner, CIUserImpl.ApiTypeInfo.IdTypeName), 
                                                        queryResultMedia.OwnerName, 
                                                        null,
                                                        Client),
                                                    mediaType,
                                                    vdc);
                }
            }
        }

        /// <summary>
        ///  Get media(iso) qerying as org admin.
        /// </summary>
        private IEnumerable<MediaInterop> GetCloudMediaOrgAdmin(string[] ids, string[] names, List<CatalogInterop> catalogs, List<CIUserInterop> owners)
        {
            // Delegates with unchanged arguments, so it returns exactly what the regular-user path
            // returns.
            return GetCloudMediaRegularUser(ids, names, catalogs, owners);
        }
        /// <summary>
        /// Get media(iso) qerying as system admin.
        /// </summary>
        private IEnumerable<MediaInterop> GetCloudMediaSysAdmin(string[] ids, string[] names, List<CatalogInterop> catalogs, List<CIUserInterop> owners)
        {
            // Mirrors the regular-user path step for step. It differs only in reading
            // QueryResultAdminMediaRecord rows and in using GetCloudMediaSysAdminById for the id
            // lookup.
            IEnumerable<QueryResultAdminMediaRecord> queryResultMediaRecords;
            if (!ids.IsEmpty())
            {
                queryResultMediaRecords = GetCloudMediaSysAdminById(ids);
            }
            else
            {
                queryResultMediaRecords = !names.IsEmpty()
                    ? Client.QueryService.GetHrefRecordsByWildcardNames<QueryResultAdminMediaRecord>(names)
                    : Client.QueryService.GetHrefRecords<QueryResultAdminMediaRecord>();
            }

            foreach (var queryResultMedia in queryResultMediaRecords)
            {
                if (!ids.IsEmpty())
                {
                    string id = IdUtil.GetIdFromUrl(queryResultMedia.Href, MediaImpl.ApiTypeInfo.IdTypeName);
                    if (!EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(ids, id))
                        continue;
                }

                if (names.IsEmpty() || EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(names, queryResultMedia.Name))
                {
                    if (!catalogs.IsEmpty())
                    {
                        string currentCatalogId = IdUtil.GetIdFromUrl(queryResultMedia.Catalog, CatalogImpl.ApiTypeInfo.IdTypeName);
                        if (!catalogs.Exists(cloudCatalog => cloudCatalog.Id == currentCatalogId))
                        {
                            continue;
                        }
                    }

                    if (!owners.IsEmpty())
                    {
                        string currentOwnerId = IdUtil.GetIdFromUrl(queryResultMedia.Owner, CIUserImpl.ApiTypeInfo.IdTypeName);
                        if (!owners.Exists(user => user.Id == currentOwnerId))
                        {
                            continue;
                        }
                    }

                    Catalog catalog = null;
                    if (queryResultMedia.Catalog != null)
                    {
                        catalog = new CatalogImpl(
                            IdUtil.GetIdFromUrl(queryResultMedia.Catalog, CatalogImpl.ApiTypeInfo.IdTypeName),
                            queryResultMedia.Catalog,
                            queryResultMedia.CatalogName,
                            Client);
                    }

                    // The isiso rule is the same as in the regular-user path: the default is Iso,
                    // the attribute name is matched case-insensitively, and bool.Parse throws on
                    // values other than true or false.
                    MediaType mediaType = MediaType.Iso;

                    foreach (XmlAttribute xmlAttribute in queryResultMedia.AnyAttr)
                    {
                        if (xmlAttribute.Name.ToLower() == "isiso")
                        {
                            mediaType = bool.Parse(xmlAttribute.Value) ? MediaType.Iso : MediaType.Floppy;
                            break;
                        }
                    }

                    OrgVdc vdc = GetOrganizationVdc(queryResultMedia.Vdc, queryResultMedia.VdcName);

                    // The MediaImpl is filled exactly as in the regular-user path, so the two
                    // paths yield objects of the same shape.
                    yield return new MediaImpl(     IdUtil.GetIdFromUrl(queryResultMedia.Href, MediaImpl.ApiTypeInfo.IdTypeName),
                                                    queryResultMedia.Name,
                                                    "",
                                                    "Media",
                                                    queryResultMedia.Href,
                                                    queryResultMedia.Type,
                                                    Client,
                                                    queryResultMedia.Status,
                                                    queryResultMedia.IsPublished ?? false,
                                                    queryResultMedia.StorageB != null ? UnitConverter.ConvertByteToMB(queryResultMedia.StorageB.Value) : -1,
                                                    catalog,
                                                    new CIUserImpl(
                                                        IdUtil.GetIdFromUrl(queryResultMedia.Owner, CIUserImpl.ApiTypeInfo.IdTypeName),
                                                        queryResultMedia.OwnerName,
                                                        null,
                                                        Client),
                                                    mediaType,
                                                    vdc);
                }
            }
        }

        private IEnumerable<QueryResultAdminMediaRecord> GetCloudMediaSysAdminById(string[] ids)
        {
            // Resolves the requested ids to views first. The query records are then looked up one
            // view at a time, so n views cost n further queries.
            var mediaObjects = Client.ViewService.GetCiView(ids, null, true);
            
            foreach (SchemaConvertable mediaView in mediaObjects)
            {
                // Casting through object lets the compiler accept the conversion from
                // SchemaConvertable. A view that is not a Media view throws InvalidCastException
                // at this point.
                var media = (MediaView)(object)mediaView;
                // Finds the record by the view's id and name, typed with the media id type name,
                // so the caller can later parse the id back out of Href.
                QueryResultAdminMediaRecord queryResultMediaRecord = Client.QueryService.GetHrefRecordByView<QueryResultAdminMediaRecord>(
                    media.Id,
                    media.Name,
                    MediaImpl.ApiTypeInfo.IdTypeName);

                yield return queryResultMediaRecord;
            }
        }

        /// <summary>
        /// Regular-user counterpart of GetCloudMediaSysAdminById. It runs the same view lookup but
        /// returns QueryResultMediaRecord rows.
        /// </summary>
        private IEnumerable<QueryResultMediaRecord> GetCloudMediaById(string[] ids)
        {
            var mediaObjects = Client.ViewService.GetCiView(ids, null, true);

            foreach (SchemaConvertable mediaView in mediaObjects)
            {
                var media = (MediaView)(object)mediaView;
                QueryResultMediaRecord queryResultMediaRecord = Client.QueryService.GetHrefRecordByView<QueryResultMediaRecord>(
                    media.Id,
                    media.Name,
                    MediaImpl.ApiTypeInfo.IdTypeName);

                yield return queryResultMediaRecord;
            }
        }

        /// <summary>
        /// Hands the id and name to the organization VDC service.
        /// </summary>
        private OrgVdc GetOrganizationVdc(string vdcHref, string vdcName)
        {
            // The VDC href is reduced to an id of the VDC type before the service is called.
            string vdcId = IdUtil.GetIdFromUrl(vdcHref, OrgVdcImpl.ApiTypeInfo.IdTypeName);
            return Client.OrganizationVdcService.CreateOrganizationVdc(vdcId, vdcName);
        }
    }
}
