using System;
using System.Text.RegularExpressions;
using RestSupport = Spring.Rest.Client;
using vCloudSchema = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views.Connectivity
{
   /// <summary>
   /// Resolves server version and decides which API allows to work with it.
   /// </summary>
   internal class VersionHelper
   {
      /// <summary>
      /// Asks the server for its API versions in the constructor, so creating one always makes a
      /// network request.
      /// </summary>
      private readonly CloudClient _client;
      private vCloudSchema.VersionInfoType[] _supportedVersions;
      private string _negotiatedVersion;
      private string _highestSupportedVersion;
      private readonly string _loginUrl;

      public static VersionHelper Negotiate(CloudClient cloudClient)
      {
         return new VersionHelper(cloudClient);
      }

      private VersionHelper(CloudClient client)
      {
         _client = client;

         // The 5.1 SP1 release of the product broke the contract for versions.
         // 
         // For this reason we've to present login to 1.5 API always. Higher API-s
         // are not examined for their login URLs because such API-s are not supported.
         _loginUrl = "sessions";

         // Order matters: the negotiated version must be known before it is capped to the highest
         // supported one.
         _supportedVersions = GetSupportedVersionsFromServer();
         _negotiatedVersion = CalculateHighestApiVersion();
         _highestSupportedVersion = CalculateHighestSupportedApiVersion(_negotiatedVersion);

         // Uses the login URL that the server lists for version 1.5; if 1.5 is absent the relative
         // "sessions" path stays.
         foreach (vCloudSchema.VersionInfoType versionInfo in _supportedVersions)
         {
            if (versionInfo.Version.Equals("1.5"))
            {
               _loginUrl = versionInfo.LoginUrl;
               break;
            }
         }
      }

      private vCloudSchema.VersionInfoType[] GetSupportedVersionsFromServer()
      {
         var supportedVersions = _client.RestClient.GetForObject<vCloudSchema.SupportedVersionsType>("versions");
         return supportedVersions.VersionInfo;
      }

      /// <summary>
      /// Finds the hihgest supported API version that allows full access to all features supported
      /// by that API.
      /// </summary>
      /// <param name="negotiatedVersion">The highest version negotiated from all supported versions.</param>
      /// <returns>The cloud API version that allows all features supported by that API.</returns>
      private string CalculateHighestSupportedApiVersion(string negotiatedVersion)
      {
         // Versions above this are capped to it; e.g. a server at "10.0" gives 10000000 > 9000000,
         // so "9.0" is returned.
         const string vCloudApiVersion_5_5 = "9.0";

         uint hightestSupportedVersion = ParseApiVersion(vCloudApiVersion_5_5);
         uint serverHighestAPIVersion = ParseApiVersion(negotiatedVersion);

         if (serverHighestAPIVersion > hightestSupportedVersion)
         {
            return vCloudApiVersion_5_5;
         }

         return negotiatedVersion;
      }

      private string CalculateHighestApiVersion()
      {
         // Returns null when the server lists no versions; ties keep the first listed entry.
         string maxV = null;
         uint max = 0;
         foreach (vCloudSchema.VersionInfoType versionInfo in _supportedVersions)
         {
            uint supportedVersion = ParseApiVersion(versionInfo.Version);
            if (supportedVersion > max)
            {
               max = supportedVersion;
               maxV = versionInfo.Version;
            }
         }
         return maxV;
      }

      #region Version parsing and verification helpers

      public string LoginUrl
      {
         get { return _loginUrl; }
      }

      public string NegotiatedVersion
      {
         get { return _negotiatedVersion; }
      }

      public string HighestSupportedVersion
      {
         get { return _highestSupportedVersion; }
      }

      /// <summary>
      /// Checkes the negotiated version to check if the major, minor and revision match exactly
      /// to the passed in parameters.
      /// </summary>
      /// <param name="major">The major API version number.</param>
      /// <param name="minor">The minor API version number. (optional)</param>
      /// <param name="revision">The revision API version number. (optional)</param>
      /// <returns></returns>
      public bool IsApiVersion(int major, int? minor, int? revision)
      {
         int serverMajor, serverMinor, serverRevision;
         ParseApiVersion(NegotiatedVersion, out serverMajor, out serverMinor, out serverRevision);

         // Null minor or revision act as wildcards, so IsApiVersion(5, null, null) matches any
         // 5.x.y.
         if (major == serverMajor
            && (!minor.HasValue || minor == serverMinor)
            && (!revision.HasValue || revision == serverRevision))
         {
            return true;
         }
         return false;
      }

      public bool IsApiVersionSupported(int major, int? minor, int? revision)
      {
         int serverMajor, serverMinor, serverRevision;
         ParseApiVersion(NegotiatedVersion, out serverMajor, out serverMinor, out serverRevision);

         // Encodes as major*1e6 + minor*1000 + revision, e.g. "5.1.2" becomes 5001002; parts of
         // 1000 or more would spill into the next field.
         uint serverVersionUint = (uint)(serverMajor * 1000000 + serverMinor * 1000 + serverRevision);
         // Missing minor and revision count as 0, so (5, null, null) means 5.0.0 or higher.
         uint versionUint = (uint)(major * 1000000 + (minor ?? 0) * 1000 + (revision ?? 0));
         return serverVersionUint >= versionUint;
      }

      private uint ParseApiVersion(string apiVersion)
      {
         int major, minor, revision;
         ParseApiVersion(apiVersion, out major, out minor, out revision);
         // Same encoding; "5.1u1" becomes 5001001, so an update number ranks like a revision.
         return (uint)(major * 1000000 + minor * 1000 + revision);
      }

      private static void ParseApiVersion(string apiVersion, out int major, out int minor, out int revision)
      {
         // Patterns to match:
         // Major, Minor, Revision
         // Major, Minor, Update
         // Major, Minor
         // 1.5
         // 5.1u1
         // 5.1u1server
         // 5.1.5
         // Noting that the first number is the major, the second number is the minor,
         // the third number is either the revision or the update and the additional server suffix can be important.
         Match match = Regex.Match(apiVersion, @"^(?<majorVersion>\d*)\.(?<minorVersion>\d*)([uU](?<update>\d*)|\.(?<revision>\d*))?(server)?$");
         // A string that does not match the pattern leaves the groups empty and indexing
         // Captures[0] throws; an empty digit group makes int.Parse throw.
         major = int.Parse(match.Groups["majorVersion"].Captures[0].Value);
         minor = int.Parse(match.Groups["minorVersion"].Captures[0].Value);
         // The update number takes precedence; with neither update nor revision the third part is
         // 0, and the "server" suffix is ignored.
         revision = match.Groups["update"].Captures.Count > 0
            ? int.Parse(match.Groups["update"].Captures[0].Value)
            : (match.Groups["revision"].Captures.Count > 0
                  ? int.Parse(match.Groups["revision"].Captures[0].Value)
                  : 0);
      }

      #endregion
   }
}
