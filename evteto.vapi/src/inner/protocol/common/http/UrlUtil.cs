using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace evteto.vapi.inner.protocol.common.http {

   /**
    * Utility class to operate on URLs.
    */
   public class UrlUtil {

      private static readonly Logger logger = Logger.GetLogger(typeof(UrlUtil));
      private static readonly string URI_PATH_SEPARATOR = "/";

      private static readonly Regex rx = new Regex("{(.+?)}");

      public static string ReplacePathVariables(string template,
            IDictionary<string, string> vars) {
         // Each "{name}" placeholder is replaced from vars, for example "/vm/{id}" with id=7 gives
         // "/vm/7"; unknown names stay as they are.
         string res = System.Text.RegularExpressions.Regex.Replace(template, @"\{(.+?)\}",
                                            (Match match) => Replace(match, vars));
         return res;
      }

      private static string Replace(Match match,
            IDictionary<string, string> vars) {
         String replacementValue;
         string groupVal = match.Groups[0].Value;
         // Match.Groups[0] holds the braces too, so they are trimmed to get the key; the value is
         // put in unchanged, without URL encoding.
         vars.TryGetValue(groupVal.Trim(new char[] {
                  '{', '}'
               }),
               out replacementValue
               );
         if (replacementValue == null) {
            return groupVal;
         }
         return replacementValue;
      }

      /**
       * Joins base URL and a specified URL path by making sure that
       * they are separated by a single '/'.
       *
       * @param baseUrl Base URL
       * @param paths   URL paths to be appended to the base URL
       * @return URL containing base URL and specified URL path joined together
       */
      public static string JoinUrls(string baseUrl, params string[] paths) {
         if (baseUrl == null) {
            baseUrl = string.Empty;
         }
         StringBuilder fullUrl = new StringBuilder();
         fullUrl.Append(
               baseUrl.TrimEnd(URI_PATH_SEPARATOR.ToCharArray())
               );
         foreach (string path in paths) {
            fullUrl.Append(URI_PATH_SEPARATOR);
            fullUrl.Append(
                  path.Trim(URI_PATH_SEPARATOR.ToCharArray())
                  );
         }
         return fullUrl.ToString();
      }

      /**
       * URL encodes the path component by escaping special characters.
       *
       * @param path URL path that needs to be encoded
       * @return URL encoded path
       */
      public static string EncodeUrlPath(string path) {
         // WebUtility.UrlEncode encodes a space as "+" and "/" as "%2F", so a whole path passed
         // here loses its separators.
         return WebUtility.UrlEncode(path);
      }

      /**
       * URL encodes the specified keys and values and create a query from
       * these keys and values.
       *
       * @param parameters Map of strings that represent the key-value pairs
       *                   that needs to be encoded into a query
       * @return Encoded query
       */
      public static string EncodeQuery(IDictionary<string, string> parameters)  {
         StringBuilder queryStringBuilder = new StringBuilder();
         foreach (KeyValuePair<String, string> entry in parameters) {
            string name = entry.Key;
            string val = entry.Value;
            // A null key throws, while a null value writes the key with no "=", for example
            // {a:null, b:"1"} gives "a&b=1".
            if (name == null) {
               throw new Exception("'null' parameter in url string");
            }
            queryStringBuilder.Append(EncodeUrlPath(name));
            if (val != null) {
               queryStringBuilder.Append("=").Append(EncodeUrlPath(val));
            }
            queryStringBuilder.Append("&");
         }
         // Every entry adds a trailing "&" and the last one is removed here; an empty dictionary
         // gives an empty string.
         return queryStringBuilder.ToString().TrimEnd(new char[] { '&' });
      }

      /**
       * Appends a URL encoded query to the URL path.
       *
       * @param path  URL path to which the query needs to be appended
       * @param query URL encoded query that needs to be appended to the URL path
       * @return URL path containing the specified path concatenated with
       *         the specified URL encoded query.
       */
      public static string AppendQueryToPath(string path, string query) {
         if (!string.IsNullOrEmpty(query)) {
            StringBuilder pathWithQuery = new StringBuilder(
                  path.Length + 1 + query.Length
                  );
            pathWithQuery.Append(path);
            // Concatenate "&" or "?" to the path before appending the encoded
            // query
            if (!path.EndsWith("&") && !path.EndsWith("?")) {
               pathWithQuery.Append(
                     path.Contains("?") ? "&" : "?"
                     );
            }
            return pathWithQuery.Append(query).ToString();
         } else {
            return path;
         }
      }
   }
}
