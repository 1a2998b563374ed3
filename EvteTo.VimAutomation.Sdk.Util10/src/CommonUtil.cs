using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Runtime.InteropServices;
using System.Security;

namespace EvteTo.VimAutomation.Sdk.Util10
{
   /// <summary>
   /// Small helpers shared by all parts: empty checks, name matching, list casts.
   /// </summary>
   public static class CommonUtil
   {
      /// <summary>
      /// True for null, an empty string, an empty collection and a "parameter not given"
      /// placeholder (alone or as the only element of an array).
      /// </summary>
      public static bool IsEmpty(this object value)
      {
         if (value == null || IsDefaultValue(value))
         {
            return true;
         }
         var text = value as string;
         if (text != null)
         {
            return text.Length == 0;
         }
         var collection = value as ICollection;
         if (collection != null)
         {
            return collection.Count == 0;
         }
         var enumerable = value as IEnumerable;
         if (enumerable != null)
         {
            return !enumerable.GetEnumerator().MoveNext();
         }
         return false;
      }

      /// <summary>
      /// True for a parameter value that only stands for "not given" (a default value placeholder,
      /// alone or as the only element of an array).
      /// </summary>
      public static bool IsDefaultValue(object value)
      {
         if (value is Surrogate.DefaultValue)
         {
            return true;
         }
         var array = value as Array;
         return array != null && array.Length == 1 && array.GetValue(0) is Surrogate.DefaultValue;
      }

      public static bool HasValue(this object value)
      {
         return !IsEmpty(value);
      }

      /// <summary>
      /// A matcher for the patterns (PowerShell wildcards, case-insensitive); null when no
      /// pattern is given, which callers read as "match everything".
      /// </summary>
      public static WildcardPattern[] CreateMatcher(IList<string> patterns, bool escape = false)
      {
         if (patterns == null || patterns.Count == 0)
         {
            return null;
         }
         return patterns.Where(p => p != null)
            .Select(p => new WildcardPattern(escape ? WildcardPattern.Escape(p) : p, WildcardOptions.IgnoreCase))
            .ToArray();
      }

      public static WildcardPattern[] CreateMatcher(string[] patterns)
      {
         return CreateMatcher((IList<string>)patterns);
      }

      /// <summary>
      /// True when no pattern is given or one of the patterns (wildcards allowed) matches the value.
      /// </summary>
      public static bool MatchAny(IList<string> patterns, string value)
      {
         return MatchAny(CreateMatcher(patterns), value);
      }

      /// <summary>
      /// True when no matcher is given or one of them matches the value.
      /// </summary>
      public static bool MatchAny(WildcardPattern[] matcher, string value)
      {
         if (matcher == null)
         {
            return true;
         }
         return value != null && matcher.Any(m => m.IsMatch(value));
      }

      /// <summary>
      /// The items of a list as a list of another interface they implement (a derived or a
      /// sibling one); throws InvalidCastException when an item is not a TTo. Null stays null.
      /// </summary>
      public static List<TTo> DowncastList<TFrom, TTo>(this IEnumerable<TFrom> source)
      {
         return source == null ? null : source.Select(i => (TTo)(object)i).ToList();
      }

      /// <summary>
      /// The items of a list as a list of one of their base types. Null stays null.
      /// </summary>
      public static List<TTo> UpcastList<TFrom, TTo>(this IEnumerable<TFrom> source)
      {
         return source == null ? null : source.Select(i => (TTo)(object)i).ToList();
      }

      public static IEnumerable<TTo> UpcastStream<TFrom, TTo>(this IEnumerable<TFrom> source)
      {
         if (source == null)
         {
            yield break;
         }
         foreach (var item in source)
         {
            yield return (TTo)(object)item;
         }
      }

      /// <summary>
      /// The items as another interface they implement (a derived or a sibling one), read lazily;
      /// throws InvalidCastException when an item is not a TTo.
      /// </summary>
      public static IEnumerable<TTo> DowncastStream<TFrom, TTo>(this IEnumerable<TFrom> source)
      {
         if (source == null)
         {
            yield break;
         }
         foreach (var item in source)
         {
            yield return (TTo)(object)item;
         }
      }

      /// <summary>
      /// The items of the first array that are also in the second (the intersection), in the
      /// first array's order. Null stays null.
      /// </summary>
      public static T[] Section<T>(this T[] first, IEnumerable<T> second)
      {
         return Section(first, second, (x, y) => EqualityComparer<T>.Default.Equals(x, y));
      }

