/*
 * Conversion routines registered in UniversalConverter's type map: one turns a managed object
 * reference into a string id through MoHelper, and the other flattens a DynamicProperty array into
 * a name-to-value dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter.SpecificConverter
{
   internal static class CustomConverter
   {
      internal static string MoRefToStringId(ManagedObjectReference moRef)
      {
         return MoHelper.ConvertToStringId(moRef);
      }

      /// <summary>
      /// Names must be unique, because Dictionary.Add throws on a repeated name.
      /// </summary>
      internal static Dictionary<string, dynamic> DynamicPropertyToDictionary(DynamicProperty[] propertyList)
      {
         var result = new Dictionary<string, dynamic>();

         propertyList.ToList().ForEach(property =>
         {
            result.Add(property.Name, property.Val);
         });
         return result;
      }
   }
}
