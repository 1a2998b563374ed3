/*
 * Finds links in an array by relation, media type or both, matching case-insensitively and
 * returning the first match or null. It also builds query and joined URLs by plain string
 * concatenation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   static internal class LinkUtil
   {
      public static Link GetLinkByType(Link[] links, string type)
      {
         // The search key must not be null, since Equals is called on it; a link whose Type is
         // null simply does not match.
         return Array.Find(links, element => type.Equals(element.Type, StringComparison.OrdinalIgnoreCase));
      }

      public static Link GetLinkByRelation(Link[] links, string relation)
      {
         return Array.Find(links, element => relation.Equals(element.Rel, StringComparison.OrdinalIgnoreCase));
      }

      public static Link GetLink(Link[] links, string relation, string type)
      {
         return Array.Find(links, element => relation.Equals(element.Rel, StringComparison.OrdinalIgnoreCase) && 
            type.Equals(element.Type, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// Building query url
      /// </summary>
      /// <param name="baseUrl">Base Url</param>
      /// <param name="parameteres">Parameteres</param>
      /// <returns>querry url</returns>
      public static string BuildQueryUrl(string baseUrl, Dictionary<string,object> parameteres)
      {
         List<string> parameteresUrl = new List<string>();
         foreach (string parName in parameteres.Keys)
         {
            parameteresUrl.Add(parName + "=" + parameteres[parName]);
         }

         // A base that already ends in '?' or '&' gets no extra separator. An empty dictionary
         // still leaves a trailing '?'.
         if (!baseUrl.EndsWith("?") && !baseUrl.EndsWith("&"))
         {
               baseUrl += "?";
         }

         return baseUrl + string.Join("&", parameteresUrl.ToArray());
      }

      /// <summary>
      ///  Concat url, where the second start with '/' or is empty
      /// </summary>
      /// <param name="baseUrl"></param>
      /// <param name="relativeUrl"></param>
      /// <returns>concated url</returns>
      public static string ConcatUrl(string baseUrl, string relativeUrl)
      {
         if (!baseUrl.EndsWith("/"))
         {

            baseUrl +="/";
         }
         
         // Only one leading slash is dropped, so "a" + "/b" and "a/" + "b" both give "a/b", and an
         // empty relative part gives "a/".
         if (relativeUrl.StartsWith("/"))
         {
            relativeUrl = relativeUrl.Substring(1, relativeUrl.Length - 1);    
         }

         return baseUrl + relativeUrl;   
      }
   }
}
