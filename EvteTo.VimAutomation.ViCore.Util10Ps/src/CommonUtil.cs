using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Management.Automation;
using System.Net;
using System.Reflection;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Util10Ps
{
   /// <summary>
   /// Helpers of the ViCore cmdlets and services: filtering object streams by property values,
   /// building server URLs and parsing addresses.
   /// </summary>
   public static class CommonUtil
   {
      /// <summary>
      /// Gives the value an item is filtered by.
      /// </summary>
      public delegate string ItemFilterField<T>(T item);

      /// <summary>
      /// The items whose property <paramref name="propertyName"/> matches one of
      /// <paramref name="values"/>: as wildcard patterns (case-insensitive) when
      /// <paramref name="wildcardSearch"/>, else by case-insensitive equality. No values (null or
      /// empty) keeps every item.
      /// </summary>
      public static IEnumerable<T> FilterStream<T>(this IEnumerable<T> stream, string propertyName, IEnumerable<string> values, bool wildcardSearch = true)
      {
         return FilterStream(stream, new ItemFilterField<T>(item => GetPropertyText(item, propertyName)), values, wildcardSearch);
      }

      /// <summary>
      /// As <see cref="FilterStream{T}(IEnumerable{T}, string, IEnumerable{string}, bool)"/>; with
      /// <paramref name="reportErrorIfNotFound"/>, a value that matches no item fails the call
      /// with an ObjectNotFound error naming the value.
      /// </summary>
      public static IEnumerable<T> FilterStream<T>(this IEnumerable<T> stream, string propertyName, IEnumerable<string> values, bool reportErrorIfNotFound, bool wildcardSearch)
      {
         var field = new ItemFilterField<T>(item => GetPropertyText(item, propertyName));
         if (!reportErrorIfNotFound)
            return FilterStream(stream, field, values, wildcardSearch);

         return FilterStream(stream, field, values,
            value => String.Format("Could not find an object with {0} '{1}'.", propertyName, value), wildcardSearch);
      }

      public static IEnumerable<T> FilterStream<T>(this IEnumerable<T> stream, ItemFilterField<T> field, IEnumerable<string> values, bool wildcardSearch)
      {
         List<string> unmatched;
         return Filter(stream, field, values, wildcardSearch, out unmatched);
      }

      /// <summary>
      /// The items whose field matches one of <paramref name="values"/>; a value that matches no
      /// item fails the call with the message <paramref name="notFoundMessage"/> gives for it.
      /// </summary>
      public static IEnumerable<T> FilterStream<T>(this IEnumerable<T> stream, ItemFilterField<T> field, IEnumerable<string> values,
         Func<string, string> notFoundMessage, bool wildcardSearch)
      {
         List<string> unmatched;
         var result = Filter(stream, field, values, wildcardSearch, out unmatched);
         if (unmatched.Count > 0)
         {
            throw new EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError(
               "ViCore_CommonUtil_FilterStream_ObjectNotFound",
               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
               String.Join(Environment.NewLine, unmatched.Select(notFoundMessage)),
               targetObject: unmatched.ToArray());
         }
         return result;
      }

      /// <summary>
      /// As <see cref="FilterStream{T}(IEnumerable{T}, ItemFilterField{T}, IEnumerable{string}, bool)"/>;
      /// <paramref name="fieldDescription"/> (for example "&lt;Address:Port&gt;") names the
      /// compared field in messages.
      /// </summary>
      public static IEnumerable<T> FilterStream<T>(this IEnumerable<T> stream, ItemFilterField<T> field, string fieldDescription,
         IEnumerable<string> values, bool wildcardSearch)
      {
         return FilterStream(stream, field, values, wildcardSearch);
      }

      private static List<T> Filter<T>(IEnumerable<T> stream, ItemFilterField<T> field, IEnumerable<string> values, bool wildcardSearch,
         out List<string> unmatched)
      {
         unmatched = new List<string>();
         if (stream == null)
            return new List<T>();

         var filters = values == null ? new List<string>() : values.Where(v => v != null).ToList();
         if (filters.Count == 0)
            return stream.ToList();

         var items = stream.Select(item => new KeyValuePair<T, string>(item, field(item))).ToList();
         var matched = new HashSet<int>();
         foreach (var filter in filters)
         {
            Func<string, bool> isMatch;
            if (wildcardSearch)
            {
               var pattern = new WildcardPattern(filter, WildcardOptions.IgnoreCase);
               isMatch = text => pattern.IsMatch(text);
            }
            else
            {
               isMatch = text => String.Equals(text, filter, StringComparison.OrdinalIgnoreCase);
            }

            bool any = false;
            for (int i = 0; i < items.Count; i++)
            {
               if (items[i].Value != null && isMatch(items[i].Value))
               {
                  matched.Add(i);
                  any = true;
               }
            }
            // A wildcard pattern that matches nothing is not a missing object.
            if (!any && !(wildcardSearch && WildcardPattern.ContainsWildcardCharacters(filter)))
               unmatched.Add(filter);
         }

         // The stream order is kept; an item matched by several values is returned once.
         return items.Where((item, index) => matched.Contains(index)).Select(item => item.Key).ToList();
      }

      /// <summary>
      /// The objects whose Id is one of <paramref name="idList"/> and whose Name matches one of
      /// the wildcard patterns of <paramref name="nameList"/>; an empty list does not filter.
      /// </summary>
      public static IEnumerable<T> FilterStream<T>(this IEnumerable<T> stream, IEnumerable<string> idList, IEnumerable<string> nameList)
      {
         return FilterStream(FilterStream(stream, "Id", idList, false), "Name", nameList, true);
      }

      /// <summary>
      /// The items whose Name matches one of the wildcard patterns of <paramref name="names"/>
      /// (case-insensitive); no names keeps every item.
      /// </summary>
      public static List<T> FilterCollection<T>(this IEnumerable<T> collection, IEnumerable<string> names)
      {
         return FilterStream(collection, "Name", names, true).ToList();
      }

      /// <summary>
      /// "protocol://server[:port]path"; a negative port leaves the protocol's default. IPv6
      /// addresses are put in brackets.
      /// </summary>
      public static string BuildServerUrl(string protocol, string server, int port, string path)
      {
         var host = server ?? String.Empty;
         IPAddress address;
         if (host.Contains(":") && !host.StartsWith("[") && IPAddress.TryParse(host, out address))
            host = "[" + host + "]";

         path = path ?? String.Empty;
         if (path.Length > 0 && !path.StartsWith("/"))
            path = "/" + path;

         return port < 0
            ? String.Format(CultureInfo.InvariantCulture, "{0}://{1}{2}", protocol, host, path)
            : String.Format(CultureInfo.InvariantCulture, "{0}://{1}:{2}{3}", protocol, host, port, path);
      }

      /// <summary>
      /// Device URLs that a server returns may name the host as "*"; this puts
      /// <paramref name="hostName"/> in its place.
      /// </summary>
      public static string NormalizeDeviceUrl(string url, string hostName)
      {
         if (String.IsNullOrEmpty(url) || String.IsNullOrEmpty(hostName))
            return url;

         var schemeEnd = url.IndexOf("://", StringComparison.Ordinal);
         var hostStart = schemeEnd < 0 ? 0 : schemeEnd + 3;
         if (url.Length > hostStart && url[hostStart] == '*')
         {
            var host = hostName;
            IPAddress address;
            if (host.Contains(":") && !host.StartsWith("[") && IPAddress.TryParse(host, out address))
               host = "[" + host + "]";
            return url.Substring(0, hostStart) + host + url.Substring(hostStart + 1);
         }
         return url;
      }

      /// <summary>
      /// Parses "host", "host:port", "scheme://host:port", "[ipv6]:port" or a bare IPv6 address.
      /// The port is null when none is given; text that is not a number after the last ':' of a
      /// non-IPv6 address is kept as part of the host.
      /// </summary>
      public static NamedIPEndPoint TryParseAddress(string address)
      {
         if (address == null)
            return null;

         var text = address.Trim();
         if (text.StartsWith("["))
         {
            var close = text.IndexOf(']');
            if (close > 0)
            {
               var host = text.Substring(1, close - 1);
               var rest = text.Substring(close + 1);
               int bracketPort;
               if (rest.StartsWith(":") && Int32.TryParse(rest.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out bracketPort))
                  return new NamedIPEndPoint(host, bracketPort);
               return new NamedIPEndPoint(host, (int?)null);
            }
         }

         var colon = text.LastIndexOf(':');
         if (colon > 0 && (text.IndexOf(':') == colon || text.IndexOf(':') == text.IndexOf("://")))
         {
            int port;
            if (Int32.TryParse(text.Substring(colon + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out port))
               return new NamedIPEndPoint(text.Substring(0, colon), port);
         }
         return new NamedIPEndPoint(text, (int?)null);
      }

      /// <summary>
      /// Replaces the PowerShell wrappers in a hashtable (and the hashtables nested in it) by the
      /// objects they wrap.
      /// </summary>
      public static void UnwrapHashTable(ref Hashtable hashtable)
      {
         if (hashtable == null)
            return;

         var result = new Hashtable(StringComparer.OrdinalIgnoreCase);
         foreach (DictionaryEntry entry in hashtable)
         {
            result[Unwrap(entry.Key)] = UnwrapValue(entry.Value);
         }
         hashtable = result;
      }

      private static object UnwrapValue(object value)
      {
         value = Unwrap(value);
         var nested = value as Hashtable;
         if (nested != null)
         {
            UnwrapHashTable(ref nested);
            return nested;
         }
         var array = value as object[];
         if (array != null)
            return array.Select(UnwrapValue).ToArray();
         return value;
      }

      private static object Unwrap(object value)
      {
         var psObject = value as PSObject;
         return psObject != null ? psObject.BaseObject : value;
      }

      private static string GetPropertyText(object item, string propertyName)
      {
         if (item == null)
            return null;

         var property = FindProperty(item.GetType(), propertyName);
         if (property == null)
            return null;

         var value = property.GetValue(item, null);
         return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
      }

      private static PropertyInfo FindProperty(Type type, string propertyName)
      {
         var property = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
         if (property != null)
            return property;

         // Interface properties implemented explicitly are found on the interfaces.
         return type.GetInterfaces()
            .Select(i => i.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance))
            .FirstOrDefault(p => p != null);
      }
   }
}
