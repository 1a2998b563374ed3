/*
 * Builds query-service filter strings of the form "(key==a,key==b)", where ',' means OR and ';'
 * joins clauses with AND. A single-value clause is escaped either plainly or through FilterUtil's
 * wildcard expansion. The list overloads wrap their OR-joined clauses in parentheses.
 * BuildQueryFilterList splits a long value list into several filters, each within a length limit.
 * AppendQueryFilter ANDs a new clause onto an existing filter.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EvteTo.VimAutomation.Cloud.Util10
{
    public static class QueryUtil
    {
        public const char FILTER_OPERATOR_AND = ';';
        public const char FILTER_OPERATOR_OR = ',';
        
        #region BuildQueryFilter

        public static string BuildQueryFilter(string attributeKey, IEnumerable<string> attributeValues)
        {
            return BuildQueryFilter(attributeKey, attributeValues, false);
        }
        
        /// <summary>
        /// Example: key "name" with values "a" and "b" gives "(name==a,name==b)". An empty sequence
        /// gives "()".
        /// </summary>
        public static string BuildQueryFilter(string attributeKey, IEnumerable<string> attributeValues, bool handlePowerCliWildcards)
        {
            StringBuilder filter = new StringBuilder();
            foreach (var v in attributeValues)
            {
                if(filter.Length > 0)
                {
                    filter.Append(FILTER_OPERATOR_OR);
                }
                filter.Append(BuildQueryFilter(attributeKey, v, handlePowerCliWildcards));
            }
            return String.Format("({0})", filter);
        }

        public static string BuildQueryFilter(string attributeKey, string attributeValue)
        {
            return BuildQueryFilter(attributeKey, attributeValue, false);
        }

        public static string BuildQueryFilter(string attributeKey, string attributeValue, bool handlePowerCliWildcards)
        {
            string normalizedValue;
            if (handlePowerCliWildcards)
            {
                normalizedValue = VimAutomation.Cloud.Util10.FilterUtil
                    .ExpandQueryServiceChars(
                        VimAutomation.Cloud.Util10.FilterUtil.ExpandToCloudWildcard(attributeValue));
            }
            else
            {
                // Without wildcard handling the value is only URI-escaped, so "my vm" becomes
                // "my%20vm" and a "*" in the input passes through unchanged.
                normalizedValue = Uri.EscapeUriString(attributeValue);
            }

            var clause = new StringBuilder();
            clause.AppendFormat("{0}=={1}", attributeKey, normalizedValue);
            
            return clause.ToString();
        }
        #endregion

        #region BuildQueryFilterList
        /// <summary>
        /// A function that builds a filter from a list of values. If the filter is longer than given size the user should split filter to multiple query requests.
        /// </summary>
        /// <param name="attributeKey">Object Attribute</param>
        /// <param name="attributeValues">List of values that the query should match, the list should be ordered so the request to match recent entities which are at the end of the list.</param>
        /// <param name="filterMaxLength">Maximum length of filter</param>
        /// <param name="handlePowerCliWildcards">Flag to handle powercli wildcards</param>
        /// <returns>Enumerable of filters that has lenth less than or equal to the filterMaxLength.</returns>
        public static IEnumerable<string> BuildQueryFilterList(string attributeKey, List<string> attributeValues, int filterMaxLength, bool handlePowerCliWildcards)
        {
            List<string> result = new List<string>();
            if (attributeValues != null)
            {
                for (int j = 0; j < attributeValues.Count; )
                {
                    // Greedy chunking: try all remaining values first, then drop one from the end
                    // at a time until the built filter fits within filterMaxLength.
                    int k = attributeValues.Count - j;
                    var filter = BuildQueryFilter(attributeKey, attributeValues.GetRange(j, k), handlePowerCliWildcards);
                    
                    while (filter.Length > filterMaxLength)
                    {
                        var newAttributes = attributeValues.GetRange(j, --k);
                        filter = BuildQueryFilter(attributeKey, newAttributes, handlePowerCliWildcards);
                    }

                    // Example: values a, b and c, where only two clauses fit, give "(k==a,k==b)"
                    // and then "(k==c)". k reaches 0 only when a single value alone is too long;
                    // the whole result then becomes one null entry, which callers must check for.
                    if (k > 0)
                    {
                        result.Add(filter);
                        j += k;
                    }
                    else
                    {
                        result.Clear();
                        result.Add(null);
                        break;
                    }
                }
                
            }
            // A null value list returns an empty sequence.
            return result;
        }
        #endregion

        public static string AppendQueryFilter(string filter, string attributeKey, IEnumerable<string> attributeValues)
        {
            return AppendQueryFilter(filter, attributeKey, attributeValues, false);
        }

        public static string AppendQueryFilter(string filter, string attributeKey, IEnumerable<string> attributeValues, bool handlePowerCliWildcards)
        {
            var newFilter = filter;
            // A null value list leaves the filter unchanged, while an empty list still appends
            // "()".
            if (attributeValues != null)
            {
                var queryClause = BuildQueryFilter(attributeKey, attributeValues, handlePowerCliWildcards);
                if (string.IsNullOrEmpty(newFilter))
                {
                    newFilter = queryClause;
                }
                else
                {
                    // Example: filter "(a==1)" plus key b with values x and y gives
                    // "(a==1);(b==x,b==y)".
                    newFilter += string.Format("{0}{1}", FILTER_OPERATOR_AND, queryClause);
                }
            }
            return newFilter;
        }
    }
}
