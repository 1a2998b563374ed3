using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace EvteTo.VimAutomation.Sdk.Reflection
{
   /// <summary>
   /// Reads the property sets the server returns (lists of objects with a Name and a Val).
   /// </summary>
   public static class MoGetterHelper
   {
      /// <summary>
      /// The properties of one object content as a name to value map; a later entry of the same
      /// name replaces an earlier one. Null gives an empty map.
      /// </summary>
      public static Dictionary<string, object> ExtractProperties(IEnumerable propSet)
      {
         var result = new Dictionary<string, object>();
         if (propSet == null)
         {
            return result;
         }
         foreach (var property in propSet)
         {
            if (property == null)
            {
               continue;
            }
            var type = property.GetType();
            var name = ReadMember(type, property, "Name") as string;
            if (name != null)
            {
               result[name] = ReadMember(type, property, "Val");
            }
         }
         return result;
      }

      private static object ReadMember(Type type, object instance, string name)
      {
         var prop = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
         if (prop != null)
         {
            return prop.GetValue(instance, null);
         }
         var field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
         return field != null ? field.GetValue(instance) : null;
      }
   }
}
