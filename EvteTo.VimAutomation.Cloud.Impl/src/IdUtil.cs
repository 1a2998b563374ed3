/*
 * Turns entity URLs into typed ids, and splits a mixed list of identifiers into ids and hrefs by
 * the "urn:" prefix. The organization cache keys its entries on ids built by GetIdFromUrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   static internal class IdUtil
   {
      // The PowerCLI CloudService prepends Ids with urn prefix. If no urn is present, "urn:vcloud" will be used as a prefix.
      private const string CloudIdPrefix = "urn:";

      [System.Diagnostics.DebuggerStepThrough]
      internal static string GetIdFromUrl(string entityUrl, string entityCloutTypeName)
      {
         string result = null;

         if (!string.IsNullOrEmpty(entityUrl) && !string.IsNullOrEmpty(entityCloutTypeName))
         {
            // Takes the text after the last '/', or the whole string when there is no '/'
            // (LastIndexOf gives -1, so Substring starts at 0).
            string id = entityUrl.Substring(entityUrl.LastIndexOf('/') + 1);
            
            try
            {
               new Guid(id);
               result = string.Format("{0}:{1}", entityCloutTypeName, id);           
            }
            catch
            {
               // A segment that is not a GUID loses everything up to its first '-': "12-5" becomes
               // "5", giving "type:5". With no '-', IndexOf gives -1 and the segment is kept
               // whole.
               id = id.Substring(id.IndexOf('-') + 1);
               result = string.Format("{0}:{1}", entityCloutTypeName, id);
            }
         }
       
         return result;
      }

      public static bool IsCloudId(string text)
      {
         // A null text counts as not an id.
         return (text ?? "").StartsWith(CloudIdPrefix);
      }

      public static void SeparateHrefsAndIds(IEnumerable<string> identifies, out string[] ids,
         out string[] hrefs)
      {
         List<string> cloudIdsList = new List<string>();
         List<string> vCloudIdsList = new List<string>();

         // Each output array keeps the input order, and null items go to hrefs.
         foreach (string item in identifies)
         {
            if (IsCloudId(item))
            {
               cloudIdsList.Add(item);
            }
            else
            {
               vCloudIdsList.Add(item);
            }
         }

         ids = cloudIdsList.ToArray();
         hrefs = vCloudIdsList.ToArray();
      }         
   }
}
