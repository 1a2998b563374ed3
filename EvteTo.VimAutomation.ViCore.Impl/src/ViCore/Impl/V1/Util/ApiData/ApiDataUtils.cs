/*
 * Links property-collector results to the ApiPropertyData mapping tables. It looks up the mapping
 * list for a managed object type and collects the API property names to request for a given tag.
 * It also turns returned ObjectContent into per-property dictionaries through UniversalConverter,
 * either lazily for one object or eagerly to filter a batch. Every conversion goes through
 * _typePropertyList, so each object type passed in must have an entry there.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.ApiData
{
    internal static class ApiDataUtils
    {
        public static string ApiName { get; set; }

        /// <summary>
        /// 1024 * 1024 * 1024 is 1073741824, which still fits in int before it widens to decimal,
        /// so dividing a byte count by it gives gigabytes with the fraction kept.
        /// </summary>
        internal const decimal BYTES_IN_GYGABYTE = 1024 * 1024 * 1024;

        /// <summary>
        /// Nothing runs until Value is first read. Then task.Result blocks until the retrieval
        /// finishes, and Single throws if the results hold no entry, or more than one entry, for
        /// vmMoRef.
        /// </summary>
        internal static System.Lazy<Dictionary<ApiPropertyData, dynamic>> GetLazyProperties(
            ManagedObjectReference vmMoRef, Task<ObjectContent[]> task)
        {
            return new System.Lazy<Dictionary<ApiPropertyData, dynamic>>(
                () => UniversalConverter.Convert(task.Result.Single(content => content.Obj.Equals(vmMoRef))));
        }

        /// <summary>
        /// Names are flattened without removing duplicates, so two tagged properties that both list
        /// the same API name yield it twice.
        /// </summary>
        internal static string[] GetObjectPropertyNamesWithTag(
            IEnumerable<ApiPropertyData> propertyList,
            ApiDataPropertyTag tag,
            IEnumerable<ApiPropertyData> excludeApiProperties = null)
        {
            return propertyList
                   .Where(property => property.Tag.Contains(tag) && (excludeApiProperties == null || !excludeApiProperties.Contains(property)))
                   .SelectMany(property => property.ApiNameList)
                   .ToArray();
        }

        internal static ObjectContent[] FilterObjectContent(
            ObjectContent[] objectContentList,
            Dictionary<ApiPropertyData, dynamic[]> filterDictionary
            )
        {
            return objectContentList
                   .Where(oc =>
                   {
                       bool result = true;
                       var convertedOc = UniversalConverter.Convert(oc);
                       foreach (var filter in filterDictionary)
                       {
                           // Filters are combined with AND and the loop stops at the first
                           // failure. An empty filterDictionary keeps every content, and a filter
                           // key whose property was not produced by the conversion throws
                           // KeyNotFoundException from the indexer.
                           result = filter.Key.Filter(convertedOc[filter.Key], filter.Value);
                           if (!result)
                           {
                               break;
                           }
                       }
                       return result;
                   })
                   .ToArray();
        }


        /// <summary>
        /// Keys are ManagedObjectReference type strings. Only VirtualMachine is mapped, so contents
        /// of any other type make GetPropertiesByObjectContentType throw ArgumentException.
        /// </summary>
        internal static Dictionary<string, ApiPropertyData[]> _typePropertyList = new Dictionary<string, ApiPropertyData[]>()
        {
            { "VirtualMachine", ApiVirtualMachine.Properties },
        };

        internal static ApiPropertyData[] GetPropertiesByObjectContentType(
            string typeName)
        {
            if (!_typePropertyList.ContainsKey(typeName))
            {
                throw new System.ArgumentException(string.Format("Type to property mapping is not defined for type :'{0}'", typeName));
            }
            return _typePropertyList[typeName];
        }
    }
}
