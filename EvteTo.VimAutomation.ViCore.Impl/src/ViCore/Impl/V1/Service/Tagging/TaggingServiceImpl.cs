/*
 * Implements the tagging service on top of an inventory query endpoint. Reads of tags, categories
 * and their assignments build XQuery text, send it through a lazily created InventoryServiceProxy,
 * and turn the deserialized XML into TagImpl, TagCategoryImpl and TagAssignmentImpl objects.
 * Writes (create, update, delete, attach, detach) go through typed proxy calls, and the changed
 * object is then read back by id so callers get server state. Objects are addressed by
 * query-service ids of the form urn:vmomi:Type:Value:instance, which the Id Conversion helpers
 * convert to and from managed object references and client string ids. The proxy and the two
 * instance ids are cached on first use and shared by every query, and server errors are mapped to
 * user-facing exceptions by the Convert*ServerError helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service.InformationalVersion;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using System.ServiceModel;
using EvteTo.VimAutomation.ViCore.Impl.Properties;
using EvteTo.VimAutomation.ViCore.Impl.Utils;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions;
using EvteTo.VimAutomation.ViCore.Impl.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Impl;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
// using EvteTo.VimAutomation.ViCore.Impl.V1.VIObject; -- no such namespace: one of that name would hide the type of the same name for the whole Impl.V1 tree
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.InventoryLocations;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;
using SdkExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
// using InventoryService_55 = EvteTo.VimAutomation.ViCore.Impl.V1.Service.InventoryServiceProxy_2013.InventoryService_55; -- the inventory service client is the root namespace InventoryService_55, as the other files here name it
using vim25 = EvteTo.Vim;
// using entity = EvteTo.VimAutomation.ViCore.Impl.V1.Service.InventoryServiceProxy_2013.InventoryService_55.entity; -- the XQuery result classes are declared in this namespace (XQuerySerializationHelper.cs)
// using tag = EvteTo.VimAutomation.ViCore.Impl.V1.Service.InventoryServiceProxy_2013.InventoryService_55.tag; -- the XQuery result classes are declared in this namespace (XQuerySerializationHelper.cs)
// using category = EvteTo.VimAutomation.ViCore.Impl.V1.Service.InventoryServiceProxy_2013.InventoryService_55.category; -- the XQuery result classes are declared in this namespace (XQuerySerializationHelper.cs)
// using folder = EvteTo.VimAutomation.ViCore.Impl.V1.Service.InventoryServiceProxy_2013.InventoryService_55.folder; -- the XQuery result classes are declared in this namespace (XQuerySerializationHelper.cs)
// using portgroup = EvteTo.VimAutomation.ViCore.Impl.V1.Service.InventoryServiceProxy_2013.InventoryService_55.portgroup; -- the XQuery result classes are declared in this namespace (XQuerySerializationHelper.cs)
using EvteTo.VimAutomation.ViCore.Impl.V1.SDK;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging
{
    /// <summary>
    /// Bound to a single VimClient. The proxy and the two id caches below are filled on demand and
    /// kept for the life of the instance; nothing clears them.
    /// </summary>
    public class TaggingServiceImpl : TaggingService
    {
        /// <summary>
        /// Supplies the server name and connection id for messages, the connectivity service for
        /// the server id and API version checks, and MoService for building object uids.
        /// </summary>
        private readonly VimClient _client;

        /// <summary>
        /// Filled by the Proxy getter on first access; every query and write below goes through it.
        /// </summary>
        private InventoryServiceProxy _proxy;
        /// <summary>
        /// Instance UUID of the connected server. It is the last part of QS ids for ordinary
        /// inventory objects and is read once through ServerGuid.
        /// </summary>
        private string _serverGuid;
        /// <summary>
        /// Instance id reported by the inventory service itself. It is the last part of QS ids for
        /// tags and categories and is read once through InventoryServiceGuid.
        /// </summary>
        private string _inventoryServiceGuid;

        /// <summary>
        /// Together with QS_ID_SEPARATOR this forms ids like urn:vmomi:VirtualMachine:vm-42:G. The
        /// prefix itself holds a colon, so splitting such an id on ':' puts the type at index 2,
        /// the value at 3 and the instance id at 4.
        /// </summary>
        private const string QS_ID_PREFIX = "urn:vmomi";
        private const char QS_ID_SEPARATOR = ':';
        /// <summary>
        /// Turns raw XQuery result text into client ids. GetObjectIdListByTagAndFilter chooses
        /// ParseQsIdList or ParsePortGroupUidList, depending on whether port groups are queried.
        /// </summary>
        private delegate List<string> QueryResultIdParser(string queryResult);

        /// <summary>
        /// Only stores the client. No server call happens until a query needs Proxy or one of the
        /// cached ids.
        /// </summary>
        public TaggingServiceImpl(VimClient vimClient)
        {
            _client = vimClient;
        }

        #region Internal Members

        /// <summary>
        /// Creates the proxy with InventoryServiceProxy.CreateInstance on the first read and
        /// returns the same instance afterwards.
        /// </summary>
        internal InventoryServiceProxy Proxy
        {
            get
            {
                if (_proxy == null)
                {
                    _proxy = InventoryServiceProxy.CreateInstance(_client, true);
                }
                return _proxy;
            }
        }

        /// <summary>
        /// The value is cached only once it is non-null. A null InstanceUuid is fetched again on
        /// every read.
        /// </summary>
        internal string ServerGuid
        {
            get { return _serverGuid ?? (_serverGuid = _client.ConnectivityService.InstanceUuid); }
        }

        /// <summary>
        /// Reading this forces Proxy creation, because the id comes from the proxy's
        /// InventoryServiceInfo.
        /// </summary>
        internal string InventoryServiceGuid
        {
            get { return _inventoryServiceGuid ?? (_inventoryServiceGuid = Proxy.InventoryServiceInfo.instanceId); }
        }

        #endregion

        #region Get Tags and Categories
        /// <summary>
        /// With no categories, one query fetches every tag of this inventory service. With
        /// categories, one query runs per category, in list order. Names narrow the result
        /// afterwards only when given; null or empty arrays mean no filter.
        /// </summary>
        public IEnumerable<TagInterop> GetTag(string[] name, TagCategoryInterop[] categoryList)
        {
            var tagResults = CommonUtil.IsEmpty(categoryList) ? GetAllTags() : GetTagsByCategory(categoryList);
            // The per-category branch is an iterator, so its queries run only when the caller
            // enumerates the result.
            return CommonUtil.IsEmpty(name) ? tagResults : tagResults.FilterStream(null, name);
        }

        /// <summary>
        /// Fetches all categories of this inventory service in one query, then optionally narrows
        /// them by name.
        /// </summary>
        public IEnumerable<TagCategoryInterop> GetCategory(string[] name = null)
        {
            // {0} is the inventory service instance id, so fn:ends-with keeps only categories
            // whose QS id ends with it. Braces written as {{ }} come out of String.Format as the
            // single braces XQuery needs for enclosed expressions. Any literal brace added to
            // these templates must be doubled the same way, or String.Format throws a
            // FormatException.
            var xQueryTemplate = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $categories := /is:InventoryServiceCategory[fn:ends-with(@qs:id, '{0}')]
for $category in $categories
   return
    <category id='{{$category/@qs:id}}'>         
      <name>{{$category/is:info/is:name/text()}}</name>
      <description>{{$category/is:info/is:description/text()}}</description>
      <cardinality>{{$category/is:info/is:cardinality/text()}}</cardinality>
      <entityTypes>
      {{
         for $entityType in $category/is:info/is:associableEntityType
           return <entityType>{{$entityType/*}}</entityType>
      }}
      </entityTypes>
    </category>
";
            var xQuery = String.Format(xQueryTemplate, InventoryServiceGuid);

            // Deserialize maps each returned category element to a category object.
            // ConvertToCategoryInterop then builds TagCategoryImpl from it, including the
            // associable entity types.
            var xmlCategories = XQuerySerilizationHelper.Deserialize(Proxy.ExecuteXQuery(xQuery));
            var categoryResults = ConvertToCategoryInterop(xmlCategories);

            return CommonUtil.IsEmpty(name) ? categoryResults : categoryResults.FilterStream(null, name);
        }

        /// <summary>
        /// Returns the tags that were found and reports each requested id that was not, without
        /// throwing here. Ids must be in the client string form made by ConvertToStringId, because
        /// ReportErrorIfNotFound compares them to the result's Id values by plain equality.
        /// </summary>
        public IEnumerable<TagInterop> GetTagById(params string[] id)
        {
            var result = RetrieveTagsById(id);
            // Reporting happens before the return, so missing ids surface even when the caller
            // ignores the result.
            ReportErrorIfNotFound(result, id);

            return result;
        }

        /// <summary>
        /// Single-id lookup that throws instead of reporting. The create and update methods use it
        /// to read back the object they just changed.
        /// </summary>
        internal TagInterop RetrieveTagById(String id)
        {
            var result = CommonUtil.FirstOrDefault(RetrieveTagsById(id));
            if (result == null)
            {
                throw ExceptionHelper.NewManagedObjectNotFound("ViCore_TaggingServiceImpl_TagNotFound", 
                    id, 
                    _client.Config.Server, 
                    "Tag");
            }
            return result;
        }

        /// <summary>
        /// Looks up tags by client id in a single query. An empty id array formats to the empty
        /// XQuery sequence () and gives an empty list.
        /// </summary>
        internal List<TagInterop> RetrieveTagsById(params string[] id)
        {
            var ids = Array.ConvertAll(id, item => ConvertToQSId(item));
            // Quoting and escaping let the ids be pasted into the query as a sequence literal,
            // e.g. 'a', 'b''c'.
            var idListForXQuery = ToXQueryStringList(ids);

            // The helper function is plain general comparison: $value = $seq is true when the
            // value equals any member, so one query matches every requested id. Each tag's
            // category is joined in through the xlink:href of its category element, and only the
            // category id and name are returned with it.
            var xQueryTemplate = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';
declare namespace functx = 'http://www.functx.com'; 

declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

let $tagsIdList := ({0})
let $tags := /is:InventoryServiceTag[functx:is-value-in-sequence(@qs:id, $tagsIdList)]

for $tag in $tags
   let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
   return
      <tag id='{{$tag/@qs:id}}'>
         <category id='{{$category/@qs:id}}'>
            <name>{{$category/is:info/is:name/text()}}</name>
         </category>
         <name>{{$tag/is:info/is:name/text()}}</name>
         <description>{{$tag/is:info/is:description/text()}}</description>
      </tag>
";

            var xQuery = String.Format(xQueryTemplate, idListForXQuery);

            // ExecuteXQuery returns text, and Deserialize turns it into the generated tag result
            // objects that ConvertToTagInterop expects.
            var xmlResult = XQuerySerilizationHelper.Deserialize(Proxy.ExecuteXQuery(xQuery));
            // Copied into a List so that ReportErrorIfNotFound can search it and the result is not
            // re-evaluated.
            return new List<TagInterop>(ConvertToTagInterop(xmlResult));
        }

        /// <summary>
        /// Category counterpart of GetTagById: returns what was found and reports each missing id
        /// through the error service.
        /// </summary>
        public IEnumerable<TagCategoryInterop> GetCategoryById(params string[] id)
        {
            var result = RetrieveCategoriesById(id);
            ReportErrorIfNotFound(result, id);

            return result;
        }

        /// <summary>
        /// Throws when the category is absent. NewCategory, SetCategory and SetCategory's read-back
        /// rely on this to get the current server state.
        /// </summary>
        public TagCategoryInterop RetrieveCategoryById(String id)
        {
            var result = CommonUtil.FirstOrDefault(RetrieveCategoriesById(id));
            if (result == null)
            {
                throw ExceptionHelper.NewManagedObjectNotFound("ViCore_TaggingServiceImpl_TagCategoryNotFound",
                    id,
                    _client.Config.Server,
                    "Tag Category");
            }
            return result;
        }

        /// <summary>
        /// Same id-list query as RetrieveTagsById, but over categories, and it also returns
        /// cardinality and associable entity types.
        /// </summary>
        internal List<TagCategoryInterop> RetrieveCategoriesById(params string[] id)
        {
            var ids = Array.ConvertAll(id, item => ConvertToQSId(item));
            var idListForXQuery = ToXQueryStringList(ids);

            var xQueryTemplate = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';
declare namespace functx = 'http://www.functx.com'; 

declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

let $categoryIdList := ({0})
let $categories := /is:InventoryServiceCategory[functx:is-value-in-sequence(@qs:id, $categoryIdList)]

for $category in $categories
   return
      <category id='{{$category/@qs:id}}'>
         <name>{{$category/is:info/is:name/text()}}</name>
         <description>{{$category/is:info/is:description/text()}}</description>
         <cardinality>{{$category/is:info/is:cardinality/text()}}</cardinality>      
            <entityTypes>
            {{
               for $entityType in $category/is:info/is:associableEntityType
                  return <entityType>{{$entityType/*}}</entityType>
            }}
         </entityTypes>   
      </category>
";

            // The same placeholder rule applies: only {0} is substituted and the doubled braces
            // become literal XQuery braces.
            var xQuery = String.Format(xQueryTemplate, idListForXQuery);
            var xmlResult = XQuerySerilizationHelper.Deserialize(Proxy.ExecuteXQuery(xQuery));
            return new List<TagCategoryInterop>(ConvertToCategoryInterop(xmlResult));
        }

        #endregion

        #region Get Tag Assignments

        /// <summary>
        /// When entities are given, they take precedence: their assignments are fetched one entity
        /// at a time, and categories then only filter the result on the client, by category name.
        /// Without entities, categories are matched on the server; with neither, every assignment
        /// of this server is returned. Entity lookups run lazily, so their queries and errors occur
        /// during enumeration.
        /// </summary>
        public IEnumerable<TagAssignmentInterop> GetTagAssignment(VIObjectCoreInterop[] entityList,
                                                                  TagCategoryInterop[] tagCategory)
        {
            IEnumerable<TagAssignmentInterop> results;
            // CommonUtil.IsEmpty treats null and empty arrays alike, so both fall to the category
            // or all-assignments branch.
            if (!CommonUtil.IsEmpty(entityList))
            {
                var taggedEntitiesWithAssignments = GetTagAssignmentByEntity(entityList);
                results = !CommonUtil.IsEmpty(tagCategory) ?
                                            FilterTagAssignmentByCategory(taggedEntitiesWithAssignments, tagCategory) :
                                            taggedEntitiesWithAssignments;
            }
            else
            {
                results = !CommonUtil.IsEmpty(tagCategory) 
                    ? GetTagAssignmentByCategory(tagCategory) 
                    : GetAllTagAssignments();
            }

            return results;
        }

        #endregion

        #region Create/Update/Delete Tags and Categories

        /// <summary>
        /// Validates the name, creates the category through the proxy, then reads it back by the
        /// returned id so the caller gets server values. entityType is converted to QName form as
        /// given and sent with the create call.
        /// </summary>
        public TagCategoryInterop NewCategory(string name, string description, Cardinality cardinality = Cardinality.Single,
        string[] entityType = null)
        {
            TryValidateCategoryName(name);

            var qNameList = EntityTypeConversionHelper.ToQNameApiType(entityType);

            var info = new InventoryService_55.InventoryServiceCategoryInfo
            {
                name = name,
                description = description,
                cardinality = ConvertCardinalityToApiType(cardinality),
                associableEntityType = qNameList
            };

            // Any creation error is translated with a null category id, because no id exists yet
            // at that point.
            string id = null;
            try
            {
               var moRef = Proxy.CreateTagCategory(info);
               id = ConvertToStringId(moRef);
            }
            catch (ViError error)
            {
               throw ConvertCategoryServerError(error, name, null);
            }

            // If the read-back finds nothing, the exception is rewrapped so the message names both
            // the requested name and the id the server returned.
            try
            {
                return RetrieveCategoryById(id);
            }
            catch (ManagedObjectNotFound e)
            {
                throw SdkExceptionHelper.CreateClientSideException("ViCore_TaggingServiceImpl_NewCategory_UnableToRetrieveNewlyCreatedCategory",
                                                         ErrorCategory.ObjectNotFound, null, e,
                                                         typeof(VimException),
                                                         ResourceHelper.ResourceService,
                                                         _client.ConnectionId,
                                                         name, id);
            }
        }

        /// <summary>
        /// At least one optional value must be non-null. The category is re-read by id, and every
        /// value left null is taken from that fresh copy, so only the given fields change on the
        /// server. addEntityType is merged into the category's current entity types by
        /// GetResultEntityTypeList.
        /// </summary>
        public TagCategoryInterop SetCategory(TagCategoryInterop category,
                                              string name = null,
                                              string description = null,
                                              Cardinality? cardinality = null,
                                              string[] addEntityType = null)
        {
            // A call with nothing to change is rejected before any server read or write.
            if (name == null && description == null && cardinality == null && addEntityType == null)
            {
                throw ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_SpecifyAtLeastOneParameter",
                                                    String.Empty,
                                                    "name, description, cardinality, addEntityType");
            }

            if (name != null)
            {
                TryValidateCategoryName(name);
            }

            if (cardinality != null)
            {
                TryValidateNewCardinality((Cardinality)cardinality);
            }

            InventoryService_55.QName[] addedEntityTypeList = null;
            if (addEntityType != null)
            {
                addedEntityTypeList = EntityTypeConversionHelper.ToQNameApiType(addEntityType);
            }

            // The caller's object may be stale, so only its id is used. The fresh copy supplies
            // the QsId and the internal QName list, which is why it is cast to TagCategoryImpl.
            var categoryId = category.Id;
            category = RetrieveCategoryById(categoryId);
            var entityTypeList = ((TagCategoryImpl)category).EntityTypeInternal;

            if (addEntityType != null)
            {
                // add the entity types into the tag categories list of entity types
                entityTypeList = GetResultEntityTypeList(entityTypeList, addedEntityTypeList);
            }

            // A null argument keeps the stored value. Cardinality goes through
            // ConvertCardinalityToApiType, where anything but Single becomes MULTIPLE.
            var info = new InventoryService_55.InventoryServiceCategoryInfo
            {
                name = name ?? category.Name,
                description = description ?? category.Description,
                cardinality = ConvertCardinalityToApiType(cardinality != null ? (Cardinality)cardinality : category.Cardinality),
                associableEntityType = entityTypeList
            };

            var qsMoRef = ((TagCategoryImpl) category).QsId;
            
            // The QS id is reduced to its type and value for the typed proxy call.
            var moRef = ConvertToQsMoRef(qsMoRef);
            try
            {
               Proxy.SetTagCategory(moRef, info);
            }
            catch (ViError error)
            {
               // Errors name info.name, which is the requested new name when one was given and the
               // stored name otherwise.
               throw ConvertCategoryServerError(error, info.name, category.Id);
            }

            // Read back again so the caller sees exactly what the server stored.
            return RetrieveCategoryById(category.Id);
        }

        /// <summary>
        /// category must be a TagCategoryImpl, because its QsId is needed to build the reference
        /// for deletion.
        /// </summary>
        public void RemoveTagCategory(TagCategoryInterop category)
        {
            var qsId = ((TagCategoryImpl) category).QsId;
            var moRef = ConvertToQsMoRef(qsId);
            try
            {
               Proxy.DeleteTagCategory(moRef);
            }
            catch (ViError error)
            {
               throw ConvertCategoryServerError(error, category.Name, category.Id);
            }
        }

        /// <summary>
        /// Validates the name, creates the tag under the category's reference, then re-reads it by
        /// the new id. category must be a TagCategoryImpl so its QsId is available.
        /// </summary>
        public TagInterop NewTag(TagCategoryInterop category, string name, string description = null)
        {
            TryValidateTagName(name);
            var info = new InventoryService_55.InventoryServiceTagInfo
            {
                name = name,
                description = description
            };

            var moRef = ConvertToQsMoRef(((TagCategoryImpl)category).QsId);
            InventoryService_55.ManagedObjectReference createdTagQsMoRef = null;
            string createdTagId;

            try
            {
                createdTagQsMoRef = Proxy.CreateTag(moRef, info);
            }
            catch (ViError error)
            {
               // The tag id passed is null because creation failed before an id existed. The
               // category name lets an already-exists message say where the duplicate lives.
               throw ConvertTagServerError(error, name, category.Name, null);
            }

            // The new id is in client string form, derived from the returned reference's type and
            // value.
            createdTagId = ConvertToStringId(createdTagQsMoRef);

            try
            {
                return RetrieveTagById(createdTagId);
            }
            catch (ManagedObjectNotFound e)
            {
                throw SdkExceptionHelper.CreateClientSideException("ViCore_TaggingServiceImpl_NewTag_UnableToRetrieveNewlyCreatedTag",
                                                         ErrorCategory.ObjectNotFound, null, e,
                                                         typeof(VimException),
                                                         ResourceHelper.ResourceService,
                                                         _client.ConnectionId,
                                                         name, createdTagId);
            }
         }

        /// <summary>
        /// Follows the same pattern as SetCategory: at least one of name or description, a fresh
        /// read by id, nulls keep the stored value, and a second read returns what the server kept.
        /// </summary>
        public TagInterop SetTag(TagInterop tag, string name = null, string description = null)
        {
            if (name == null && description == null)
            {
                throw ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_SpecifyAtLeastOneParameter",
                                                    String.Empty,
                                                    "name, description");
            }

            if (name != null)
            {
                TryValidateTagName(name);
            }

            var tagId = tag.Id;
            // The re-read object is built by CreateTag, so the cast to TagImpl below holds
            // whatever TagInterop the caller passed.
            tag = RetrieveTagById(tagId);

            var info = new InventoryService_55.InventoryServiceTagInfo
            {
                name = name ?? tag.Name,
                description = description ?? tag.Description
            };

            var qsMoRef = ((TagImpl)tag).QsId;
            var moRef = ConvertToQsMoRef(qsMoRef);

            try
            {
                Proxy.SetTag(moRef, info);
            }
            catch (ViError error)
            {
               throw ConvertTagServerError(error, info.name, tag.Category.Name, tag.Id);
            }

            return RetrieveTagById(tag.Id); 
         }

        /// <summary>
        /// Deletes the tag by its QS id; tag must be a TagImpl. Errors carry the tag and category
        /// names for the message.
        /// </summary>
        public void RemoveTag(TagInterop tag)
        {
            var tagQsId = ((TagImpl) tag).QsId;
            try
            {
               Proxy.DeleteTag(ConvertToQsMoRef(tagQsId));
            }
            catch (ViError error)
            {
               throw ConvertTagServerError(error, tag.Name, tag.Category.Name, tag.Id);
            }
        }

        #endregion

        /// <summary>
        /// Attaches the tag to the entity and returns the resulting assignment as read back from
        /// the server.
        /// </summary>
        public TagAssignmentInterop NewTagAssignment(VIObjectCoreInterop entity, TagInterop tag)
        {
            var moRef = ((TagImpl)tag).QsId;

            // Port groups have no QS document of their own, so the id of the network behind the
            // port group is used. Other objects use the value part of their Uid.
            string objectId = (entity is VirtualPortGroupInterop) ? GetNetworkIdByPortGroup((VirtualPortGroupInterop)entity) : DistinguishedName.GetRdnValue(entity.Uid);
            try
            {
                // The object id becomes a QS id with the server id, because it is not a tag or
                // category type.
                Proxy.AttachTag(ConvertToQSId(objectId), ConvertToQsMoRef(moRef));
            }
            catch (ViError error)
            {
               throw ConvertTagAssignmentServerError(error, tag.Id, objectId);
            }

            // Re-reads the entity's assignments and keeps the one whose tag id matches.
            // CollectStreamToArray forces the lazy entity lookup to run here.
            var tagAssignmentResult = Array.Find(CommonUtil.CollectStreamToArray(
                GetTagAssignment(new[] { entity }, null)),
                (TagAssignmentInterop tagAssignment) => tagAssignment.Tag.Id == tag.Id);
            // No match means the attach call returned but the assignment cannot be read. This is
            // raised as a client-side error rather than returning null.
            if (tagAssignmentResult == null)
            {
                throw SdkExceptionHelper.CreateClientSideException("ViCore_TaggingServiceImpl_NewTagAssignment_UnableToRetrieveNewlyCreatedTagAssignment",
                                                                ErrorCategory.ObjectNotFound, null, null,
                                                                typeof(VimException),
                                                                ResourceHelper.ResourceService,
                                                                _client.ConnectionId,
                                                                tag.ToString(), entity.ToString());
            }

            return tagAssignmentResult;
        }

        /// <summary>
        /// Mirror of NewTagAssignment: resolves the same object id, including the network behind a
        /// port group, and detaches the tag from it.
        /// </summary>
        public void RemoveTagAssignment(TagAssignmentInterop tagAssignment)
        {
            var moRef = ((TagImpl)tagAssignment.Tag).QsId;

            string objectId = (tagAssignment.Entity is VirtualPortGroupInterop) ?
                GetNetworkIdByPortGroup((VirtualPortGroupInterop)tagAssignment.Entity) :
                DistinguishedName.GetRdnValue(tagAssignment.Entity.Uid);
            try
            {
               Proxy.DetachTag(ConvertToQSId(objectId), ConvertToQsMoRef(moRef));
            }
            catch (ViError error)
            {
               throw ConvertTagAssignmentServerError(error, tagAssignment.Tag.Id, objectId);
            }
        }

        #region Private Members

        #region Get Tags and Categories

        /// <summary>
        /// {0} is the inventory service instance id, so only tags of this instance are returned.
        /// Each tag's category is joined by its xlink:href.
        /// </summary>
        private IEnumerable<TagInterop> GetAllTags()
        {
            var xQueryTemplate = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := /is:InventoryServiceTag[fn:ends-with(@qs:id, '{0}')]
for $tag in $tags
let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
   return
      <tag id='{{$tag/@qs:id}}'>
         <category id='{{$category/@qs:id}}'>
            <name>{{$category/is:info/is:name/text()}}</name>
         </category>
         <name>{{$tag/is:info/is:name/text()}}</name>
         <description>{{$tag/is:info/is:description/text()}}</description>
      </tag>
";

            var xQuery = String.Format(xQueryTemplate, InventoryServiceGuid);
            var xmlResult = XQuerySerilizationHelper.Deserialize(Proxy.ExecuteXQuery(xQuery));
            // ConvertToTagInterop fills a List, so the whole result is materialized before it is
            // returned.
            return ConvertToTagInterop(xmlResult);
        }

        /// <summary>
        /// Lazy concatenation: each category's query runs only when enumeration reaches it, and a
        /// failure in one query ends the enumeration there.
        /// </summary>
        private IEnumerable<TagInterop> GetTagsByCategory(IEnumerable<TagCategoryInterop> categoryList)
        {
            foreach (var category in categoryList)
            {
                var tags = GetTagsByCategory(category);
                foreach (var tag in tags)
                {
                    yield return tag;
                }
            }
        }

        private IEnumerable<TagInterop> GetTagsByCategory(TagCategoryInterop category)
        {
            var xQueryTemplate = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $category := /is:InventoryServiceCategory[@qs:id = '{0}']
let $tags := /is:InventoryServiceTag[is:category/@xlink:href = $category/@qs:id]
for $tag in $tags
   return
      <tag id='{{$tag/@qs:id}}'>
         <category id='{{$category/@qs:id}}'>
            <name>{{$category/is:info/is:name/text()}}</name>
         </category>
         <name>{{$tag/is:info/is:name/text()}}</name>
         <description>{{$tag/is:info/is:description/text()}}</description>
      </tag>
";

            // {0} takes the category's QsId verbatim between quotes. category must be a
            // TagCategoryImpl.
            var xQuery = String.Format(xQueryTemplate, ((TagCategoryImpl)category).QsId);
            var xmlResult = XQuerySerilizationHelper.Deserialize(Proxy.ExecuteXQuery(xQuery));
            return ConvertToTagInterop(xmlResult);
        }
        #endregion

        #region Get Tag Assignments

        /// <summary>
        /// Finds every entity of this server that carries a tag from any of the given categories.
        /// {0} is the server id, which restricts entities by QS id suffix, and {1} is the list of
        /// category QS ids.
        /// </summary>
        private IEnumerable<TagAssignmentInterop> GetTagAssignmentByCategory(IEnumerable<TagCategoryInterop> tagCategory)
        {
            // GetIdListForXQuery yields a quoted QS id sequence such as
            // 'urn:vmomi:InventoryServiceCategory:C1:I',
            // 'urn:vmomi:InventoryServiceCategory:C2:I'.
            var tagCategoryIds = GetIdListForXQuery(new List<TagCategoryInterop>(tagCategory));

            // On API 6.0 and later, entities are found through TagAssociation records in the
            // /tagging document, skipping records with 'deleted' metadata. Before that, each
            // document's 'tags' metadata is intersected with the tags of the categories. Both
            // branches build the same shape: a Network yields one entity per host, with that
            // host's port group key and vSwitch key, and a VirtualMachine carries an isTemplate
            // flag. The tags inside each entity are limited to the requested categories.
            var xQueryTemplate = _client.ConnectivityService.IsApiVersionSupported(6, 0) ? @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';
import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare namespace functx = 'http://www.functx.com'; 
declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

declare function functx:value-intersect 
  ( $arg1 as xs:anyAtomicType* ,
    $arg2 as xs:anyAtomicType* )  as xs:anyAtomicType* {{
       
  distinct-values($arg1[.=$arg2])
}} ;

declare function local:GetTagByObject($objId, $tagsInCategory) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId) and functx:is-value-in-sequence(@qs:id, $tagsInCategory)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};

let $categoryList := ({1})
let $tagsInCategory := /is:InventoryServiceTag[functx:is-value-in-sequence(is:category/@xlink:href, $categoryList)]/@qs:id

for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted')) and functx:is-value-in-sequence(is:tag/@xlink:href, $tagsInCategory)]
let $objectUriId := $tagAssociation/is:object/@xlink:href
let $doc := doc('/')[(*/@qs:id=$objectUriId or */@qs:resource=$objectUriId) and fn:ends-with(*/@qs:id, '{0}')]
   return

   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