      /// <summary>
      /// The items of the first array for which the second holds an equal item by the given test.
      /// </summary>
      public static T[] Section<T>(this T[] first, IEnumerable<T> second, Func<T, T, bool> equals)
      {
         if (first == null)
         {
            return null;
         }
         var others = second == null ? new List<T>() : second.ToList();
         return first.Where(x => others.Any(y => equals(x, y))).ToArray();
      }

      /// <summary>
      /// The version number of a VI API version string ("6.7.3" gives 6.7): the major and
      /// minor parts; 0 when there is none.
      /// </summary>
      public static float ParseViApiVersion(string apiVersion)
      {
         if (string.IsNullOrEmpty(apiVersion))
         {
            return 0;
         }
         var parts = apiVersion.Trim().Split('.');
         var text = parts.Length > 1 ? parts[0] + "." + parts[1] : parts[0];
         float result;
         return float.TryParse(text, System.Globalization.NumberStyles.Float,
            System.Globalization.CultureInfo.InvariantCulture, out result) ? result : 0;
      }

      /// <summary>
      /// The value, or a new T when it is null.
      /// </summary>
      public static T NullToDefault<T>(this T value) where T : class, new()
      {
         return value ?? new T();
      }

      public static List<T> CollectStreamToList<T>(this IEnumerable<T> stream)
      {
         return stream == null ? new List<T>() : stream.ToList();
      }

      /// <summary>
      /// The items as a list; null stays null.
      /// </summary>
      public static List<T> ConvertToList<T>(IEnumerable<T> items)
      {
         return items == null ? null : items.ToList();
      }

      /// <summary>
      /// Puts each item into the first of the lists whose item type it has; items that fit none
      /// are left out.
      /// </summary>
      public static void DispatchItemsByType(this IEnumerable items, params IList[] lists)
      {
         if (items == null)
         {
            return;
         }
         foreach (var item in items)
         {
            if (item == null)
            {
               continue;
            }
            foreach (var list in lists)
            {
               if (list != null && GetItemType(list).IsInstanceOfType(item))
               {
                  list.Add(item);
                  break;
               }
            }
         }
      }

      private static Type GetItemType(IList list)
      {
         var type = list.GetType();
         if (type.IsArray)
         {
            return type.GetElementType();
         }
         foreach (var iface in type.GetInterfaces())
         {
            if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(IList<>))
            {
               return iface.GetGenericArguments()[0];
            }
         }
         return typeof(object);
      }

      public static bool ExactlyOneIsTrue(params bool[] values)
      {
         return values != null && values.Count(v => v) == 1;
      }

