using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Sdk.Util10
{
   /// <summary>
   /// Texts for messages: lists of names and values, datastore volume names.
   /// </summary>
   public static class FormattingHelper
   {
      /// <summary>
      /// The objects' names, separated by ", "; empty for none.
      /// </summary>
      public static string NamesToString(IEnumerable<NamedObject> objects)
      {
         return objects == null ? string.Empty : string.Join(", ", objects.Where(o => o != null).Select(o => o.Name));
      }

      /// <summary>
      /// The items as text, separated by ", "; empty for none.
      /// </summary>
      public static string EnumerableToString(IEnumerable items)
      {
         return items == null
            ? string.Empty
            : string.Join(", ", items.Cast<object>().Select(i => System.Convert.ToString(i, CultureInfo.CurrentCulture)));
      }

      /// <summary>
      /// The datastore's volume as written in datastore paths: "[name]". A name already in
      /// brackets stays as it is; null stays null.
      /// </summary>
      public static string GetVolumeName(string datastoreName)
      {
         if (datastoreName == null || (datastoreName.StartsWith("[") && datastoreName.EndsWith("]")))
         {
            return datastoreName;
         }
         return "[" + datastoreName + "]";
      }
   }
}