" : @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';
import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare namespace functx = 'http://www.functx.com'; 
declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

declare function functx:value-intersect 
  ( $arg1 as xs:anyAtomicType* ,
    $arg2 as xs:anyAtomicType* )  as xs:anyAtomicType* {{
       
  distinct-values($arg1[.=$arg2])
}} ;

declare function local:GetTagByObject($objId, $tagsInCategory) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId) and functx:is-value-in-sequence(@qs:id, $tagsInCategory)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};

let $categoryList := ({1})
let $tagsInCategory := /is:InventoryServiceTag[functx:is-value-in-sequence(is:category/@xlink:href, $categoryList)]/@qs:id

let $docs := doc('.')[fn:count(functx:value-intersect(fn:tokenize(xhive:metadata(., 'tags'), '\s'), $tagsInCategory)) > 0 and fn:ends-with(*/@qs:id, '{0}')]
for $doc in $docs
   return

   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
";
            // ServerGuid may issue its own connectivity call here on first use.
            var xQuery = String.Format(xQueryTemplate, (ServerGuid), tagCategoryIds);
            var xmlResult = XQuerySerilizationHelper.Deserialize(Proxy.ExecuteXQuery(xQuery));
            return ConvertToTagAssignment(xmlResult);
        }

        /// <summary>
        /// Lazily yields assignments per entity, with one query each. Port groups are looked up
        /// through their host and port group key, other VIObjectInterop items by QS id, and
        /// anything else is skipped. A missing entity is reported through TryValidateEntityExists
        /// before the result is converted.
        /// </summary>
        private IEnumerable<TagAssignmentInterop> GetTagAssignmentByEntity(IEnumerable<VIObjectCoreInterop> entityList)
        {
            foreach (var entity in entityList)
            {
                IEnumerable<TagAssignmentInterop> result;
                // The port group test comes first, so a port group is never queried as an ordinary
                // document.
                if (entity is VirtualPortGroupInterop)
                {
                    // {0} is the port group key and {1} the QS id of its host. Tags come from the
                    // network the host links to whose name equals the port group's name. The port
                    // group and vSwitch keys are returned so CreateSmartLazyEntity can rebuild a
                    // port group rather than a network.
                    var xQueryTemplate =   @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetNetworkByPortGroup($portgroup, $host) {{
   let $networkIds := $host/network/@xlink:href
   let $network := //Network[@qs:id = $networkIds and name = $portgroup/spec/name]
   return $network
}};

let $portgroupKey := '{0}'
let $host := //HostSystem[@qs:id = '{1}']
let $portgroup := $host/config/network/portgroup[key = $portgroupKey]
let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
let $doc := local:GetNetworkByPortGroup($portgroup, $host)
return
   <entity id='{{$doc/@qs:id}}' name='{{$doc/vim25:name/text()}}' xmlns=''>
      <additionalInfo>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
      {{local:GetTagByObject($doc/@qs:id)}}
   </entity>
";
                    // The host id comes from the port group's virtual switch, which must be a
                    // VirtualSwitchInterop.
                    var xQuery = String.Format(xQueryTemplate, ((VirtualPortGroupBaseInterop)entity).Key, 
                        ConvertToQSId(((VirtualSwitchInterop) ((VirtualPortGroupBaseInterop) entity).VirtualSwitch).VMHostId));
                    var xmlResult = XQuerySerilizationHelper.Deserialize(Proxy.ExecuteXQuery(xQuery));
                    // The expected id is the value part of the entity's Uid. It is compared with
                    // what ConvertToStringId(entity) extracts, which for a port group entry is its
                    // port group key.
                    TryValidateEntityExists(xmlResult, DistinguishedName.GetRdnValue(entity.Uid));
                    result = ConvertToTagAssignment(xmlResult);
                }
                else if (entity is VIObjectInterop)
                {
                    // {0} is the entity's QS id. A VirtualMachine also reports its template flag,
                    // which CreateSmartLazyEntity reads to build either a template or a VM.
                    var xQueryTemplate = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

let $doc := /*[@qs:id = '{0}']
return
   if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/@qs:id}}' name='{{$doc/vim25:name/text()}}' xmlns=''>
         <additionalInfo>
            <isTemplate>{{$doc/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/@qs:id)}}
      </entity>
   else
      <entity id='{{$doc/@qs:id}}' name='{{$doc/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/@qs:id)}}
      </entity>
";
                    var xQuery = String.Format(xQueryTemplate, ConvertToQSId(((VIObjectInterop)entity).Id));
                    var xmlResult = XQuerySerilizationHelper.Deserialize(Proxy.ExecuteXQuery(xQuery));
                    TryValidateEntityExists(xmlResult, DistinguishedName.GetRdnValue(entity.Uid));
                    result = ConvertToTagAssignment(xmlResult);
                }
                else
                {
                    // Entities of other kinds produce no assignments and no report.
                    continue;
                }
                
                // Yielding per item keeps the whole method lazy, so later entities are not queried
                // until the caller asks for more.
                foreach (var tagAssignment in result)
                {
                    yield return tagAssignment;
                }
            }
        }

        /// <summary>
        /// Succeeds when any returned entity converts to entityId; a null result counts as not
        /// found. Otherwise a ManagedObjectNotFound client-side exception is built and handed to
        /// the error service instead of being thrown here.
        /// </summary>
        private void TryValidateEntityExists(ICollection<Object> queryResult, string entityId) 
        {
            if (queryResult != null)
            {
                foreach (entity o in queryResult)
                {
                    if (entityId == ConvertToStringId(o))
                    {
                        return;
                    }
                }
            }
            VimException viException = SdkExceptionHelper.CreateClientSideException(
                "ViCore_TaggingServiceImpl_TryValidateEntityExists_ObjectNotFound",
                ErrorCategory.ObjectNotFound,
                entityId,
                null,
                typeof(ManagedObjectNotFound),
                ResourceHelper.ResourceService,
                _client.ConnectionId,
                entityId);
            
            CoreServiceFactory.CoreService.ErrorService.ProcessError(viException);
        }

        /// <summary>
        /// Returns every tagged entity of this server, with {0} as the server id. The two branches
        /// differ only in how tagged documents are found: TagAssociation records on 6.0 and later,
        /// any 'tags' metadata before that.
        /// </summary>
        private IEnumerable<TagAssignmentInterop> GetAllTagAssignments()
        {
            var xQueryTemplate = _client.ConnectivityService.IsApiVersionSupported(6, 0)
                ? @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};


for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted'))]
let $objectUriId := $tagAssociation/is:object/@xlink:href
let $doc := doc('/')[(*/@qs:id=$objectUriId or */@qs:resource=$objectUriId) and fn:ends-with(*/@qs:id, '{0}')]
   return

   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
"
                : @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};


