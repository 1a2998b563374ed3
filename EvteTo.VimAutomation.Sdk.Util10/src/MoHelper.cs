using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop;

namespace EvteTo.VimAutomation.Sdk.Util10
{
   /// <summary>
   /// Converts objects and lists of objects to another version (interface) of the object model.
   /// </summary>
   public static class MoHelper
   {
      /// <summary>
      /// The object as T: through its own conversion when it has one, else a plain cast.
      /// </summary>
      public static T ConvertToVersion<T>(this object item)
      {
         if (item == null)
         {
            return default(T);
         }
         var versioned = item as VersionedObjectInterop;
         if (versioned != null && !(item is T))
         {
            return versioned.ConvertToVersion<T>();
         }
         return (T)item;
      }

      /// <summary>
      /// Each item converted as by <see cref="ConvertToVersion{T}(object)"/>; null, and a list holding
      /// a "parameter not given" placeholder, give null.
      /// </summary>
      public static List<T> ConvertToVersion<T>(this IEnumerable items)
      {
         if (items == null || items.Cast<object>().Any(i => i is Surrogate.DefaultValue))
         {
            return null;
         }
         return items.Cast<object>().Select(i => ConvertToVersion<T>(i)).ToList();
      }
   }
}
