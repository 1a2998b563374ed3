/*
 * Reads and changes tags, tag categories and tag assignments through CIS tagging endpoints. Reads
 * build a QuerySpec (resource model, property list, optional AND-combined IN predicates) and run
 * it through Api.DataService. Each returned ResourceItem is then turned into a TagCisImpl,
 * TagCategoryCisImpl or TagAssignmentCisImpl by reading its property values at fixed indexes. A
 * tag can only be built once its category object is at hand, so tag reads fetch categories first.
 * Virtual disks use the vStorage object manager, which names tags by category and tag name, and
 * standard port groups are translated to their host's Network reference before being sent or
 * matched. Writes go to Api.TagCategory, Api.Tag and Api.TagAssociation, then re-read the object,
 * and most failures are rethrown as CisException with a method-specific error id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Cis.Core.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Cis.ApiFacade;
using EvteTo.VimAutomation.ViCore.Impl.V1.Tagging.Cis;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Storage.VDisk;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.Vim;
using evteto.cis.tagging;
using evteto.cis.data.svc;
using static evteto.cis.data.svc.ResourceModelTypes;
using EvteTo.VimAutomation.ViCore.Types.V1.Storage.VDisk;
using evteto.vapi.data;
using evteto.vapi.std;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis
{
   /// <summary>
   /// Implementation of the ITaggingServiceCis interfaces service layer
   /// </summary>
    internal partial class TaggingServiceCisImpl : TaggingService
    {
      /// <summary>
      /// The cmdlet's Any type wildcard
      /// </summary>
      internal static readonly string AllTypes = "All";

        /// <summary>
        /// Api Type to cmdlet type map Dictionary
        /// </summary>
        private static readonly Dictionary<string, string> ApiTypeToCmdletType = new Dictionary<string, string>
        {
           { "ClusterComputeResource", "Cluster"},
           { "Datacenter", "Datacenter"},
           { "Datastore", "Datastore"},
           {"DistributedVirtualPortgroup", "DistributedPortGroup"},
           {"DistributedVirtualSwitch", "DistributedSwitch"},
           {"Folder", "Folder"},
           {"HostSystem", "VMHost"},
           {"Network", "VirtualPortGroup"},
           {"ResourcePool", "ResourcePool"},
           {"StoragePod", "DatastoreCluster"},
           {"VirtualApp", "VApp"},
           {"VirtualMachine", "VirtualMachine"},
           {"EvtetoDistributedVirtualSwitch", "DistributedSwitch"}
        };

        /// <summary>
        /// Cmdlet type to Api type map dictionary
        /// </summary>
        private static readonly Dictionary<string, string> CmdletTypeToApiType = new Dictionary<string, string>
        {
           {"cluster", "ClusterComputeResource"},
           {"datacenter", "Datacenter"},
           {"datastore", "Datastore"},
           {"datastorecluster", "StoragePod"},
           {"distributedportgroup", "DistributedVirtualPortgroup"},
           {"distributedswitch", "EvtetoDistributedVirtualSwitch,DistributedVirtualSwitch"},
           {"folder", "Folder"},
           {"resourcepool", "ResourcePool"},
           {"vapp", "VirtualApp"},
           {"virtualportgroup", "Network"},
           {"virtualmachine", "VirtualMachine"},
           {"vm", "VirtualMachine"},
           {"vmhost", "HostSystem"}
        };

        /// <summary>
        /// Chunk size for id lists: GetTagById and GetCategoryById pass it to
        /// CommonUtil.PartitionStream, so each query's IN predicate carries at most one chunk of
        /// ids, for example 300 ids going out as 128, 128 and 44.
        /// </summary>
        private const int MaxDataServiceFiltersCount = 128;

        /// <summary>
        /// Handed to every tag, category and assignment object this class creates; it also supplies
        /// the connection id, managed-object and network lookups, and the vSphere view client used
        /// for vDisks and port groups.
        /// </summary>
        internal VimClient VimClient { get; private set; }
        /// <summary>
        /// Each CIS endpoint is reached through its Value property: DataService for every read, and
        /// TagCategory, Tag and TagAssociation for create, update, delete, attach and detach.
        /// </summary>
        internal ICisApi Api { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vimClient"></param>
        /// <param name="cisApi"></param>
        internal TaggingServiceCisImpl(VimClient vimClient, ICisApi cisApi)
        {
            // Both are set only here, since the setters are private, and every method below
            // depends on them.
            VimClient = vimClient;
            Api = cisApi;
        }

        /// <summary>
        /// Gets Tag
        /// </summary>
        /// <param name="name"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public IEnumerable<TagInterop> GetTag(string[] name, TagCategoryInterop[] category)
        {
            // The matcher is built from every given name, wildcards included, because the
            // server-side name filter only covers literal names; it is applied to the query
            // results further down.
            var nameFilter = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(name);
            // GetTag is an iterator, so none of this body, not even the query, runs until the
            // caller starts enumerating.
            IEnumerable<TagInterop> result = null;
            try
            {
             // Narrows the query on the server by category id and, when no name has a wildcard, by
             // exact names.
             var queryTag = CreateQueryForTags(name, category);
                var resultSetTag = Api.DataService.Value.Query(queryTag);
                // RemoveAll works on the item list held by the result set, so the later steps see
                // only the kept tags; for example, with "web*" the server returns every tag and
                // only names matching the pattern stay.
                resultSetTag.GetItems().RemoveAll(item => !EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameFilter, GetString(item, TagCisImpl.NamePropertyIndex)));
                // With no category given, the categories of the remaining tags are fetched by id,
                // because CreateTags must find a category object for each tag.
                if (CommonUtil.IsEmpty(category))
                {
                    // Category ids repeat when several tags share a category, so Distinct keeps
                    // the id query short.
                    var categoryIds = resultSetTag.GetItems().Select(input => GetString(input, TagCisImpl.CategoryIdPropertyIndex)).Distinct().ToArray();
                    // When no tag survived the filter, no category query is sent and CreateTags
                    // receives the empty array, which yields nothing.
                    if (CommonUtil.HasValue(categoryIds))
                    {
                        category = GetCategoryById(categoryIds).ToArray();
                    }
                }
                // CreateTags is deferred as well, so the tag objects are built in the loop below,
                // after the try block has been left.
                result = CreateTags(resultSetTag, category);
            }
            catch (Exception e)
            {
                // Every failure of the query or of the category lookup is rethrown with this
                // method's error id.
                throw ToCisException(e, "EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.GetTag.Error");
            }

            if (result != null)
            {
                foreach (var item in result)
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Gets string value from item at specified index
        /// </summary>
        /// <param name="item"></param>
        /// <param name="propertyIndex"></param>
        /// <returns></returns>
        private static string GetString(ResourceItem item, int propertyIndex)
        {
            // Property values are positional: the index must match the position of that property
            // in the Properties list set on the query, and the cast throws InvalidCastException if
            // the value at that index is not a StringValue.
            return ((StringValue)item.GetPropertyValues()[propertyIndex]).Value;
        }

        /// <summary>
        /// Gets id value from item at specified index
        /// </summary>
        /// <param name="item"></param>
        /// <param name="idPropertyIndex"></param>
        /// <returns></returns>
        private static string GetId(ResourceItem item, int idPropertyIndex)
        {
            // Joins the struct's type and id fields with a hyphen, so a struct with type
            // "VirtualMachine" and id "vm-42" gives "VirtualMachine-vm-42", the form that the
            // entity matching below compares with RDN values.
            return GetString(item, idPropertyIndex, "type") + "-" + GetString(item, idPropertyIndex, "id");
        }

        /// <summary>
        /// Gets string value from item and struct values at specified indexes
        /// </summary>
        /// <param name="item"></param>
        /// <param name="structPropertyIndex"></param>
        /// <param name="structFieldName"></param>
        /// <returns></returns>
        private static string GetString(ResourceItem item, int structPropertyIndex, string structFieldName)
        {
            // Reads one named field of a struct-valued property, such as the object id struct of a
            // tag association, and throws InvalidCastException if the property is not a struct or
            // the field is not a string.
            return ((StringValue)((StructValue)item.GetPropertyValues()[structPropertyIndex]).GetFieldValue(structFieldName)).Value;
        }

        /// <summary>
        /// Creates CisException based on exception and errorId
        /// </summary>
        /// <param name="apiException"></param>
        /// <param name="errorId"></param>
        /// <returns></returns>
        private CisException ToCisException(Exception apiException, string errorId)
        {
            // The message defaults to the exception's own message.
            var error = apiException.Message;
            // For an AggregateException, the message of its innermost base exception is used,
            // since the wrapper's message says little; the full original exception is kept as the
            // inner exception.
            var aggregateException = apiException as AggregateException;
            if (aggregateException != null)
            {
                error = aggregateException.GetBaseException().Message;
            }
            return new CisException(errorId, VimException.ErrorCategory.NotSpecified, error, VimException.VimExceptionSeverity.Error, null, apiException, null, null);
        }

        /// <summary>
        /// Creates query for tags based on name and category
        /// </summary>
        /// <param name="name"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        private QuerySpec CreateQueryForTags(string[] name, TagCategoryInterop[] category)
        {
            // Starts from the full tag query; the category predicate goes in first and the name
            // predicate second, and AppendFilter combines them with AND.
            var querySpec = CreateQueryForAllTags();
            AddCategoryFilter(querySpec, category);
            AddNameFilter(querySpec, name);

            return querySpec;
        }

        /// <summary>
        /// Adds the filter on names, if any specified. Filtering is not done for wildcard input
        /// </summary>
        /// <param name="query"></param>
        /// <param name="name"></param>
        private void AddNameFilter(QuerySpec query, string[] name)
        {
            // A null or empty name array adds nothing, and a single name containing a wildcard
            // also adds nothing, so the server returns all tags and GetTag filters them by pattern
            // afterwards.
            if (name.HasValue() && !name.Any(WildcardPattern.ContainsWildcardCharacters))
            {
                var predicate = new PropertyPredicate();
                predicate.SetProperty(TagCisImpl.NameProperty);
                predicate.SetOperator(PropertyPredicate.ComparisonOperator.IN);
                // The literal names go into one IN predicate, so a tag matches when its name
                // equals any of them.
                predicate.SetComparableList(new List<IDataValue>(name.Select(s => new StringValue(s))));
                AppendFilter(query, predicate);
            }
        }

        /// <summary>
        /// Adds the filter on categories, if any specified
        /// </summary>
        /// <param name="query"></param>
        /// <param name="category"></param>
        private void AddCategoryFilter(QuerySpec query, TagCategoryInterop[] category)
        {
            // Categories are matched by their Id only; a null or empty array leaves the query
            // unfiltered by category.
            if (category.HasValue())
            {
                var predicate = new PropertyPredicate();
                predicate.SetProperty(TagCisImpl.CategoryIdProperty);
                predicate.SetOperator(PropertyPredicate.ComparisonOperator.IN);
                predicate.SetComparableList(new List<IDataValue>(category.Select(cat => new StringValue(cat.Id))));
                AppendFilter(query, predicate);
            }
        }

        /// <summary>
        /// Appends the predicate to the query filter with AND operator.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="predicate"></param>
        private static void AppendFilter(QuerySpec query, PropertyPredicate predicate)
        {
            // Reuses the query's existing filter and criteria so that successive calls accumulate:
            // a category call followed by a name call gives "categoryId IN (...) AND name IN
            // (...)". The operator is set back to AND on each call.
            var filter = query.GetFilter() ?? new Filter();
            var criterias = filter.GetCriteria() ?? new List<PropertyPredicate>();
            criterias.Add(predicate);
            filter.SetCriteria(criterias);
            filter.SetOperator(Filter.LogicalOperator.AND);
            query.SetFilter(filter);
        }

        /// <summary>
        /// Creates query to get all tags properties
        /// </summary>
        /// <returns></returns>
        private QuerySpec CreateQueryForAllTags()
        {
            var querySpec = new QuerySpec();
            // The order of TagCisImpl.Properties fixes the order of values in each returned item,
            // which is what the TagCisImpl property index constants read.
            querySpec.SetProperties(TagCisImpl.Properties);
            // The resource model name selects which kind of object the data service returns.
            querySpec.SetResourceModels(new List<string> { "com.evteto.cis.tagging.TagModel" });
            return querySpec;
        }

        /// <summary>
        /// Creates query for all category properties
        /// </summary>
        /// <returns></returns>
        private QuerySpec CreateQueryForAllCategories()
        {
            var querySpec = new QuerySpec();
            // Selects category objects; the property order of TagCategoryCisImpl.Properties gives
            // the positions read by CreateCategory.
            querySpec.SetResourceModels(new List<string> { "com.evteto.cis.tagging.CategoryModel" });
            querySpec.SetProperties(TagCategoryCisImpl.Properties);
            return querySpec;
        }

        /// <summary>
        /// Creates query for category by name if name is proper input
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private QuerySpec CreateQueryForCategory(string[] name)
        {
            // Starts from the unfiltered category query.
            var querySpec = CreateQueryForAllCategories();
            // Names with a wildcard leave the query unfiltered, and GetCategory then narrows the
            // returned categories by pattern.
            if (name.HasValue() && !name.Any(WildcardPattern.ContainsWildcardCharacters))
            {
                AddNameFilter(querySpec, name);
            }
            return querySpec;
        }

        /// <summary>
        /// Creates query for category by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private QuerySpec CreateQueryForCategoryById(string[] id)
        {
            // The result is the full category query narrowed to the given ids.
            var querySpec = CreateQueryForAllCategories();
            AddIdFilter(querySpec, id);
            return querySpec;
        }

        /// <summary>
        /// Adds id filter to query spec
        /// </summary>
        private void AddIdFilter(QuerySpec query, string[] id)
        {
            // With a null or empty id array the query keeps no filter at all and returns every
            // object of its model.
            if (id.HasValue())
            {
                var predicate = new PropertyPredicate();
                // Ids are compared against the model key of each object, through an IN predicate
                // over the given id strings.
                predicate.SetProperty("@modelKey");
                predicate.SetOperator(PropertyPredicate.ComparisonOperator.IN);
                predicate.SetComparableList(new List<IDataValue>(id.Select(s => new StringValue(s))));

                // Unlike AppendFilter, this installs a new filter and replaces any filter already
                // on the query; with one criterion, the OR operator has nothing else to combine.
                var filter = new Filter();
                filter.SetCriteria(new List<PropertyPredicate>() { predicate });
                filter.SetOperator(Filter.LogicalOperator.OR);
                query.SetFilter(filter);
            }
        }

        /// <summary>
        /// Gets TagInterop based on TagModel
        /// </summary>
        /// <param name="tagModels"></param>
        /// <param name="categories"></param>
        /// <returns></returns>
        private IEnumerable<TagInterop> CreateTags(ResultSet tagModels, TagCategoryInterop[] categories)
        {
            // Deferred: one tag is built per result item as the caller enumerates.
            foreach (var tagModel in tagModels.GetItems())
            {
                var categoryId = GetString(tagModel, TagCisImpl.CategoryIdPropertyIndex);
                // The category is chosen by id from the given array with First, which throws
                // InvalidOperationException when no element has that id, so the array must hold
                // the category of every tag in the result set.
                var tag = new TagCisImpl(VimClient,
                     GetString(tagModel, TagCisImpl.IdPropertyIndex),
                     GetString(tagModel, TagCisImpl.NamePropertyIndex),
                     GetString(tagModel, TagCisImpl.DescriptionPropertyIndex),
                     categories.First(category => category.Id == categoryId));
                yield return tag;
            }
        }

        /// <summary>
        /// Gets TagCategory based on categoryModel
        /// </summary>
        /// <param name="categoryModel"></param>
        /// <returns></returns>
        private TagCategoryInterop CreateCategory(ResourceItem categoryModel)
        {
            // Reads id, name and description as strings, then parses cardinality and converts the
            // associable API types to cmdlet type names.
            return new TagCategoryCisImpl(VimClient,
                                         GetString(categoryModel, TagCategoryCisImpl.IdPropertyIndex),
                                         GetString(categoryModel, TagCategoryCisImpl.NamePropertyIndex),
                                         GetString(categoryModel, TagCategoryCisImpl.DescriptionPropertyIndex),
                                         GetCardinality(categoryModel),
                                         GetAssociableTypes(categoryModel));
        }

        /// <summary>
        /// Gets Cardinality stored at the TagCategoryCisImpl.CardinalityPropertyIndex
        /// </summary>
        /// <param name="categoryModel"></param>
        /// <returns></returns>
        private static Cardinality GetCardinality(ResourceItem categoryModel)
        {
            // The parse ignores case, so the server value matches the enum name whatever its
            // casing; a value that names no Cardinality member makes Enum.Parse throw
            // ArgumentException.
            return (Cardinality)Enum.Parse(typeof(Cardinality), ((StringValue)categoryModel.GetPropertyValues()[TagCategoryCisImpl.CardinalityPropertyIndex]).Value, true);
        }

        /// <summary>
        /// Gets the entity types stored at the TagCategoryCisImpl.AssociableTypesPropertyIndex, as
        /// cmdlet types; an empty list means the category applies to every type
        /// </summary>
        /// <param name="categoryModel"></param>
        /// <returns></returns>
        private static string[] GetAssociableTypes(ResourceItem categoryModel)
        {
            // The as-cast gives null when the property is not a list, for example when no value is
            // stored; list elements that are not StringValue are dropped by OfType.
            var associableTypes = categoryModel.GetPropertyValues()[TagCategoryCisImpl.AssociableTypesPropertyIndex] as ListValue;
            if (associableTypes == null)
            {
                return new string[0];
            }
            // Two API types can map to one cmdlet type, so the result is made distinct.
            return associableTypes.OfType<StringValue>().Select(type => ConvertToCmdletType(type.Value)).Distinct().ToArray();
        }

        /// <summary>
        /// Converts value received api as input to the value of cmdlet
        /// </summary>
        /// <param name="apiType"></param>
        /// <returns></returns>
        internal static string ConvertToCmdletType(string apiType)
        {
            // Unknown or null types are returned unchanged. The lookup uses the dictionary's
            // default comparer and so is case-sensitive: "HostSystem" becomes "VMHost", while
            // "hostsystem" stays as it is.
            var result = apiType;
            if (apiType != null && ApiTypeToCmdletType.ContainsKey(apiType))
            {
                result = ApiTypeToCmdletType[apiType];
            }
            return result;
        }

        /// <summary>
        /// Converts value received cmdlet as input to the value of APIs
        /// </summary>
        /// <param name="cmdletType"></param>
        /// <returns></returns>
        private static string[] ConvertToApiType(string cmdletType)
        {
            // The lookup key is lower-cased, so "VMHost", "vmhost" and "VMHOST" all give
            // "HostSystem"; an unknown name passes through in its original casing.
            var result = cmdletType;
            if (cmdletType != null && CmdletTypeToApiType.ContainsKey(cmdletType.ToLower()))
            {
                result = CmdletTypeToApiType[cmdletType.ToLower()];
            }
            // Splitting on commas lets one cmdlet type stand for several API types:
            // "DistributedSwitch" gives both "EvtetoDistributedVirtualSwitch" and
            // "DistributedVirtualSwitch". A null input gives an empty array.
            return result == null ? new string[0] : result.Split(',');
        }

        /// <summary>
        /// get api types from cmdlet type
        /// </summary>
        /// <param name="entityType"></param>
        /// <returns></returns>
        private static IEnumerable<string> GetApiTypes(string[] entityType)
        {
            // The empty array is returned for a null or empty input, and also when any element
            // equals "All" (a case-sensitive Contains check); NewCategory sends that empty set.
            var types = new string[0];
            if (entityType.HasValue() && !entityType.Contains(AllTypes))
            {
                // Each cmdlet type becomes an array of API types; the arrays are concatenated and
                // duplicates are removed. For example, {"VM", "vmhost", "VirtualMachine"} gives
                // ["VirtualMachine"], ["HostSystem"], ["VirtualMachine"], and then
                // ["VirtualMachine", "HostSystem"]. Aggregate would throw on an empty sequence,
                // but the HasValue guard rules that case out.
                types = entityType.Select(ConvertToApiType)
                    .Aggregate((strings1, strings2) => strings1.Concat(strings2).ToArray()).Distinct().ToArray();
            }

            return types;
        }

        /// <summary>
        /// Gets list of TagInterop given their ids.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IEnumerable<TagInterop> GetTagById(params string[] id)
        {
            // Results of each chunk are concatenated lazily onto this list; because CreateTags is
            // deferred, the tag objects are built only when the caller enumerates, after this
            // method has returned.
            IEnumerable<TagInterop> result = new List<TagInterop>();
            try
            {
                foreach(var idsChunk in CommonUtil.PartitionStream(id, MaxDataServiceFiltersCount))
                {
                    // Each chunk gets its own query with an IN filter on the model key, so one
                    // request never carries more than MaxDataServiceFiltersCount ids.
                    var queryTag = CreateQueryForTagsById(idsChunk.ToArray());
                    var resultSetTag = Api.DataService.Value.Query(queryTag);

                    // An empty chunk result is skipped. Otherwise GetCategoryById would be called
                    // with no ids, and AddIdFilter would then leave the category query unfiltered
                    // and fetch every category.
                    if (CommonUtil.HasValue(resultSetTag.GetItems()))
                    {
                        // Only the categories used by this chunk's tags are fetched, which covers
                        // every lookup CreateTags makes for this result set.
                        var categoryIds = resultSetTag.GetItems().Select(tagItem => GetString(tagItem, TagCisImpl.CategoryIdPropertyIndex)).Distinct().ToArray();
                        // ToArray runs the category queries now, inside the try, so their failures
                        // get this method's error id.
                        var categories = GetCategoryById(categoryIds).ToArray();
                        result = result.Concat(CreateTags(resultSetTag, categories));
                    }
                }
            }
            catch (Exception e)
            {
                // Errors from the tag or category queries are wrapped with the GetTagById error
                // id.
                throw ToCisException(e, "EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.GetTagById.Error");
            }
            return result;
        }

        /// <summary>
        /// Creates query for tags by id specified
        /// </summary>
        private QuerySpec CreateQueryForTagsById(string[] id)
        {
            var querySpec = CreateQueryForAllTags();
            AddIdFilter(querySpec, id);
            return querySpec;
        }

        /// <summary>
        /// Gets list of TagCategoryInterop
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IEnumerable<TagCategoryInterop> GetCategory(string[] name = null)
        {
            List<TagCategoryInterop> result;
            try
            {
                // Literal names are filtered on the server; wildcard names, and a null name array,
                // fetch all categories.
                var query = CreateQueryForCategory(name);
                var resultSet = Api.DataService.Value.Query(query);
                // ConvertAll builds every category inside the try, so parse or cast failures while
                // reading items are wrapped as CisException.
                result = resultSet.GetItems().ConvertAll(CreateCategory);
            }
            catch (Exception e)
            {
                throw ToCisException(e, "EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.GetCategory.Error");
            }

            // Name patterns are applied on the client; a null name array becomes "*", which keeps
            // every category.
            return EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(result, "Name",  (name ?? new[] { "*" }), true);
        }

        /// <summary>
        ///  Gets list of TagCategoryInterop given its ids
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IEnumerable<TagCategoryInterop> GetCategoryById(params string[] id)
        {
            // Categories from all chunks end up in one list, in chunk order.
            var result = new List<TagCategoryInterop>();
            try
            {
                foreach (var idsChunk in CommonUtil.PartitionStream(id, MaxDataServiceFiltersCount))
                {
                    // Each chunk is a separate model-key query of at most
                    // MaxDataServiceFiltersCount ids.
                    var resultSet = QueryCategoriesById(idsChunk.ToArray());
                    result.AddRange(resultSet.GetItems().ConvertAll(CreateCategory));
                }
            }
            catch (Exception e)
            {
                throw ToCisException(e, "EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.GetCategoryById.Error");
            }

            return result;
        }

        /// <summary>
        /// Runs the id-restricted category query; with no ids, AddIdFilter sets no filter and every
        /// category comes back.
        /// </summary>
        private ResultSet QueryCategoriesById(string[] id)
        {
            var queryCategory = CreateQueryForCategoryById(id);
            return Api.DataService.Value.Query(queryCategory);
        }

        /// <summary>
        /// Gets TagAssignments for specified entities
        /// </summary>
        private IEnumerable<TagAssignmentInterop> GetVDiskTagAssignments(VIObjectCoreInterop[] entities)
        {
            // Only VDisk instances are handled here; the other entities go through the CIS query
            // in GetTagAssignment.
            var vDisks = entities.Where(e => e is Types.V1.Storage.VDisk.VDisk).ToArray();
            var tagAssignmentsToCreate = new List<TagAssignmentCisImpl>();
             // One array of tag entries per vDisk, keyed by the entity object, so results can be
             // paired back with their disk.
             var assignmentsPerEntities = new Dictionary<VIObjectCoreInterop, VslmTagEntry[]>();

            //Get the TagAssignments
            foreach (var vDisk in vDisks)
            {
                try
                {
                    // The vStorage object manager view is fetched for each disk, and the disk is
                    // addressed by the id in its backing VStorageObject config.
                    var vso = (VcenterVStorageObjectManager)VimClient.ConnectivityService.ViNetClient.GetView(VimClient.ConnectivityService.ViNetClient.ServiceContent.VStorageObjectManager, null);
                    var vsoView = (VStorageObject) ((Types.V1.Storage.VDisk.VDisk) vDisk).ExtensionData;
                    // The returned entries name the tag and its parent category by name, not by
                    // id, so they must be resolved against tags read from the CIS data service.
                    var assignments = vso.ListTagsAttachedToVStorageObject(vsoView.Config.Id);
                    assignmentsPerEntities.Add(vDisk, assignments);
                }
                catch (Exception e)
                {
                    // The failing disk's exception aborts the whole call with the GetTagAssignment
                    // error id.
                    throw ToCisException(e, "EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.GetTagAssignment.Error");
                }
            }

            // The sets collect distinct tag and category names across all disks, so one category
            // query and one tag query cover every entry.
            var tags = new HashSet<string>();
            var categories = new HashSet<string>();

            foreach (var entry in assignmentsPerEntities.Values)
            {
                foreach (var assignment in entry)
                {
                    tags.Add(assignment.TagName);
                    categories.Add(assignment.ParentCategoryName);
                }
            }

            IEnumerable<TagCategoryInterop> resultCategories;
            IEnumerable<TagInterop> resultTags;
            try
            {
                // Categories are read by name first, because GetTag needs category objects to
                // narrow tags and to build them.
                resultCategories = GetCategory(categories.ToArray());
                // GetTag is an iterator, so its query runs only when resultTags is enumerated,
                // starting with the emptiness check below; its own failures already arrive as
                // CisException.
                resultTags = GetTag(tags.ToArray(), resultCategories.ToArray());
            }
            catch (Exception e)
            {
                throw ToCisException(e, "EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.GetTagAssignment.Error");
            }

            // When no tag matches at all, the empty list is returned before the per-entry check,
            // so the not-found error below is raised only when at least one tag was found.
            if (CommonUtil.IsEmpty(resultTags))
            {
                return tagAssignmentsToCreate;
            }

            foreach (var entry in assignmentsPerEntities)
            {
                var entity = entry.Key;
                var tagEntries = entry.Value;

                foreach (var tagEntry in tagEntries)
                {
                    // A tag is matched by both its name and its category name, because tag names
                    // can repeat in different categories and the vDisk entries carry only names.
                    var tag = resultTags.FirstOrDefault(t => t.Name == tagEntry.TagName &&
                                                             t.Category.Name == tagEntry.ParentCategoryName);

                    if (tag != null)
                    {
                        tagAssignmentsToCreate.Add(new TagAssignmentCisImpl(VimClient, tag, entity));
                    }
                    else
                    {
                        // An entry with no matching tag aborts the whole call with ObjectNotFound
                        // instead of leaving that assignment out.
                        throw new CisException("EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.GetTagAssignment.Error",
                            VimException.ErrorCategory.ObjectNotFound, string.Format("Unable to fetch Tag '{0}' under the category {1}.", tagEntry.TagName, tagEntry.ParentCategoryName), VimException.VimExceptionSeverity.Error,
                            null, null, null, null);
                    }
                }
            }
            return tagAssignmentsToCreate;
        }

        /// <summary>
        /// Gets list of TagAssignmentInterop
        /// </summary>
        public IEnumerable<TagAssignmentInterop> GetTagAssignment(VIObjectCoreInterop[] entities, TagCategoryInterop[] tagCategoryFilter)
        {
            // ToList makes the vDisk lookups run now, before the server query for the other
            // entities.
            var vDiskTagAssigments = GetVDiskTagAssignments(entities).ToList();
            // Entities that are not vDisks keep their order and go to the CIS tag association
            // query.
            var remainingEntities = entities.Where(e => !(e is Types.V1.Storage.VDisk.VDisk)).ToArray();

            // When every requested entity is a vDisk, the server query is skipped and the vDisk
            // assignments, possibly none, are returned. Only when no entities were requested at
            // all does the code fall through and query with no entity filter.
            if (!CommonUtil.HasValue(remainingEntities) && (CommonUtil.HasValue(vDiskTagAssigments) || CommonUtil.HasValue(entities)))
            {
                return vDiskTagAssigments;
            }

            try
            {
                // Builds the association query from the remaining entities and the category
                // filter; see CreateQueryForTagAssignment for how the two combine.
                var queryTagAssignment = CreateQueryForTagAssignment(remainingEntities, tagCategoryFilter);
                var result = Api.DataService.Value.Query(queryTagAssignment);
                // Tags are looked up by the ids in the associations, and entities are resolved
                // before any assignment is built, since CreateTagAssignments indexes into both
                // dictionaries.
                var tags = RetrieveTags(result);
                var collectedEntities = RetrieveEntities(result, remainingEntities);
                var createdTagAssignments = CreateTagAssignments(result, tags, collectedEntities);
                // ToList builds the assignments inside the try; the vDisk assignments are appended
                // after the server ones.
                var mergedResult = createdTagAssignments.ToList().Concat(vDiskTagAssigments);

                // Both the vDisk assignments and the server query results are narrowed again here,
                // so entities or categories the server returned but the caller did not ask for are
                // dropped; an empty entities or tagCategoryFilter array means no narrowing on that
                // side. Categories are compared by Uid: the tags' categories are objects of their own.
                return mergedResult.Where(assignment => (CommonUtil.IsEmpty(entities) || entities.Contains(assignment.Entity)) &&
                                                    (CommonUtil.IsEmpty(tagCategoryFilter) || tagCategoryFilter.Any(c => c.Uid == assignment.Tag.Category.Uid)));
            }
            catch (Exception e)
            {
                // Failures of the query, tag and entity lookups and assignment creation are
                // wrapped with the GetTagAssignment error id.
                throw ToCisException(e, "EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.GetTagAssignment.Error");
            }
        }

        /// <summary>
        /// Creates tagAssignment out of result set item by item
        /// </summary>
        /// <returns></returns>
        private IEnumerable<TagAssignmentInterop> CreateTagAssignments(ResultSet tagAssignmentsResult,
            Dictionary<string, TagInterop> tags, Dictionary<string, VIObjectCoreInterop> entities)
        {
            // Deferred: for each association item, the tag comes from the dictionary by tag id,
            // which throws KeyNotFoundException if absent, and the entity is the single dictionary
            // entry whose RDN value equals the item's "Type-id" object id, ignoring case. Single
            // throws unless exactly one entry matches.
            return tagAssignmentsResult.GetItems().Select(item => new TagAssignmentCisImpl(VimClient, tags[GetString(item, TagAssignmentCisImpl.TagIdPropertyIndex)],
                entities.Single(pair =>
                {
                    // The dictionary key is an entity uid, for example connection DN plus
                    // "VirtualMachine-vm-42" as its RDN.
                    var id = pair.Key;
                    var expectedObjectId = GetId(item, TagAssignmentCisImpl.ObjectIdPropertyIndex);

                    // A standard port group's uid does not carry a network id, so it is rebuilt as
                    // a Network RDN from its host's network reference, which is the id the
                    // association holds.
                    if (DistinguishedName.GetRdnKey(id) == "VirtualPortGroup")
                    {
                        id = DistinguishedName.AppendRdn(DistinguishedName.GetConnectionDn(id), "Network", GetNetworkRefByPortGroup((VirtualPortGroupInterop)entities[id]).ConvertToStringId());
                    }

                    return DistinguishedName.GetRdnValue(id).Equals(expectedObjectId, StringComparison.OrdinalIgnoreCase);
                }).Value));
        }

        /// <summary>
        /// Retrieves entities given their ids
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, VIObjectCoreInterop> RetrieveEntities(ResultSet tagAssignmentsResult, VIObjectCoreInterop[] collectedEntities)
        {
            // Starts from the caller's entities keyed by Uid; Distinct removes repeated entries so
            // that ToDictionary sees each object once.
            var uidToCollectedEntity = new Dictionary<string, VIObjectCoreInterop>();
            if (CommonUtil.HasValue(collectedEntities))
            {
                uidToCollectedEntity = collectedEntities.Distinct().ToDictionary(entity => entity.Uid);
            }

            // Only the object ids in the associations that none of the known entities cover are
            // turned into uids and fetched from the server.
            var entityUids = GetNotCollectedEntityUids(GetNotCollectedEntityIds(tagAssignmentsResult, uidToCollectedEntity));

            // Lookups run inside this error callback scope, and any exception from a single lookup
            // becomes null, so objects the server reports but that cannot be read are dropped
            // instead of failing the call.
            using (new ErrorCallbackScope(new CustomErrorCallback(error => true)))
            {
                foreach (var entity in entityUids.Select(objectUid =>
                {
                    try
                    {
                        // Network ids resolve to the port group built on that network, and Single
                        // throws, then yields null, unless exactly one exists; all other ids go to
                        // the managed object lookup by RDN value.
                        return DistinguishedName.GetRdnKey(objectUid) == "Network"
                            ? VimClient.VirtualNetworkService.GetVirtualPortgroupBaseByNetworkId(DistinguishedName.GetRdnValue(objectUid)).Single()
                            : VimClient.MoService.GetMoById(DistinguishedName.GetRdnValue(objectUid));
                    }
                    catch
                    {
                        return null;
                    }
                }).DowncastStream<VIObjectCore, VIObjectCoreInterop>())
                {
                    // Null results from failed lookups are skipped; each fetched entity is added
                    // under its own Uid.
                    if (entity != null)
                    {
                        uidToCollectedEntity.Add(entity.Uid, entity);
                    }
                }
            }
            return uidToCollectedEntity;
        }

        /// <summary>
        /// Gets entity uids given their ids
        /// </summary>
        private string[] GetNotCollectedEntityUids(IEnumerable<string> notCollectedEntityIds)
        {
            // The type part of the uid is parsed from the "Type-value" id, so
            // "VirtualMachine-vm-42" becomes the connection id plus a VirtualMachine RDN with that
            // same id.
            return notCollectedEntityIds.Select(entityId => DistinguishedName.AppendRdn(VimClient.ConnectionId, new ManagedObjectReference(entityId).Type, entityId)).ToArray();
        }

        /// <summary>
        /// Gets all entity ids which not exist in the collectedEntries
        /// </summary>
        private IEnumerable<string> GetNotCollectedEntityIds(ResultSet tagAssignmentsResult, Dictionary<string, VIObjectCoreInterop> collectedEntities)
        {
            // Distinct object ids from the association results, kept only if no collected entity
            // matches on both connection DN and RDN value.
            return tagAssignmentsResult.GetItems().
                Select(assignment => GetId(assignment, TagAssignmentCisImpl.ObjectIdPropertyIndex)).Distinct().
                Where(objectId => {
                var objectUid = DistinguishedName.AppendRdn(VimClient.ConnectionId, new ManagedObjectReference(objectId).Type, objectId);

                // Port group keys are translated to their Network id first, the same way
                // CreateTagAssignments does, so a port group the caller passed is not fetched
                // again.
                return !collectedEntities.Keys.Any(id => {
                    if (DistinguishedName.GetRdnKey(id) == "VirtualPortGroup")
                    {
                        id = DistinguishedName.AppendRdn(DistinguishedName.GetConnectionDn(id), "Network", GetNetworkRefByPortGroup((VirtualPortGroupInterop)collectedEntities[id]).ConvertToStringId());
                    }

                    return DistinguishedName.GetConnectionDn(objectUid) == DistinguishedName.GetConnectionDn(id) && DistinguishedName.GetRdnValue(objectUid) == DistinguishedName.GetRdnValue(id);
                });
            });
        }

        /// <summary>
        /// Retrieves tags for the TagAssigments result set
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, TagInterop> RetrieveTags(ResultSet tagAssignmentsResult)
        {
            // Distinct tag ids from the associations; GetTagById splits them into chunks and
            // fetches each tag's category.
            var tagIds = tagAssignmentsResult.GetItems().Select(item => GetString(item, TagAssignmentCisImpl.TagIdPropertyIndex)).Distinct().ToArray();
            // ToDictionary throws ArgumentException if two returned tags share an Id.
            return GetTagById(tagIds).ToDictionary(tag => tag.Id);
        }

        /// <summary>
        /// Creates query based on entity and catetory
        /// </summary>
        private QuerySpec CreateQueryForTagAssignment(VIObjectCoreInterop[] entity, TagCategoryInterop[] tagCategory)
        {
            // With neither entities nor categories the query has no filter and returns every tag
            // association.
            var querySpec = new QuerySpec();

            if (entity.HasValue() || tagCategory.HasValue())
            {
                var filter = new Filter();

                var predicates = new List<PropertyPredicate>();

                // The entity predicate filters on the association's object id with an IN list of
                // DynamicID values.
                if (entity.HasValue())
                {
                    var predicate = new PropertyPredicate();
                    predicate.SetProperty(TagAssignmentCisImpl.ObjectIdProperty);
                    predicate.SetOperator(PropertyPredicate.ComparisonOperator.IN);

                    predicate.SetComparableList(entity.Select(obj =>
                    {
                        // Port groups are sent as their host's Network reference, the form the
                        // tagging service associates them by; Distinct drops repeats after that
                        // translation.
                        var uid = obj is VirtualPortGroupInterop
                            ? DistinguishedName.AppendRdn(DistinguishedName.GetConnectionDn(obj.Uid), "Network", GetNetworkRefByPortGroup((VirtualPortGroupInterop)obj).ConvertToStringId())
                            : obj.Uid;

                        return uid;
                    }).Distinct().Select<string, IDataValue>(objectUid =>
                    {
                        // The RDN value in the "Type-value" form converts back to a managed object
                        // reference, whose type and value fill the DynamicID.
                        ManagedObjectReference objectId = InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(objectUid));
                        var objectId2 = new DynamicID();
                        objectId2.SetType(objectId.Type);
                        objectId2.SetId(objectId.Value);
                        return objectId2._GetDataValue();
                    }).ToList());

                    predicates.Add(predicate);
                }

                // The category predicate is used only when there is no entity predicate; with
                // entities given, category narrowing is left to the final Where in
                // GetTagAssignment.
                if (tagCategory.HasValue() && predicates.Count == 0)
                {
                    var predicate = new PropertyPredicate();
                    predicate.SetProperty(TagAssignmentCisImpl.TagIdProperty);
                    predicate.SetOperator(PropertyPredicate.ComparisonOperator.IN);
                    // Categories become the ids of their tags, read through GetTag with no name
                    // filter, because associations carry tag ids and not category ids.
                    predicate.SetComparableList(GetTag(null, tagCategory).Select(tag => tag.Id).Distinct().Select<string, IDataValue>(id => new StringValue(id)).ToList());
                    // When the categories have no tags, the predicate is dropped and every
                    // association is queried; GetTagAssignment's final Where then keeps none of
                    // them.
                    if (predicate.GetComparableList().Count > 0)
                    {
                        predicates.Add(predicate);
                    }
                }

                if (predicates.HasValue())
                {
                    filter.SetCriteria(predicates);
                    filter.SetOperator(Filter.LogicalOperator.AND);
                    querySpec.SetFilter(filter);
                }
            }

            // The order of TagAssignmentCisImpl.Properties fixes the indexes used for tag id and
            // object id.
            querySpec.SetProperties(TagAssignmentCisImpl.Properties);
            querySpec.SetResourceModels(new List<string> { "com.evteto.cis.tagging.TagAssociationModel" });
            return querySpec;
        }

        /// <summary>
        /// Creates TagCategory
        /// </summary>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="cardinality"></param>
        /// <param name="entityType"></param>
        /// <returns></returns>
        public TagCategoryInterop NewCategory(string name, string description, Cardinality cardinality = Cardinality.Single, string[] entityType = null)
        {
            TagCategoryInterop result;
            try
            {
                // A null description is sent as an empty string.
                var createSpec = new CategoryTypes.CreateSpec();
                createSpec.SetName(name);
                createSpec.SetDescription(description ?? "");
                // Every cardinality other than Single is sent as MULTIPLE.
                createSpec.SetCardinality(cardinality == Cardinality.Single ? CategoryModel.Cardinality.SINGLE : CategoryModel.Cardinality.MULTIPLE);
                // A null entityType, or one containing "All", gives an empty associable type set.
                createSpec.SetAssociableTypes(new HashSet<string>(GetApiTypes(entityType)));
                // The server returns the new category's id, which is then used to read back the
                // stored category with First.
                var categoryId = Api.TagCategory.Value.Create(createSpec);
                result = GetCategoryById(categoryId).First();
            }
            catch (Exception e)
            {
                throw ToCisException(e, "ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.NewCategory.Error");
            }

            return result;
        }

        /// <summary>
        /// Updates TagCategory
        /// </summary>
        /// <param name="category"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="cardinality"></param>
        /// <param name="addEntityType"></param>
        /// <returns></returns>
        public TagCategoryInterop SetCategory(TagCategoryInterop category, string name = null, string description = null, Cardinality? cardinality = null, string[] addEntityType = null)
        {
            if (category == null)
            {
                throw new ArgumentNullException("category");
            }
            // The update is refused unless at least one change is given; empty strings count as
            // not given.
            if (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(description) && cardinality == null && CommonUtil.IsEmpty(addEntityType))
            {
                throw new ArgumentException("At least on of Name, Description, Cardinality, or AddEntityType must be specified.");
            }
            TagCategoryInterop result;
            try
            {
                // Building the update spec may itself query the server, when entity types are
                // being added.
                var updateSpec = GetUpdateSpec(category, name, description, cardinality, addEntityType);
                Api.TagCategory.Value.Update(category.Id, updateSpec);
                // The category is read back after the update so the caller gets the stored values;
                // Single throws if the id does not give exactly one category.
                result = GetCategoryById(category.Id).Single();
            }
            catch (EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument)
            {
                // InvalidArgument is rethrown unchanged, so the caller sees its own type instead
                // of a CisException.
                throw;
            }
            catch (Exception e)
            {
                throw ToCisException(e, "ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.SetCategory.Error");
            }

            return result;
        }

        /// <summary>
        /// Gets the updated spec for the category
        /// </summary>
        internal CategoryTypes.UpdateSpec GetUpdateSpec(TagCategoryInterop category, string name, string description, Cardinality? cardinality, string[] addEntityType)
        {
            var updateSpec = new CategoryTypes.UpdateSpec();
            // Null or empty name and description are left out of the spec and so leave the stored
            // values as they are; they cannot be set to empty here.
            if (!string.IsNullOrEmpty(name))
            {
                updateSpec.SetName(name);
            }

            if (!string.IsNullOrEmpty(description))
            {
                updateSpec.SetDescription(description);
            }

            // A null cardinality leaves it unchanged; a value other than Single is sent as
            // MULTIPLE.
            if (cardinality != null)
            {
                updateSpec.SetCardinality(cardinality == Cardinality.Single ? CategoryModel.Cardinality.SINGLE : CategoryModel.Cardinality.MULTIPLE);
            }

            if (CommonUtil.HasValue(addEntityType))
            {
                var addEntityTypes = new string[0];
                // The current types are read from the server because the update replaces the whole
                // associable type set, so the added types must be merged with the existing ones.
                var fetchedCategory = GetCategoryById(category.Id).Single();
                // When either side contains "All", the array stays empty and an empty associable
                // type set is sent.
                if (!fetchedCategory.EntityType.Contains(AllTypes) && !addEntityType.Contains(AllTypes))
                {
                    // Existing cmdlet names and added names are converted back to API types and
                    // concatenated; for example, stored ["VMHost"] plus added ["VM"] gives
                    // ["HostSystem", "VirtualMachine"], and "DistributedSwitch" expands to two API
                    // types.
                    addEntityTypes = ((fetchedCategory.EntityType ?? new string[0]).Concat(addEntityType)).Select(ConvertToApiType)
                        .Aggregate((strings, strings1) => strings.Concat(strings1).ToArray()).ToArray();
                }

                // Distinct removes types both present and added again.
                updateSpec.SetAssociableTypes(new HashSet<string>(addEntityTypes.Distinct()));
            }

            return updateSpec;
        }

        /// <summary>
        /// Removes the tag category
        /// </summary>
        /// <param name="category"></param>
        public void RemoveTagCategory(TagCategoryInterop category)
        {
            if (category == null)
            {
                throw new ArgumentNullException("category");
            }
            try
            {
                // The category is deleted by id.
                Api.TagCategory.Value.Delete(category.Id);
            }
            catch (Exception e)
            {
                throw ToCisException(e, "ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.RemoveTagCategory.Error");
            }
        }

        /// <summary>
        /// Creates the tag
        /// </summary>
        /// <param name="category"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public TagInterop NewTag(TagCategoryInterop category, string name, string description)
        {
            TagInterop result;
            try
            {
                var createSpec = new TagTypes.CreateSpec();
                // The tag is created in the given category, identified by its id.
                createSpec.SetCategoryId(category.Id);
                createSpec.SetName(name);
                // A null description is sent as an empty string.
                createSpec.SetDescription(description ?? "");
                var tagId = Api.Tag.Value.Create(createSpec);
                // The created tag is read back by the returned id, which also loads its category.
                result = GetTagById(tagId).First();
            }
            catch (Exception e)
            {
                throw ToCisException(e, "ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.NewTag.Error");
            }
            return result;
        }

        /// <summary>
        /// Updates the tag
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public TagInterop SetTag(TagInterop tag, string name = null, string description = null)
        {
            if (tag == null)
            {
                throw new ArgumentNullException("tag");
            }
            // At least one of name and description must be non-empty; an empty value counts as not
            // given.
            if (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(description))
            {
                throw new ArgumentException("Either Name or Description must be specified.");
            }
            TagInterop result;
            try
            {
                var updateSpec = new TagTypes.UpdateSpec();
                // Only non-empty values are put into the spec, so an omitted field keeps its
                // stored value.
                if(name.HasValue())
                {
                    updateSpec.SetName(name);
                }
                if (description.HasValue())
                {
                    updateSpec.SetDescription(description);
                }
                Api.Tag.Value.Update(tag.Id, updateSpec);
                // The tag is read back so the caller gets the stored values; Single throws unless
                // the id gives exactly one tag.
                result = GetTagById(tag.Id).Single();
            }
            catch (Exception e)
            {
                throw ToCisException(e, "ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.SetTag.Error");
            }
            return result;
        }

        /// <summary>
        /// Removes the tag
        /// </summary>
        /// <param name="tag"></param>
        public void RemoveTag(TagInterop tag)
        {
            if (tag == null)
            {
                throw new ArgumentNullException("tag");
            }
            try
            {
                // The tag is deleted by id.
                Api.Tag.Value.Delete(tag.Id);
            }
            catch (Exception e)
            {
                throw ToCisException(e, "ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.RemoveTag.Error");
            }
        }

        /// <summary>
        /// Assigns tag to vDisk
        /// </summary>
        /// <param name="vDisk"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        private TagAssignmentInterop NewVDiskTagAssignment(Types.V1.Storage.VDisk.VDisk vDisk, TagInterop tag)
        {
            // The vStorage object manager attaches tags by category name and tag name, using the
            // disk id from its VStorageObject config.
            var vso = (VcenterVStorageObjectManager)VimClient.ConnectivityService.ViNetClient.GetView(VimClient.ConnectivityService.ViNetClient.ServiceContent.VStorageObjectManager, null);
            var vsoView = (VStorageObject) vDisk.ExtensionData;
            vso.AttachTagToVStorageObject(vsoView.Config.Id, tag.Category.Name, tag.Name);
            // All of the disk's assignments are read again, and the one with this tag's id is
            // returned; Single throws if none or several match.
            return
                GetVDiskTagAssignments(new VIObjectCoreInterop[] { (VIObjectCoreInterop)vDisk }).Single(
                    assignment => assignment.Tag.Id == tag.Id);
        }

        /// <summary>
        /// Loads the host of the port group's virtual switch, then its networks, and returns the
        /// reference of the network whose name equals the port group name; Single throws unless
        /// exactly one network has that name.
        /// </summary>
        private ManagedObjectReference GetNetworkRefByPortGroup(VirtualPortGroupInterop portGroup)
        {
            var hostSystem = new HostSystem(VimClient.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(((Types.V1.Host.Networking.VirtualSwitch)portGroup.VirtualSwitch).VMHostId));
            // Only the network properties are loaded before LinkedView.Network is read.
            hostSystem.UpdateViewData("network.*");
            return hostSystem.LinkedView.Network.Single(network => network.Name == portGroup.Name).MoRef;
        }

        /// <summary>
        /// Unassigns tag from vDisk
        /// </summary>
        /// <param name="tagAssignment"></param>
        private void RemoveVDiskTagAssignment(TagAssignmentInterop tagAssignment)
        {
            // Detaching also goes by category name and tag name, with the disk id from the
            // entity's VStorageObject config.
            var vso = (VcenterVStorageObjectManager)VimClient.ConnectivityService.ViNetClient.GetView(VimClient.ConnectivityService.ViNetClient.ServiceContent.VStorageObjectManager, null);
            var vsoView = (VStorageObject)((Types.V1.Storage.VDisk.VDisk)tagAssignment.Entity).ExtensionData;
            vso.DetachTagFromVStorageObject(vsoView.Config.Id, tagAssignment.Tag.Category.Name, tagAssignment.Tag.Name);
        }

        /// <summary>
        /// Assigns the tag to the entity and returns the new assignment
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public TagAssignmentInterop NewTagAssignment(VIObjectCoreInterop entity, TagInterop tag)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            if (tag == null)
            {
                throw new ArgumentNullException("tag");
            }
            try
            {
                // vDisks bypass the CIS tag association endpoint entirely.
                if (entity is VDiskInterop)
                {
                    return NewVDiskTagAssignment((Types.V1.Storage.VDisk.VDisk)entity, tag);
                }

                // A standard port group is attached through its host network reference, the same
                // id used when querying and detaching.
                var objectId = entity is VirtualPortGroupInterop ? GetNetworkRefByPortGroup((VirtualPortGroupInterop)entity) : InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(entity.Uid));
                // The managed object reference is packed into a DynamicID with its type and value,
                // the id form Attach takes.
                var objectId2 = new DynamicID();
                objectId2.SetType(objectId.Type);
                objectId2.SetId(objectId.Value);
                Api.TagAssociation.Value.Attach(tag.Id, objectId2);

                // The assignments of the entity are read again and the one of this tag is returned.
                return GetTagAssignment(new[] { entity }, null).Single(assignment => assignment.Tag.Id == tag.Id);
            }
            catch (Exception e)
            {
                // Failures of the attach or of reading the assignment back are wrapped with the
                // NewTagAssignment error id.
                throw ToCisException(e, "ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.NewTagAssignment.Error");
            }
        }

        /// <summary>
        /// Removes the tag assignment
        /// </summary>
        /// <param name="tagAssignment"></param>
        public void RemoveTagAssignment(TagAssignmentInterop tagAssignment)
        {
            if (tagAssignment == null)
            {
                throw new ArgumentNullException("tagAssignment");
            }
            try
            {
                // vDisk assignments are removed through the vStorage object manager, and the
                // method then returns without calling Detach.
                if (tagAssignment.Entity is VDiskInterop)
                {
                    RemoveVDiskTagAssignment(tagAssignment);
                    return;
                }

                // The object id is formed as in NewTagAssignment, so a port group is detached
                // through the same network reference it was attached with.
                var objectId = tagAssignment.Entity is VirtualPortGroupInterop ? GetNetworkRefByPortGroup((VirtualPortGroupInterop)tagAssignment.Entity) : InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(tagAssignment.Entity.Uid));
                var objectId2 = new DynamicID();
                objectId2.SetType(objectId.Type);
                objectId2.SetId(objectId.Value);
                Api.TagAssociation.Value.Detach(tagAssignment.Tag.Id, objectId2);
            }
            catch (Exception e)
            {
                throw ToCisException(e, "ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.RemoveTagAssignment.Error");
            }
        }

        /// <summary>
        /// Gets the entity object Ids
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="tags"></param>
        /// <returns></returns>
        public string[] GetObjectIdListByTag<T>(IList<TagInterop> tags) where T : VIObjectCoreInterop
        {
            // Stays empty when no tags are given, and then no server call is made.
            var objectIDs = new string[0];
            try
            {
                if (CommonUtil.HasValue(tags))
                {
                    //Gets the attached entity from api
                    var resultTagAssingments = Api.TagAssociation.Value.ListAttachedObjectsOnTags(tags.Select(tag => tag.Id).ToList());

                    //Retrieve ids from DynamicId
                    objectIDs = resultTagAssingments.SelectMany(tagassociations => tagassociations.GetObjectIds()).Select(id =>
                    {
                        // Each object becomes "Type-id", for example "VirtualMachine-vm-42".
                        var result = id.Get_Type() + "-" + id.GetId();
                        // Network objects are replaced by the Uid of the port group built on that
                        // network; Single throws unless exactly one port group matches. Distinct
                        // then removes objects attached to several of the tags.
                        if (id.Get_Type() == "Network")
                        {
                            result = VimClient.VirtualNetworkService.GetVirtualPortgroupBaseByNetworkId(result).Single().Uid;
                        }
                        return result;
                    }).Distinct().ToArray();
                }
            }
            catch (Exception e)
            {
                // Failures of the listing or the port group lookup are wrapped with this method's
                // error id.
                throw ToCisException(e, "ViCore.Impl.V1.Service.Tagging.Cis.TaggingServiceCisImpl.GetObjectIdListByTag.Error");
            }

            return objectIDs;
        }

        /// <summary>
        /// Filters the object list by tag specified
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entityStream"></param>
        /// <param name="tagList"></param>
        /// <returns></returns>
        public IEnumerable<T> FilterStreamByTag<T>(IEnumerable<T> entityStream, IList<TagInterop> tagList) where T : VIObjectCoreInterop
        {
            // An empty or null tag list applies no tag filtering, and the stream is returned as
            // given.
            if (CommonUtil.IsEmpty(tagList))
            {
                return entityStream;
            }

            // The ids of all objects carrying any of the tags are collected in one pass, before
            // the stream is filtered.
            var objectIDs = GetObjectIdListByTag<T>(tagList);

            // filter (a tag on nothing keeps nothing: FilterStream reads no ids as no filter)
            return objectIDs.Length == 0 ? Enumerable.Empty<T>() : EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(entityStream, "Id", objectIDs, false);
        }
    }

}