let $docs := doc('.')[xhive:metadata(., 'tags') and fn:ends-with(*/@qs:id, '{0}')]
for $doc in $docs
   return

   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
";

            // The query runs when this method is called; only the conversion to assignments is
            // deferred.
            var xQuery = String.Format(xQueryTemplate, ServerGuid);
            var xmlResult = XQuerySerilizationHelper.Deserialize(Proxy.ExecuteXQuery(xQuery));
            return ConvertToTagAssignment(xmlResult);
        }

        /// <summary>
        /// Lazy filter that keeps an assignment when its tag's category name equals the name of any
        /// given category. The match is by name, not id.
        /// </summary>
        private IEnumerable<TagAssignmentInterop> FilterTagAssignmentByCategory(IEnumerable<TagAssignmentInterop> tagAssignments, TagCategoryInterop[] tagCategory)
        { 
            foreach (TagAssignmentInterop tagAssignment in tagAssignments)
            {
                if (Array.Exists(tagCategory, (TagCategoryInterop category) => category.Name == tagAssignment.Tag.Category.Name))
                {
                    yield return tagAssignment;
                }
            }
        }

        #endregion
        /// <summary>
        /// Maps a server error to a user-facing exception. The checks use exact runtime types, so a
        /// subclass of one of these errors falls through to the last branch and is returned
        /// unchanged. categoryId is null when called from creation.
        /// </summary>
        private VimException ConvertCategoryServerError(ViError viError, string newCategoryName, string categoryId)
        {
            VimException result;
            if (viError.GetType() == typeof(ManagedObjectNotFoundException))
            {
                result = ExceptionHelper.NewManagedObjectNotFound("ViCore_TaggingServiceImpl_ConvertCategoryServerError_ObjectNotFound", 
                    categoryId,
                    _client.Config.Server, 
                    "Tag Category", 
                    viError);
            }
            else if (viError.GetType() == typeof(AlreadyExistsException))
            {
                result = SdkExceptionHelper.CreateServerWrapperException("ViCore_TaggingServiceImpl_Category_AlreadyExists",
                                                                      viError.ErrorCategory,
                                                                      "Category",
                                                                      viError,
                                                                      typeof(ViError),
                                                                      ResourceHelper.ResourceService,
                                                                      _client.ConnectionId,
                                                                      newCategoryName,
                                                                      _client.Config.Server);
            }
            else if (viError.GetType() == typeof(InvalidConfigurationException))
            {
                result = SdkExceptionHelper.CreateServerWrapperException("ViCore_TaggingServiceImpl_UpdateCategory_InvalidConfiguration",
                                                                      viError.ErrorCategory,
                                                                      "Category",
                                                                      viError,
                                                                      typeof(ViError),
                                                                      ResourceHelper.ResourceService,
                                                                      _client.ConnectionId,
                                                                      newCategoryName);
            }
            else
            {
                result = viError;
            }

            return result;
        }

        /// <summary>
        /// Uses the same exact-type mapping for tags. Not-found carries the tag id, already-exists
        /// names the new tag and its category, and other errors pass through unchanged.
        /// </summary>
        private VimException ConvertTagServerError(ViError viError, string newTagName, String tagCategoryName, string tagId)
        {
         VimException result;
         if (viError.GetType() == typeof(ManagedObjectNotFoundException))
         {
            result = ExceptionHelper.NewManagedObjectNotFound("ViCore_TaggingServiceImpl_ConvertTagServerError_ObjectNotFound",
                tagId,
               _client.Config.Server,
               "Tag",
               viError);
         }
         else if (viError.GetType() == typeof(AlreadyExistsException))
         {
            result = SdkExceptionHelper.CreateServerWrapperException("ViCore_TaggingServiceImpl_Tag_AlreadyExists",
                                                                  viError.ErrorCategory,
                                                                  "Tag",
                                                                  viError,
                                                                  typeof(ViError),
                                                                  ResourceHelper.ResourceService,
                                                                  _client.ConnectionId,
                                                                  newTagName,
                                                                  tagCategoryName);
         }
         else
         {
            result = viError;
         }

         return result;
         }

        /// <summary>
        /// Maps attach and detach errors by exact type. An invalid association names both tag and
        /// entity, an unknown URI names the entity, a missing managed object names the tag; other
        /// errors are returned unchanged.
        /// </summary>
        private VimException ConvertTagAssignmentServerError(ViError viError, string tagId, string entityId)
        {
            VimException result;
            if (viError.GetType() == typeof(InvalidTagAssociationException))
            {
                result = SdkExceptionHelper.CreateServerWrapperException("ViCore_TaggingServiceImpl_TagAssignment_InvalidTagAssociation",
                                                                      viError.ErrorCategory,
                                                                      "Tag",
                                                                      viError,
                                                                      typeof(ViError),
                                                                      ResourceHelper.ResourceService,
                                                                      _client.ConnectionId,
                                                                      tagId, entityId);
            }
            else if (viError.GetType() == typeof(UriNotFoundException))
            {
                result = SdkExceptionHelper.CreateServerWrapperException("ViCore_TaggingServiceImpl_TagAssignment_TargetEntityNotFound",
                                                                      viError.ErrorCategory,
                                                                      "Entity",
                                                                      viError,
                                                                      typeof(ViError),
                                                                      ResourceHelper.ResourceService,
                                                                      _client.ConnectionId,
                                                                      entityId);
            }
            else if (viError.GetType() == typeof(ManagedObjectNotFoundException))
            {
                result = SdkExceptionHelper.CreateServerWrapperException("ViCore_TaggingServiceImpl_TagAssignment_TagNotFound",
                                                                      viError.ErrorCategory,
                                                                      "Tag",
                                                                      viError,
                                                                      typeof(ViError),
                                                                      ResourceHelper.ResourceService,
                                                                      _client.ConnectionId,
                                                                      tagId);
            }
            else
            {
                result = viError;
            }

            return result;
        }

        /// <summary>
        /// Throws for null or empty names. Whitespace-only names pass this check.
        /// </summary>
        private void TryValidateCategoryName(string categoryName)
        {
            if (String.IsNullOrEmpty(categoryName))
            {
                throw ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_TryValidateCategoryName_InvalidName",
                                                         "Name");
            }
        }

        private void TryValidateNewCardinality(Cardinality newCardinality)
        {
            if (newCardinality == Cardinality.Single)
            {
                ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_TryValidateCategoryCardinality_InvalidCardinality",
                                                         "Cardinality");
            }
        }

        /// <summary>
        /// Same rule as for category names: null or empty throws, whitespace passes.
        /// </summary>
        private void TryValidateTagName(string tagName)
        {
            if (String.IsNullOrEmpty(tagName))
            {
                throw ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_TryValidateTagName_InvalidName",
                                                         "Name");
            }
        }

        /// <summary>
        /// Drops tags that do not exist on the server, reporting each one through the error
        /// service, and hands the caller a new List through the ref parameter. A null or empty list
        /// is left untouched and costs no query.
        /// </summary>
        private void ValidateTagList(ref IList<TagInterop> tagList)
        {
            if (CommonUtil.IsEmpty(tagList))
            {
                return;
            }

            var validatedTagList = new List<TagInterop>();
            // One GetAllTags query serves the check for the whole list, instead of one lookup per
            // tag.
            var allTags = GetTagIdList();
            foreach (var tag in tagList)
            {
                try
                {
                    TryValidateTagExists(tag, allTags);
                    validatedTagList.Add(tag);
                }
                catch (ManagedObjectNotFound e)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                }
            }
            tagList = validatedTagList;
        }

        /// <summary>
        /// Reports each requested id that is absent from resultList, labelled by T as Tag, Tag
        /// Category, or Object for any other type. It never throws itself, and an id that is listed
        /// twice and missing is reported twice.
        /// </summary>
        private void ReportErrorIfNotFound<T>(List<T> resultList, string[] ids) where T : VIObject
        {
            string errorMessageObjectType;
            if (typeof(Tag).IsAssignableFrom(typeof(T)))
            {
                errorMessageObjectType = "Tag";
            }
            else if (typeof(TagCategory).IsAssignableFrom(typeof(T)))
            {
                errorMessageObjectType = "Tag Category";
            }
            else
            {
                errorMessageObjectType = "Object";
            }

            // Each lookup scans the whole list, so the cost grows with ids times results.
            foreach (var id in ids)
            {
                if (!resultList.Exists(viObject => viObject.Id == id))
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        ExceptionHelper.NewManagedObjectNotFound("ViCore_TaggingServiceImpl_TryValidateResultList_IdNotFound", 
                        id,
                        _client.Config.Server,
                        errorMessageObjectType));
                }
            }
        }

        /// <summary>
        /// Starts from the assigned types and appends each new QName not already present, keeping
        /// existing entries first. Example: existing [VirtualMachine] and new [VMHost,
        /// VirtualMachine] give [VirtualMachine, VMHost].
        /// </summary>
        private InventoryService_55.QName[] GetResultEntityTypeList(InventoryService_55.QName[] assignedTypes, InventoryService_55.QName[] newEntityTypes)
        {
            List<InventoryService_55.QName> resultEntityTypes;
            if (CommonUtil.IsEmpty(assignedTypes) || CommonUtil.IsEmpty(newEntityTypes))
            {
                resultEntityTypes = new List <InventoryService_55.QName>();
            }
            else
            {
                resultEntityTypes = new List<InventoryService_55.QName>(assignedTypes);
                foreach (var type in newEntityTypes)
                {
                    // Two QNames count as equal when both namespace URI and local part match; the
                    // prefix is not compared.
                    if (!resultEntityTypes.Exists((InventoryService_55.QName t) => t.namespaceURI == type.namespaceURI &&
                                                                       t.localPart == type.localPart))
                    {
                        resultEntityTypes.Add(type);
                    }
                }
            }

            return resultEntityTypes.ToArray();
        }

        /// <summary>
        /// Builds a set of current tag ids from one GetAllTags query. The dictionary values are
        /// unused; only the keys matter.
        /// </summary>
        private Dictionary<string, object> GetTagIdList()
        {
            var allTags = new Dictionary<string, object>();
            foreach (var tag in GetAllTags())
            {
               allTags[tag.Id] = null;
            }

            return allTags;
        }

        /// <summary>
        /// Throws a client exception of type ManagedObjectNotFound when the id is missing.
        /// ValidateTagList catches it to report and skip that tag.
        /// </summary>
        private void TryValidateTagExists(TagInterop tag, Dictionary<string, object> allTags)
        {
            if (!allTags.ContainsKey(tag.Id))
            {
                throw SdkExceptionHelper.CreateClientSideException("ViCore_TaggingServiceImpl_TryValidateTagExists_TagNotFound",
                                                         ErrorCategory.ObjectNotFound,
                                                         tag,
                                                         null,
                                                         typeof(ManagedObjectNotFound), ResourceHelper.ResourceService,
                                                         _client.ConnectionId,
                                                         tag.ToString());
            }
        }

        #region Get VM, HostSystem, and Port Group that has tag assigned
        /// <summary>
        /// Returns the client ids of objects of type T that carry any of the given tags, or null
        /// when no valid tag remains.
        /// </summary>
        public string[] GetObjectIdListByTag<T>(IList<TagInterop> tag) where T : VIObjectCoreInterop
        {
            ValidateTagList(ref tag);
            return GetObjectIdListByTagAndFilter<T>(tag, null);
        }

        public IEnumerable<T> FilterStreamByTag<T>(IEnumerable<T> entityStream, IList<TagInterop> tagList)
            where T : VIObjectCoreInterop
        {
            // With no tags the stream is returned unchanged and no query runs.
            if (CommonUtil.IsEmpty(tagList))
            {
                return entityStream;
            }
            ValidateTagList(ref tagList);
            // If validation drops every tag, an empty id array is passed to the filter.
            var matchIds = !CommonUtil.IsEmpty(tagList) ? GetObjectIdListByTag<T>(tagList) : new string[] { };

            return entityStream.FilterStream("Id", matchIds);
        }
        #region Retrieve dictionary elements

        /// <summary>
        /// Yields one id array per parent: VMs whose host is the parent, or whose host's parent is
        /// the parent, and which carry any of the tags.
        /// </summary>
        public IEnumerable<string[]> GetVMIdListByParentAndTag(IList<VIObjectInterop> parentList, IList<TagInterop> tagList)
        {
            // $entity is bound by the main query, and {0} is filled with the parent's QS id before
            // the text is inserted. The where clause narrows the entity stream.
            const string advancedFilterTemplate = @"
let $vm := $entity
let $host := //HostSystem[@qs:id = $vm/runtime/host/@xlink:href]
where ($vm/runtime/host/@xlink:href = '{0}' or $host/parent/@xlink:href = '{0}')
";
            return GetObjectIdListByTagAndRelatedObject<VirtualMachineInterop>(tagList, parentList, advancedFilterTemplate);
        }

        /// <summary>
        /// Yields one id array per datastore: the tagged VMs whose datastore links include it.
        /// </summary>
        public IEnumerable<string[]> GetVMIdListByDatastoreAndTag(IList<VIObjectInterop> datastoreList, IList<TagInterop> tagList)
        {
            const string advancedFilterTemplate = @"
let $vm := $entity
where $vm/datastore/@xlink:href = '{0}'
";
            return GetObjectIdListByTagAndRelatedObject<VirtualMachineInterop>(tagList, datastoreList, advancedFilterTemplate);
        }

        /// <summary>
        /// Yields one id array per parent: the tagged hosts whose parent link is that object.
        /// </summary>
        public IEnumerable<string[]> GetVMHostIdListByParentAndTag(IList<VIObjectInterop> parentList, IList<TagInterop> tagList)
        {
            const string advancedFilterTemplate = @"
let $host := $entity
where $host/parent/@xlink:href = '{0}'
";
            return GetObjectIdListByTagAndRelatedObject<VMHostInterop>(tagList, parentList, advancedFilterTemplate);
        }

        /// <summary>
        /// Validates the tags once, then runs one filtered query per related object. A ViError for
        /// one object is reported and that object is skipped, so the yielded arrays line up with
        /// relatedObject only when no query fails. An empty tag list yields nothing.
        /// </summary>
        private IEnumerable<string[]> GetObjectIdListByTagAndRelatedObject<T>(IList<TagInterop> tagList, IList<VIObjectInterop> relatedObject, string xQueryFilterTemplate) where T : VIObjectCoreInterop
        {
            if (CommonUtil.IsEmpty(tagList))
            {
                yield break;
            }
            ValidateTagList(ref tagList);

            foreach (var dsMor in relatedObject)
            {
                string[] result;
                try
                {
                    // The formatted filter is later passed as an argument to the main template.
                    // String.Format does not re-parse arguments, so the filter text is inserted as
                    // is.
                    var advancedFilter = string.Format(xQueryFilterTemplate, ConvertToQSId(dsMor.Id));
                    result = GetObjectIdListByTagAndFilter<T>(tagList, advancedFilter);
                }
                catch (ViError ex)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                    continue;
                }
                yield return result;
            }
        }

        #endregion

        /// <summary>
        /// Builds one query for entities of type T tagged with any tag in the list, optionally
        /// narrowed by advancedFilter, and parses ids from the raw result. Placeholders: {0} the
        /// tag QS ids, {1} the server id, {2} the entity element name with an optional predicate,
        /// {3} the filter text; a null filter formats as empty.
        /// </summary>
        private string[] GetObjectIdListByTagAndFilter<T>(IList<TagInterop> tag, string advancedFilter) where T : VIObjectCoreInterop
        {
            if (CommonUtil.IsEmpty(tag))
            {
                return null;
            }
            var tagIdList = GetIdListForXQuery(tag);
            QueryResultIdParser idParser = ParseQsIdList;
            var apiType = EntityTypeConversionHelper.ToApiTypeName<T>();
            // VM queries exclude templates: apiType VirtualMachine becomes
            // VirtualMachine[config/template = 'false'].
            var entityTypes = typeof(VirtualMachine).IsAssignableFrom(typeof(T)) ? apiType + "[config/template = 'false']" : apiType;

            string xQueryTemplate;
            // Port groups are not inventory documents. Tagged Network documents are expanded per
            // host into port group key, host id and vSwitch key, and the parser switches to
            // building port group uids. These templates have no {2} or {3}, so the filter and
            // entity type are not used here.
            if (typeof(VirtualPortGroup).IsAssignableFrom(typeof(T)))
            {
                xQueryTemplate = _client.ConnectivityService.IsApiVersionSupported(6, 0) ? @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
for $tagId in $tags
for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted')) and is:tag/@xlink:href=$tagId]

let $objectUriId := $tagAssociation/is:object/@xlink:href
for $network in doc('/')/Network[(@qs:id=$objectUriId or @qs:resource=$objectUriId) and fn:ends-with(@qs:id, '{1}')]
   let $networkName := data($network/name)
   for $hostLink in $network/host
      let $host := //HostSystem[@qs:id = $hostLink/@xlink:href]
      let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
      let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
      return
         <portgroup xmlns=''>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
"
                    : @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
let $docs := doc('.')[xhive:metadata(., 'tags') and fn:ends-with(*/@qs:id, '{1}')]

for $tag in $tags
for $network in $docs[fn:contains(./xhive:metadata(., 'tags'),$tag)]/Network
   let $networkName := data($network/name)
   for $hostLink in $network/host
      let $host := //HostSystem[@qs:id = $hostLink/@xlink:href]
      let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
      let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
      return
         <portgroup xmlns=''>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
";
                idParser = ParsePortGroupUidList;
            }
            else
            {
                // For other types the query returns the @qs:id attributes of matching entity
                // documents. An entity tagged with several of the tags is returned once per
                // matching tag.
                xQueryTemplate = _client.ConnectivityService.IsApiVersionSupported(6, 0) ? @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
for $tagId in $tags
for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted')) and is:tag/@xlink:href=$tagId]

let $objectUriId := $tagAssociation/is:object/@xlink:href
let $entity := doc('/')/{2}[(@qs:id=$objectUriId or @qs:resource=$objectUriId) and fn:ends-with(@qs:id, '{1}')]
{3}

  return $entity/@qs:id
"
                    : @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
let $docs := doc('.')[xhive:metadata(., 'tags') and fn:ends-with(*/@qs:id, '{1}')]

for $tag in $tags
for $entity in $docs[fn:contains(./xhive:metadata(., 'tags'),$tag)]/{2}
{3}
   return $entity/@qs:id
";
            }

            // String.Format ignores arguments that a template does not reference, so the same call
            // serves both kinds of template.
            var xQuery = String.Format(xQueryTemplate, tagIdList, ServerGuid, entityTypes, advancedFilter);
            var xQueryResult = Proxy.ExecuteXQuery(xQuery);
            // The parser receives raw result text, not deserialized objects.
            return idParser(xQueryResult).ToArray();
        }

        #endregion

        #region Convert Objects

        /// <summary>
        /// Builds TagImpl objects from deserialized tag items. A tag with an empty category id gets
        /// a null category, and a null input gives an empty list.
        /// </summary>
        private IEnumerable<TagInterop> ConvertToTagInterop(IEnumerable<Object> items)
        {
            var result = new List<TagInterop>();
            if (items != null)
            {
                foreach (tag item in items)
                {
                    TagCategoryImpl categoryImpl = null;
                    // The query emits a category element even when the join finds nothing, so an
                    // empty id marks a tag without a resolvable category.
                    if (!String.IsNullOrEmpty(item.category.id))
                    {
                        categoryImpl = CreateSmartLazyCategory(item.category.id, item.category.name);
                    }
                    result.Add((TagInterop)CreateTag(item.id, item.name, item.description, categoryImpl));
                }
            }
            return result;
        }

        /// <summary>
        /// Builds TagCategoryImpl objects from deserialized category items; a null input gives an
        /// empty list.
        /// </summary>
        private IEnumerable<TagCategoryInterop> ConvertToCategoryInterop(IEnumerable<Object> items)
        {
            var result = new List<TagCategoryInterop>();
            if (items != null)
            {
                foreach (category item in items)
                {
                    result.Add(CreateCategory(item));
                }
            }
            return result;
        }

        /// <summary>
        /// Lazily turns entity elements into one assignment per tag, skipping entities without
        /// tags. The first entry for each distributed switch or distributed port group uid is held
        /// back and resolved in one batch after the loop. Other entities are built locally, and
        /// those of unknown type are reported and skipped. Items may be null when
        /// CreateSmartLazyTagAssignment reports an error.
        /// </summary>
        private IEnumerable<TagAssignmentInterop> ConvertToTagAssignment(IEnumerable<Object> entities)
        {
            if (entities == null) yield break;

            var unresolvedEntities = new Dictionary<string, entity>();

            foreach (entity entity in entities)
            {
                // Entities without tag elements produce no assignment.
                if (entity.tag == null) continue;
                var mo = ConvertToMoRef(entity.id);
                string mk = null;
                if (mo.Type.EndsWith(DistributedSwitchImpl.ClassInfo.TypeName))
                {
                    mk = _client.MoService.MoRefToUid(mo, "DistributedSwitch");
                }
                else if (mo.Type.EndsWith(DistributedPortGroupImpl.ClassInfo.TypeName))
                {
                    mk = _client.MoService.MoRefToUid(mo, "DistributedPortgroup");
                }

                // Only the first entry per uid is deferred; a later entry with the same uid goes
                // on to local construction like any other entity.
                if (mk != null && !unresolvedEntities.ContainsKey(mk))
                {
                    unresolvedEntities.Add(mk, entity);
                    continue;
                }

                VIObjectCoreInterop e;
                try
                {
                    // An InvalidArgument here means an entity type outside the list in
                    // CreateSmartLazyEntity.
                    e = CreateSmartLazyEntity(entity);
                }
                catch (InvalidArgument ex)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                    continue;
                }
                foreach (var tag in entity.tag)
                {
                    yield return CreateSmartLazyTagAssignment(tag, tag.category, e);
                }
            }

            if (CommonUtil.HasValue(unresolvedEntities))
            {
                // Resolved objects are matched back to the held entities by Uid. Held entries that
                // the stream does not return produce no assignment.
                var unresolvedEntityStream = CoreServiceFactory.CoreService.GetObjectStreamById(unresolvedEntities.Keys.ToArray()).Cast<VIObjectCoreInterop>();
                foreach (var entity in unresolvedEntityStream)
                {
                    var e = unresolvedEntities[entity.Uid];
                    foreach (var tag in e.tag)
                    {
                        yield return CreateSmartLazyTagAssignment(tag, tag.category, entity);
                    }
                    unresolvedEntities.Remove(entity.Uid);
                }
            }
        }

        /// <summary>
        /// Returns null after reporting an InvalidArgument raised while building the tag or its
        /// category.
        /// </summary>
        private TagAssignmentInterop CreateSmartLazyTagAssignment(tag tag, category category, VIObjectCoreInterop entity)
        {
            TagAssignmentInterop result = null;
            try
            {
                TagCategoryImpl tempCategory = null;
                // An empty category id leaves the tag without a category, as in
                // ConvertToTagInterop.
                if (!String.IsNullOrEmpty(category.id))
                {
                    tempCategory = CreateSmartLazyCategory(category.id, category.name);
                }

                result = new TagAssignmentImpl(CreateTag(tag.id, tag.name, tag.description, tempCategory), entity);
            }
            catch (InvalidArgument e)
            {
                CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
            return result;
        }

        /// <summary>
        /// Builds a category object from its QS id and name only; the other fields are not filled
        /// here.
        /// </summary>
        private TagCategoryImpl CreateSmartLazyCategory(String qsId, String categoryName)
        {
            return new TagCategoryImpl(ConvertToStringId(qsId), qsId, categoryName, _client);
        }

        /// <summary>
        /// Chooses the implementation class from the reference type and builds it from a uid made
        /// by MoService and the decoded name. Any type not listed throws InvalidArgument, which
        /// ConvertToTagAssignment reports before skipping the entity.
        /// </summary>
        private VIObjectCoreInterop CreateSmartLazyEntity(entity entity)
        {
            VIObjectCoreInterop result;
            var mo = ConvertToMoRef(entity.id);
            // Entity names pass through MoServiceImpl.DecodeViName before they reach the created
            // objects.
            var name = MoServiceImpl.DecodeViName(entity.name);
            if (mo.Type == VirtualMachineImpl.ClassInfo.TypeName)
            {
                var id = _client.MoService.MoRefToUid(mo, "VirtualMachine");
                // Relies on isTemplate being the first child of additionalInfo, which is how the
                // VirtualMachine branches of the queries build it.
                if (((XmlNode[]) entity.additionalInfo)[0].InnerText == "true")
                {
                    result = new TemplateImpl(id, name);
                }
                else
                {
                    result = new VirtualMachineImpl(id, name);
                }
            }
            else if (mo.Type == VMHostImpl.ClassInfo.TypeName)
            {
                result = new VMHostImpl(_client.MoService.MoRefToUid(mo, "VMHost"), name);
            }
            else if (mo.Type == VAppImpl.ClassInfo.TypeName)
            {
                result = new VAppImpl(_client.MoService.MoRefToUid(mo, "VApp"), name);
            }
            else if (mo.Type == DatacenterImpl.ClassInfo.TypeName)
            {
                result = new DatacenterImpl(_client.MoService.MoRefToUid(mo, "Datacenter"), name);
            }
            else if (mo.Type == FolderImpl.ClassInfo.TypeName)
            {
                result = new FolderImpl(_client.MoService.MoRefToUid(mo, "Folder"), name);
            }
            else if (mo.Type == ResourcePoolImpl.ClassInfo.TypeName)
            {
                result = new ResourcePoolImpl(_client.MoService.MoRefToUid(mo, "ResourcePool"), name);
            }
            else if (mo.Type == ClusterImpl.ClassInfo.TypeName)
            {
                result = new ClusterImpl(_client.MoService.MoRefToUid(mo, "Cluster"), name);
            }
            else if (mo.Type == DatastoreImpl.ClassInfo.TypeName)
            {
                result = new DatastoreImpl( _client.MoService.MoRefToUid(mo, "Datastore"), name);
            }
            else if (mo.Type == DatastoreClusterImpl.ClassInfo.TypeName)
            {
                result = new DatastoreClusterImpl(_client.MoService.MoRefToUid(mo, "DatastoreCluster"), name);
            }
            else if (mo.Type == "Network")
            {
                // A Network entity stands for a port group. Its portgroup node carries key, host
                // id and vSwitch key, from which GeneratePortGroupUid builds the uid.
                var portGroupNode = Array.Find((XmlNode[])entity.additionalInfo,
                    xmlNode => xmlNode.Name == "portgroup");
                var pg = XQuerySerilizationHelper.Deserialize<portgroup>(portGroupNode);
                result = new VirtualPortGroupImpl(GeneratePortGroupUid(pg), name);
            }
            else
            {
                throw ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_CreateSmartLazyEntity_UnexpectedEntityType",
                    "entity", mo.Type);
            }

           return result;
        }

        /// <summary>
        /// The client id comes from the QS id's type and value; the QS id itself is kept for later
        /// proxy calls.
        /// </summary>
        private TagImpl CreateTag(string qsId, string name, string description, TagCategoryImpl category)
        {
            return new TagImpl(ConvertToStringId(qsId), qsId, name, description, category, _client);
        }

        /// <summary>
        /// Keeps both the client entity type names and the raw QName list; SetCategory uses the
        /// QName list when merging entity types.
        /// </summary>
        private TagCategoryInterop CreateCategory(category category)
        {
            var categoryId = ConvertToStringId(category.id);
            var entityTypes = EntityTypeConversionHelper.FromQNameApiType(category.entityTypes);
            return new TagCategoryImpl(categoryId, category.id, category.name, category.description,
                category.cardinality, entityTypes, category.entityTypes, _client);
        }

        #region Id Conversion

        /// <summary>
        /// Converts a client string id to a reference, then to a QS id.
        /// </summary>
        internal string ConvertToQSId(string id)
        {
            return ConvertToQSId(InteropHelper.ConvertToMoRef(id));
        }

        /// <summary>
        /// Converts a QS id to its type and value, then to a client string id; the instance part is
        /// dropped.
        /// </summary>
        internal string ConvertToStringId(string qsId)
        {
            return InteropHelper.ConvertToStringId(ConvertToMoRef(qsId));
        }

        /// <summary>
        /// Copies type and value between the two reference classes so the shared converter can be
        /// used.
        /// </summary>
        internal string ConvertToStringId(InventoryService_55.ManagedObjectReference moRef)
        {
            return InteropHelper.ConvertToStringId(new vim25.ManagedObjectReference
            {
                Type = moRef.type,
                Value = moRef.Value
            });
        }

        /// <summary>
        /// Tags and categories take the inventory service id; everything else takes the server id.
        /// Example: type VirtualMachine, value vm-42 and server id G give
        /// urn:vmomi:VirtualMachine:vm-42:G.
        /// </summary>
        internal string ConvertToQSId(vim25.ManagedObjectReference moRef)
        {
            var instanceId = IsNativeQsType(moRef) ? Proxy.InventoryServiceInfo.instanceId : ServerGuid;
            return string.Format("{0}{4}{1}{4}{2}{4}{3}", QS_ID_PREFIX, moRef.Type, moRef.Value, instanceId, QS_ID_SEPARATOR);
        }

        /// <summary>
        /// Inverse of ConvertToQSId, reading tokens 2 and 3. It assumes no part contains a colon;
        /// otherwise the positions shift.
        /// </summary>
        internal vim25.ManagedObjectReference ConvertToMoRef(string qsId)
        {
            var idParts = TokenizeQSId(qsId);
            return new vim25.ManagedObjectReference
            {
                Type = idParts[2],
                Value = idParts[3]
            };
        }

        /// <summary>
        /// Same result as ConvertToMoRef, but in the proxy's reference class, whose type property
        /// is lower-case.
        /// </summary>
        internal InventoryService_55.ManagedObjectReference ConvertToQsMoRef(string qsId)
        {
            var moRef = ConvertToMoRef(qsId);
            return new InventoryService_55.ManagedObjectReference
            {
                type = moRef.Type,
                Value = moRef.Value
            };
        }

        private bool IsNativeQsType(vim25.ManagedObjectReference moRef)
        {
            return moRef.Type == "InventoryServiceCategory" ||
                   moRef.Type == "InventoryServiceTag";
        }

        /// <summary>
        /// Port group entries are identified by their port group key, and other entities by the
        /// client id of their QS id. An entity with no id gives an empty string.
        /// </summary>
        private string ConvertToStringId(entity entity)
        {
            string id;
            var portGroupNode = entity.additionalInfo != null ? Array.Find((XmlNode[])entity.additionalInfo, xmlNode => xmlNode.Name == "portgroup") : null;
            if (portGroupNode != null)
            {
                id = XQuerySerilizationHelper.Deserialize<portgroup>(portGroupNode).key;
            }
            else
            {
                id = !CommonUtil.IsEmpty(entity.id) ? ConvertToStringId(entity.id) : "";
            }

            return id;
        }

        #endregion

        /// <summary>
        /// Every value other than Single maps to MULTIPLE.
        /// </summary>
        private static InventoryService_55.InventoryServiceCategoryInfoCardinality ConvertCardinalityToApiType(Cardinality cardinality)
        {
            return cardinality != Cardinality.Single
                       ? InventoryService_55.InventoryServiceCategoryInfoCardinality.MULTIPLE
                       : InventoryService_55.InventoryServiceCategoryInfoCardinality.SINGLE;
        }

        /// <summary>
        /// Compares token 4, the instance part, with the server id. A QS id with fewer than five
        /// parts throws IndexOutOfRangeException.
        /// </summary>
        internal bool IsObjectFromThisServer(string qsId)
        {
            return TokenizeQSId(qsId)[4] == ServerGuid;
        }

        /// <summary>
        /// Splits on every colon, so urn and vmomi occupy indexes 0 and 1.
        /// </summary>
        internal static string[] TokenizeQSId(string qsId)
        {
            return qsId.Split(QS_ID_SEPARATOR);
        }

        /// <summary>
        /// Collects every qs:id="..." value in the raw text and converts each one to a client id.
        /// The lazy .*? stops at the first closing quote, so adjacent attributes are not merged.
        /// </summary>
        private List<string> ParseQsIdList(string response)
        {
            var regEx = new Regex("qs:id=\"(?<id>.*?)\"");
            var list = new List<string>();
            foreach (Match m in regEx.Matches(response))
            {
                if (m.Success && m.Groups["id"] != null && m.Groups["id"].Success)
                {
                    list.Add(ConvertToStringId(m.Groups["id"].Value));
                }
            }
            return list;
        }

        /// <summary>
        /// Wraps each value in single quotes and doubles any embedded quote, which is XQuery's
        /// escape inside a string; null becomes ''. Example: [a, b'c] gives 'a', 'b''c'.
        /// </summary>
        private string ToXQueryStringList(IEnumerable<string> values)
        {
            var wrapped = new List<String>();
            foreach(var value in values)
            {
                wrapped.Add(string.Format("'{0}'", (value ?? String.Empty).Replace("'", "''")));
            }
            return String.Join(", ", wrapped.ToArray());
        }

        /// <summary>
        /// Builds a comma list of quoted QS ids. Tags and categories use their stored QsId, and
        /// other objects convert their Id. Returns null for an empty list, which String.Format
        /// renders as empty, so the query sees ().
        /// </summary>
        private string GetIdListForXQuery<T>(IList<T> itemList) where T : VIObject
        {
            if (CommonUtil.IsEmpty(itemList))
            {
                return null;
            }
            Converter<T, String> converter;
            if (typeof(TagInterop).IsAssignableFrom(typeof(T)))
            {
                converter = input => String.Format("'{0}'", ((TagImpl)(TagInterop)input).QsId);
            }
            else if (typeof(TagCategoryInterop).IsAssignableFrom(typeof(T)))
            {
                converter = input => String.Format("'{0}'", ((TagCategoryImpl)(TagCategoryInterop)input).QsId);
            }
            else
            {
                // Other VIObject types go through ConvertToQSId and so get the server id as their
                // last part.
                converter = input => String.Format("'{0}'", ConvertToQSId(input.Id));
            }
            var ids = new List<T>(itemList).ConvertAll(converter);
            return String.Join(", ", ids.ToArray());
        }

        /// <summary>
        /// Builds the uid from the connection id, the host's client id, the vSwitch key and the
        /// port group key.
        /// </summary>
        private string GeneratePortGroupUid(portgroup portgroup)
        {
            return VirtualPortGroupImpl.GenerateUid(_client.ConnectionId, ConvertToStringId(portgroup.hostId), portgroup.vSwitchKey, portgroup.key);
        }

        /// <summary>
        /// Deserializes the portgroup elements and turns each one into a uid; the result holds one
        /// entry per element returned.
        /// </summary>
        private List<string> ParsePortGroupUidList(string xQueryResult)
        {
            var xmlList = XQuerySerilizationHelper.Deserialize(xQueryResult);
            var result = new List<string>();
            foreach (portgroup pg in xmlList)
            {
                result.Add(GeneratePortGroupUid(pg));
            }
            return result;
        }

        /// <summary>
        /// Finds the Network that the host links to and whose name equals the port group's name,
        /// and returns its client id. When several match, the first id is used; when none match,
        /// InvalidArgument is thrown naming the port group.
        /// </summary>
        private string GetNetworkIdByPortGroup(VirtualPortGroupInterop portGroup)
        {
            var xQueryTemplate = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

declare function local:GetNetworkByPortGroup($portgroup, $host) {{
   let $networkIds := $host/network/@xlink:href
   let $network := //Network[@qs:id = $networkIds and name = $portgroup/spec/name]
   return $network
}};

let $portgroupKey := '{0}'
let $host := //HostSystem[@qs:id = '{1}']
let $portgroup := $host/config/network/portgroup[key = $portgroupKey]
let $network := local:GetNetworkByPortGroup($portgroup, $host)
return $network/@qs:id
";
            // {0} is the port group key and {1} the QS id of the host, taken from the port group's
            // virtual switch.
            var xQuery = String.Format(xQueryTemplate, portGroup.Key,  ConvertToQSId(((VirtualSwitchInterop)portGroup.VirtualSwitch).VMHostId));
            var xmlResult = Proxy.ExecuteXQuery(xQuery);

            var resultIdList = ParseQsIdList(xmlResult);
            string id;
            if (resultIdList != null && resultIdList.Count > 0)
            {
                id = resultIdList[0];
            }
            else
            {
                throw ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_GetNetworkIdByPortGroup_UnableToFindNetwork",
                    "portgroup", portGroup.Name);
            }

            return id;
        }

        #endregion

        #endregion
    }
}
