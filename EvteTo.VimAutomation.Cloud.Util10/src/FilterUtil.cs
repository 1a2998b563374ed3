/*
 * Decides whether an object passes a user-supplied filter, and turns user wildcards into
 * query-service filter text. FilterContainsEntry, UserFilter and CheckNameFilter treat an empty
 * filter as matching everything. The wildcard methods are meant to be chained,
 * ExpandToCloudWildcard first and then ExpandQueryServiceChars, as QueryUtil.BuildQueryFilter
 * does.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using EvteTo.VimAutomation.Cloud.Util10.Resources;

namespace EvteTo.VimAutomation.Cloud.Util10
{
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Util10Ps;
    using EvteTo.VimAutomation.Sdk.Util10;

    public static class FilterUtil
    {
        public const string CloudStar = "*";
        public const string QueryServiceCharsRegex = "[=()!;,]"; //Restricted characters for filter
        public const int QUERYSERVICE_MAX_FILTER_LENGTH = 3000;  //Maximum lenth of filter is 3000 characters
        
        /// <summary>
        /// An empty filter, as judged by CommonUtil.IsEmpty, passes every id. Otherwise the id must
        /// exactly equal some element's Id.
        /// </summary>
        public static bool FilterContainsEntry(string objectId, CIObjectInterop[] objectFilter)
        {
            return EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(objectFilter) || 
                Array.Exists(objectFilter, element => element.Id == objectId);
        }

        internal static bool FilterContainsEntry(string objectId, string[] idFilter)
        {
            return EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(idFilter) ||
                Array.Exists(idFilter, element => element == objectId);
        }

        /// <summary>
        /// A user matches when some filter entry has a non-null Org with the same id and a Name
        /// equal to userName, ignoring case.
        /// </summary>
        public static bool UserFilter(string userName, string orgId, CIUserInterop[] userFilter)
        {
            return EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(userFilter) || 
                Array.Exists(userFilter, element => element.Org != null && element.Org.Id == orgId && userName.Equals(element.Name, StringComparison.OrdinalIgnoreCase));
        }

        public static bool CheckNameFilter(string name, string[] nameFilter)
        {
            return EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(nameFilter) || EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameFilter, name);
        }

        /// <summary>
        /// Produces one "field==id" clause per object, for example "org==42". The clauses are
        /// returned as a list and are not joined.
        /// </summary>
        public static List<string> CreateQueryServiceFilterById(string fieldName, CIObjectInterop[] objectFilter)
        {
            var filterList = new List<string>(objectFilter.Length);
            foreach (var obj in objectFilter)
            {
                filterList.Add(string.Format("{0}=={1}", fieldName, obj.Id));
            }
            return filterList;
        }

        #region Wildcard handling methods
        /// <summary>
        /// This method is used to expand powercli wilcard char set to cloud accepted char set
        /// </summary>
        /// <param name="psWildcard">PowerCli wildcard</param>
        /// <returns>Cloud accepted wildcard</returns>
        public static string ExpandToCloudWildcard(string psWildcard)
        {
            char[] wildcards = new char[] { '[', ']', '`', '?' };
            // Any of these characters collapses the whole pattern to "*", so "vm[12]" matches
            // everything. Otherwise a trailing star is appended, turning "web" into the prefix
            // match "web*".
            if (psWildcard.IndexOfAny(wildcards) >= 0)
            {
                return CloudStar;
            }
            else
            {
                return psWildcard + CloudStar;
            }
        }

        public static string ExpandQueryServiceChars(string cloudWildcard)
        {
            // Characters the query service restricts are replaced by "*", so "a=b" becomes "a*b",
            // and the result is then URI-escaped. EscapeUriString leaves "&" unescaped, hence the
            // extra replace with "%26".
            var queryServiceWildcard = Uri.EscapeUriString(
                System.Text.RegularExpressions.Regex.Replace(cloudWildcard, QueryServiceCharsRegex, CloudStar)).Replace("&", "%26");

            // A value longer than 3000 characters after escaping is replaced by a bare "*", which
            // matches everything.
            if (queryServiceWildcard.Length > QUERYSERVICE_MAX_FILTER_LENGTH)
            {
                queryServiceWildcard = CloudStar;
            }
            
            return queryServiceWildcard;
        }
        #endregion
    }
}
