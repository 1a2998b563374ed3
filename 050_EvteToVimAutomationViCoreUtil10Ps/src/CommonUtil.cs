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
      /// <paramref name="useWildcards"/>, else by case-insensitive equality. No values (null or
      /// empty) keeps every item.
      /// </summary>
      public static IEnumerable<T> FilterStream<T>(IEnumerable<T> stream, string propertyName, IEnumerable<string> values, bool useWildcards)
      {
         return FilterStream(stream, new ItemFilterField<T>(item => GetPropertyText(item, propertyName)), values, useWildcards);
      }

      public static IEnumerable<T> FilterStream<T>(IEnumerable<T> stream, ItemFilterField<T> field, IEnumerable<string> values, bool useWildcards)
      {
         if (stream == null)
            return Enumerable.Empty<T>();

         var filters = values == null ? new List<string>() : values.Where(v => v != null).ToList();
         if (filters.Count == 0)
            return stream;

         if (useWildcards)
         {
            var patterns = filters.Select(v => new WildcardPattern(v, WildcardOptions.IgnoreCase)).ToList();
            return stream.Where(item =>
            {
               var text = field(item);
               return text != null && patterns.Any(p => p.IsMatch(text));
            }).ToList();
         }

         var set = new HashSet<string>(filters, StringComparer.OrdinalIgnoreCase);
         return stream.Where(item =>
         {
            var text = field(item);
            return text != null && set.Contains(text);
         }).ToList();
      }

      /// <summary>
      /// The objects whose Id is one of <paramref name="idList"/> and whose Name matches one of
      /// the wildcard patterns of <paramref name="nameList"/>; an empty list does not filter.
      /// </summary>
      public static IEnumerable<T> FilterStream<T>(IEnumerable<T> stream, IEnumerable<string> idList, IEnumerable<string> nameList)
      {
         return FilterStream(FilterStream(stream, "Id", idList, false), "Name", nameList, true);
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
      /// Parses "host", "host:port", "[ipv6]:port" or a bare IPv6 address. The port is null when
      /// none is given; text that is not a number after the last ':' of a non-IPv6 address is kept
      /// as part of the host.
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
         if (colon > 0 && text.IndexOf(':') == colon)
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