      /// <summary>
      /// The allowed value equal to value ignoring case, or null.
      /// </summary>
      public static string GetMatchingString(IEnumerable<string> allowedValues, string value)
      {
         if (allowedValues == null || value == null)
         {
            return null;
         }
         return allowedValues.FirstOrDefault(a => string.Equals(a, value, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// The items of both streams, the first one's first; a null stream counts as empty.
      /// </summary>
      public static IEnumerable<T> JoinStreams<T>(IEnumerable<T> first, IEnumerable<T> second)
      {
         if (first != null)
         {
            foreach (var item in first)
            {
               yield return item;
            }
         }
         if (second != null)
         {
            foreach (var item in second)
            {
               yield return item;
            }
         }
      }

      public static IEnumerable<T> ConcatenateIterators<T>(IEnumerable<T> first, IEnumerable<T> second)
      {
         return JoinStreams(first, second);
      }

      /// <summary>
      /// The items in chunks of at most chunkSize, in order.
      /// </summary>
      public static IEnumerable<T[]> PartitionStream<T>(IEnumerable<T> stream, int chunkSize)
      {
         if (chunkSize <= 0)
         {
            throw new ArgumentOutOfRangeException("chunkSize");
         }
         if (stream == null)
         {
            yield break;
         }
         var chunk = new List<T>(chunkSize);
         foreach (var item in stream)
         {
            chunk.Add(item);
            if (chunk.Count == chunkSize)
            {
               yield return chunk.ToArray();
               chunk.Clear();
            }
         }
         if (chunk.Count > 0)
         {
            yield return chunk.ToArray();
         }
      }

      /// <summary>
      /// Adds value at the end of the array, making the array when it is null.
      /// </summary>
      public static void AppendValue<T>(ref T[] array, T value)
      {
         if (array == null)
         {
            array = new[] { value };
            return;
         }
         Array.Resize(ref array, array.Length + 1);
         array[array.Length - 1] = value;
      }

      public static SecureString ConvertStringToSecureString(this string value)
      {
         if (value == null)
         {
            return null;
         }
         var result = new SecureString();
         foreach (var c in value)
         {
            result.AppendChar(c);
         }
         result.MakeReadOnly();
         return result;
      }

      /// <summary>
      /// The name with every character that may not stand in a file name replaced by '_'.
      /// </summary>
      public static string GetSafeFileName(string name)
      {
         if (name == null)
         {
            return null;
         }
         var invalid = System.IO.Path.GetInvalidFileNameChars().Concat(new[] { '/', '\\', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
         var chars = name.ToCharArray();
         for (int i = 0; i < chars.Length; i++)
         {
            if (Array.IndexOf(invalid, chars[i]) >= 0)
            {
               chars[i] = '_';
            }
         }
         return new string(chars);
      }

      public static bool IsNullable(Type type)
      {
         // Nullable<T> alone: callers build a NullableConverter for it, which takes no reference type
         return type != null && Nullable.GetUnderlyingType(type) != null;
      }

      /// <summary>
      /// Parses the XML; with ignoreWhitespace the insignificant white space is dropped.
      /// </summary>
      public static System.Xml.XmlDocument LoadXmlDocumentFromString(this string xml, bool ignoreWhitespace = false)
      {
         var doc = new System.Xml.XmlDocument { PreserveWhitespace = !ignoreWhitespace, XmlResolver = null };
         var settings = new System.Xml.XmlReaderSettings
         {
            IgnoreWhitespace = ignoreWhitespace,
            DtdProcessing = System.Xml.DtdProcessing.Prohibit,
            XmlResolver = null
         };
         using (var reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xml), settings))
         {
            doc.Load(reader);
         }
         return doc;
      }

      /// <summary>
      /// A device URL from the server names its host "*"; this puts the real host name in.
      /// </summary>
      public static string NormalizeDeviceUrl(string url, string hostName)
      {
         if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(hostName))
         {
            return url;
         }
         var builder = new UriBuilder(url);
         if (builder.Host == "*")
         {
            builder.Host = hostName;
         }
         return builder.Uri.ToString();
      }

      /// <summary>
      /// Asks the user for a user name and password through the host's UI; the user name given
      /// is offered as the default.
      /// </summary>
      public static void PromptForCredential(ref string user, ref SecureString password, string targetName,
         PSHostUserInterface ui)
      {
         var credential = ui.PromptForCredential(targetName, targetName, user, string.Empty);
         if (credential != null)
         {
            user = credential.UserName;
            password = credential.Password;
         }
      }

      /// <summary>
      /// A read-only view of the list; null stays null.
      /// </summary>
      public static IList<T> AsReadOnly<T>(IList<T> list)
      {
         return list == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<T>(list);
      }

      public static T[] CollectStreamToArray<T>(this IEnumerable<T> stream)
      {
         return stream == null ? new T[0] : stream.ToArray();
      }

      public static List<T> CreateSingleElementList<T>(T item)
      {
         return new List<T> { item };
      }

      public static T First<T>(IEnumerable<T> source)
      {
         return source.First();
      }

      public static T FirstOrDefault<T>(IEnumerable<T> source)
      {
         return source == null ? default(T) : source.FirstOrDefault();
      }

      public static List<T> Unique<T>(this IEnumerable<T> source)
      {
         return source == null ? null : source.Distinct().ToList();
      }

      /// <summary>
      /// Converts between two enums by member name.
      /// </summary>
      public static TTo ConvertEnumNameBased<TTo>(this object value) where TTo : struct
      {
         return (TTo)Enum.Parse(typeof(TTo), value.ToString(), true);
      }

      public static string ConvertSecureStringToString(this SecureString value)
      {
         if (value == null)
         {
            return null;
         }
         var ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
         try
         {
            return Marshal.PtrToStringUni(ptr);
         }
         finally
         {
            Marshal.ZeroFreeGlobalAllocUnicode(ptr);
         }
      }

      /// <summary>
      /// The password the current user's credential store keeps for the user on the host; null
      /// when it keeps none.
      /// </summary>
      public static string GetPasswordFromCredentialStore(string host, string user)
      {
         var store = EvteTo.Security.CredentialStore.CredentialStoreFactory.CreateCredentialStore();
         var password = store.GetPassword(host, user);
         return password == null ? null : new string(password);
      }

      /// <summary>
      /// "protocol://server:port/path" with the path's leading slash optional.
      /// </summary>
      public static string BuildServerUrl(string protocol, string server, int port, string path)
      {
         var builder = new UriBuilder(protocol, server, port, path ?? string.Empty);
         return builder.Uri.ToString();
      }
   }
}
