using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
   /// <summary>
   /// Name matching with PowerShell wildcards, for the cmdlets and the services under them.
   /// </summary>
   public static class CommonUtil
   {
      /// <summary>
      /// One case-insensitive wildcard pattern per name; null when no name is given, which
      /// <see cref="MatchAny(List{WildcardPattern}, string)"/> reads as "match everything".
      /// Without <paramref name="wildcardSearch"/> the names match literally, wildcard characters included.
      /// </summary>
      public static List<WildcardPattern> CreateMatcher(this IEnumerable<string> names, bool wildcardSearch = true)
      {
         if (names == null)
         {
            return null;
         }
         var result = Sdk.Util10.CommonUtil.CreateMatcher(names.ToList(), !wildcardSearch)?.ToList();
         return result == null || result.Count == 0 ? null : result;
      }

      /// <summary>
      /// The matcher for one name (see <see cref="CreateMatcher(IEnumerable{string}, bool)"/>).
      /// </summary>
      public static List<WildcardPattern> CreateMatcher(string name)
      {
         return CreateMatcher(name == null ? null : new[] { name });
      }

      /// <summary>
      /// True when no matcher is given or one of them matches the value.
      /// </summary>
      public static bool MatchAny(this List<WildcardPattern> matchers, string value)
      {
         return Sdk.Util10.CommonUtil.MatchAny(matchers?.ToArray(), value);
      }

      /// <summary>
      /// True when no pattern is given or one of the patterns (wildcards allowed) matches the
      /// value.
      /// </summary>
      public static bool MatchAny(IEnumerable<string> patterns, string value)
      {
         return Sdk.Util10.CommonUtil.MatchAny(patterns == null ? null : patterns.ToList(), value);
      }
   }
}
