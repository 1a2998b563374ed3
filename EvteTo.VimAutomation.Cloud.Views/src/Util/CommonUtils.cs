using System;
using System.Text;
using System.Text.RegularExpressions;

namespace EvteTo.VimAutomation.Cloud.Views.Util
{
   /// <summary>
   /// URL building and view-to-schema conversion shared by the views. Operation hrefs are returned
   /// relative to the client's base address (no leading '/'), so the REST client appends them to
   /// the base address instead of treating them as rooted paths.
   /// </summary>
   public static class CommonUtils
   {
      private const string URN_PREFIX = "urn:";
      private const string ID_PLACEHOLDER = "{id}";

      /// <summary>
      /// Joins a base URL and a path with exactly one '/' between them. An absolute path is
      /// returned unchanged; a null or empty part leaves the other as it is. A trailing '/' of
      /// the path is kept, so "admin/" stays a container address.
      /// </summary>
      public static string BuildUrl(string baseUrl, string path)
      {
         if (string.IsNullOrEmpty(path))
         {
            return baseUrl;
         }
         if (Uri.IsWellFormedUriString(path, UriKind.Absolute) && path.Contains("://"))
         {
            return path;
         }
         if (string.IsNullOrEmpty(baseUrl))
         {
            return path;
         }
         return baseUrl.TrimEnd('/') + "/" + path.TrimStart('/');
      }

      /// <summary>
      /// Fills the operation template's {id} from the last path segment of href and returns the
      /// operation address relative to baseUri. A template without {id} does not read href.
      /// </summary>
      public static string ComposeOperationHref(string baseUri, string href, string operationTemplate)
      {
         string id = null;
         if (operationTemplate.Contains(ID_PLACEHOLDER))
         {
            string[] segments = GetRelativePath(baseUri, href).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            id = segments.Length > 0 ? segments[segments.Length - 1] : string.Empty;
         }
         return FillTemplate(operationTemplate, id);
      }

      /// <summary>
      /// When href (relative to baseUri) has the form of the retrieval template, that form is the
      /// address and is returned relative to baseUri; a view class that overrides its retrieval
      /// root thereby moves the call. Otherwise the operation template is filled with the id
      /// taken from href at the position {id} has in that template, counted from the end.
      /// </summary>
      public static string ComposeOperationHref(string baseUri, string href, string retrievalTemplate, string operationTemplate)
      {
         string relative = GetRelativePath(baseUri, href);
         if (retrievalTemplate != null && TemplateToRegex(retrievalTemplate).IsMatch(relative))
         {
            return relative;
         }

         string id = null;
         int idIndex = operationTemplate.IndexOf(ID_PLACEHOLDER, StringComparison.Ordinal);
         if (idIndex >= 0)
         {
            int segmentsAfterId = operationTemplate.Substring(idIndex + ID_PLACEHOLDER.Length)
               .Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Length;
            string[] segments = relative.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            int position = segments.Length - 1 - segmentsAfterId;
            id = position >= 0 ? segments[position] : string.Empty;
         }
         return FillTemplate(operationTemplate, id);
      }

      /// <summary>
      /// "urn:vcloud:catalog:42" gives "42"; an id without the urn prefix and null come back
      /// unchanged.
      /// </summary>
      public static string TrimUriUrnPrefix(string id)
      {
         if (id != null && id.StartsWith(URN_PREFIX, StringComparison.OrdinalIgnoreCase))
         {
            return id.Substring(id.LastIndexOf(':') + 1);
         }
         return id;
      }

      /// <summary>
      /// Only the first character is lowered: "AdminVApp" gives "adminVApp".
      /// </summary>
      public static string LowercaseFirst(string str)
      {
         if (string.IsNullOrEmpty(str))
         {
            return str;
         }
         return char.ToLowerInvariant(str[0]) + str.Substring(1);
      }

      /// <summary>
      /// The schema object of a view through its own GetSchemaObject; null stays null.
      /// </summary>
      public static TSchema ConvertSingleObjectToSchemaObject<TSchema>(this SchemaConvertable viewObject)
      {
         if (viewObject == null)
         {
            return default(TSchema);
         }
         return (TSchema)viewObject.GetSchemaObject();
      }

      /// <summary>
      /// Converts each element; a null array stays null and a null element stays null.
      /// </summary>
      public static TSchema[] ConvertArrayToSchemaObject<TView, TSchema>(this TView[] viewObjects)
         where TView : SchemaConvertable
      {
         if (viewObjects == null)
         {
            return null;
         }
         TSchema[] result = new TSchema[viewObjects.Length];
         for (int i = 0; i < viewObjects.Length; i++)
         {
            result[i] = ConvertSingleObjectToSchemaObject<TSchema>(viewObjects[i]);
         }
         return result;
      }

      /// <summary>
      /// The path of href below baseUri without leading '/' (and without query); an href on
      /// another root keeps its whole path.
      /// </summary>
      private static string GetRelativePath(string baseUri, string href)
      {
         if (string.IsNullOrEmpty(href))
         {
            return string.Empty;
         }
         string relative = href;
         if (!string.IsNullOrEmpty(baseUri) && href.StartsWith(baseUri, StringComparison.OrdinalIgnoreCase))
         {
            relative = href.Substring(baseUri.Length);
         }
         else
         {
            Uri absolute;
            if (Uri.TryCreate(href, UriKind.Absolute, out absolute) && href.Contains("://"))
            {
               relative = absolute.AbsolutePath;
               Uri baseAddress;
               if (!string.IsNullOrEmpty(baseUri) && Uri.TryCreate(baseUri, UriKind.Absolute, out baseAddress)
                   && relative.StartsWith(baseAddress.AbsolutePath, StringComparison.OrdinalIgnoreCase))
               {
                  relative = relative.Substring(baseAddress.AbsolutePath.Length);
               }
            }
         }
         int query = relative.IndexOf('?');
         if (query >= 0)
         {
            relative = relative.Substring(0, query);
         }
         return relative.TrimStart('/');
      }

      private static string FillTemplate(string template, string id)
      {
         string result = template;
         if (id != null)
         {
            result = result.Replace(ID_PLACEHOLDER, TrimUriUrnPrefix(id));
         }
         return result.TrimStart('/');
      }

      /// <summary>
      /// "/catalog/{id}/metadata" matches "catalog/42/metadata"; each {name} stands for one path
      /// segment, and leading or trailing '/' do not count.
      /// </summary>
      private static Regex TemplateToRegex(string template)
      {
         StringBuilder pattern = new StringBuilder("^");
         string trimmed = template.Trim('/');
         int position = 0;
         foreach (Match placeholder in Regex.Matches(trimmed, @"\{[^}/]+\}"))
         {
            pattern.Append(Regex.Escape(trimmed.Substring(position, placeholder.Index - position)));
            pattern.Append("[^/]+");
            position = placeholder.Index + placeholder.Length;
         }
         pattern.Append(Regex.Escape(trimmed.Substring(position)));
         pattern.Append("/?$");
         return new Regex(pattern.ToString(), RegexOptions.IgnoreCase);
      }
   }
}
