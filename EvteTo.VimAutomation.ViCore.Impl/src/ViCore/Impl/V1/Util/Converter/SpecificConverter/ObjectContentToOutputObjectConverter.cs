/*
 * Builds the mapped output for one ObjectContent. It fetches the ApiPropertyData list for the
 * object's type and turns the PropSet into a name-to-value dictionary. It then stores one entry
 * per mapping whose API names were all returned, applying the mapping's Transform where one is
 * set.
 */
using System ;
using System.Collections.Generic;            //Dictionary, List
using System.Linq;                                  //ToDictionary, Select
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.ApiData;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.SpecificConverter
{
   internal static class ObjectContentToOutputObjectConverter
   {
      internal static Dictionary<ApiPropertyData, dynamic> Convert(ObjectContent content)
      {
         var result = new Dictionary<ApiPropertyData, dynamic>();
         var typePropertyDataList = ApiDataUtils.GetPropertiesByObjectContentType(content.Obj.Type);
         var properties = UniversalConverter.Convert(content.PropSet);
         foreach (ApiPropertyData property in ApiDataUtils.GetPropertiesByObjectContentType(content.Obj.Type) )
         {
            var nameList = property.ApiNameList;
            // A mapping with any API name missing from the PropSet is skipped without error, so
            // the result can hold fewer keys than the mapping list.
            if(nameList.All(properties.ContainsKey))
            {
               if (nameList == null || nameList.Length == 0)
               {
                  throw new ArgumentException(string.Format("Invalid property name list for type: {0}", typePropertyDataList));
               }

               if (nameList.Length == 1)
               {
                  var valueToTransform = properties[nameList[0]];
                  result.Add(property, (property.Transform != null) ? property.Transform(valueToTransform) : valueToTransform);
               }
               else if (nameList.Length >= 1)
               {
                  // With several names, Transform receives the whole name-to-value dictionary
                  // rather than single values. For example, names {"a","b"} both present pass
                  // every returned property, and Transform picks out a and b itself.
                  if (property.Transform == null)
                  {
                     throw new ArgumentException(string.Format("Transformation must be difined if property name list has more than one element. Type : {0}", typePropertyDataList));
                  }
                  result.Add(property, property.Transform(properties));
               }
            }
         }
         return result;
      }
   }
}
