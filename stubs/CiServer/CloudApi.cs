// Stands in for the cloud (CI) server's REST API at /api: the versions list, the login (POST /api/sessions with
// Basic user@org:password, answered with the x-vcloud-authorization session key), the current session
// (GET/DELETE /api/session), the organization list and organizations, the entity resolver, vApps and the query
// service (organization and vApp records), all built from the inventory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace CiServer
{
   public sealed class ApiRequest
   {
      public ApiRequest(string method, string target, IDictionary<string, string> headers, string body, string origin)
      {
         Method = method;
         int question = target.IndexOf('?');
         Path = Uri.UnescapeDataString(question < 0 ? target : target.Substring(0, question));
         Query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         if (question >= 0)
         {
            foreach (string pair in target.Substring(question + 1).Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
               int eq = pair.IndexOf('=');
               string key = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
               Query[key] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
         }
         Target = target;
         Headers = headers;
         Body = body;
         Origin = origin;
      }

      public string Method { get; }
      public string Path { get; }
      public string Target { get; }
      public Dictionary<string, string> Query { get; }
      public IDictionary<string, string> Headers { get; }
      public string Body { get; }
      /// <summary>scheme://host:port as the client addressed the server; hrefs are built on it.</summary>
      public string Origin { get; }

      public string Header(string name)
      {
         return Headers.TryGetValue(name, out string value) ? value : null;
      }
   }

   public sealed class ApiResponse
   {
      public ApiResponse(int status, string contentType, string body)
      {
         Status = status;
         ContentType = contentType;
         Body = body;
      }

      public int Status { get; }
      public string ContentType { get; }
      public string Body { get; }
      public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>();
   }

   /// <summary>The REST API: each request is answered from the inventory and the open sessions.</summary>
   public sealed class CloudApi
   {
      public const string AuthorizationHeader = "x-vcloud-authorization";
      private static readonly XNamespace VCloud = "http://www.evteto.com/vcloud/v1.5";
      private static readonly XNamespace Versions = "http://www.evteto.com/vcloud/versions";
      private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

      private const string MediaPrefix = "application/vnd.evteto.vcloud.";
      private const string SessionMedia = MediaPrefix + "session+xml";
      private const string OrgListMedia = MediaPrefix + "orgList+xml";
      private const string OrgMedia = MediaPrefix + "org+xml";
      private const string VAppMedia = MediaPrefix + "vApp+xml";
      private const string EntityMedia = MediaPrefix + "entity+xml";
      private const string QueryListMedia = MediaPrefix + "query.queryList+xml";
      private const string ErrorMedia = MediaPrefix + "error+xml";
      private const string ControlAccessMedia = MediaPrefix + "controlAccess+xml";

      private static readonly string[] ApiVersions = { "1.5", "5.1" };

      private readonly Inventory _inventory;
      private readonly Dictionary<string, UserEntry> _sessions = new Dictionary<string, UserEntry>();

      public CloudApi(Inventory inventory)
      {
         _inventory = inventory;
      }

      public Inventory Inventory { get { return _inventory; } }

      /// <summary>The number of sessions logged in and not yet logged out.</summary>
      public int OpenSessions
      {
         get { lock (_sessions) return _sessions.Count; }
      }

      public ApiResponse Handle(ApiRequest request)
      {
         string api = request.Origin + "/api/";
         string path = request.Path.TrimEnd('/');
         if (!path.StartsWith("/api", StringComparison.Ordinal))
         {
            return Error(404, "RESOURCE_NOT_FOUND", "No resource at " + request.Path + ".");
         }
         path = path.Substring(4).TrimStart('/');

         if (path == "versions" && request.Method == "GET")
         {
            return GetVersions(api);
         }
         if (path == "sessions" && request.Method == "POST")
         {
            return Login(request, api);
         }

         UserEntry user;
         string key = request.Header(AuthorizationHeader);
         lock (_sessions)
         {
            if (key == null || !_sessions.TryGetValue(key, out user))
            {
               return Error(401, "UNAUTHORIZED", "This operation is denied: no valid session.");
            }
         }

         if (path == "session")
         {
            if (request.Method == "DELETE")
            {
               lock (_sessions)
               {
                  _sessions.Remove(key);
               }
               return new ApiResponse(204, null, null);
            }
            if (request.Method == "GET")
            {
               return Ok(SessionMedia, SessionElement(user, api));
            }
         }
         if (request.Method != "GET")
         {
            return Error(405, "METHOD_NOT_ALLOWED", "The operation " + request.Method + " is not supported on " + request.Path + ".");
         }
         if (path == "org")
         {
            return Ok(OrgListMedia, OrgList(api));
         }
         if (path.StartsWith("org/", StringComparison.Ordinal))
         {
            OrgEntry org = _inventory.Orgs.FirstOrDefault(o => string.Equals(o.Id, path.Substring(4), StringComparison.OrdinalIgnoreCase));
            return org == null ? NotFound(request) : Ok(OrgMedia, OrgElement(org, api));
         }
         if (path.StartsWith("vApp/vapp-", StringComparison.Ordinal))
         {
            string[] segments = path.Substring("vApp/vapp-".Length).Split('/');
            VAppEntry vApp = _inventory.FindVApp(segments[0]);
            if (vApp == null || segments.Length > 2 || (segments.Length == 2 && segments[1] != "controlAccess"))
            {
               return NotFound(request);
            }
            return segments.Length == 1 ? Ok(VAppMedia, VAppElement(vApp, api)) : Ok(ControlAccessMedia, ControlAccess(vApp, api));
         }
         if (path.StartsWith("entity/", StringComparison.Ordinal))
         {
            XElement entity = EntityElement(path.Substring("entity/".Length), api);
            return entity == null ? NotFound(request) : Ok(EntityMedia, entity);
         }
         if (path == "query")
         {
            return Query(request, api);
         }
         if (path == "admin")
         {
            // The inventory's users are organization users: the admin view is not theirs to read.
            return Error(403, "ACCESS_TO_RESOURCE_IS_FORBIDDEN", "Access to the resource is forbidden.");
         }
         return NotFound(request);
      }

      #region Login and session

      private ApiResponse GetVersions(string api)
      {
         var versions = new XElement(Versions + "SupportedVersions",
            ApiVersions.Select(v => new XElement(Versions + "VersionInfo",
               new XElement(Versions + "Version", v),
               new XElement(Versions + "LoginUrl", api + "sessions"))));
         return Ok(MediaPrefix + "supportedVersions+xml", versions);
      }

      /// <summary>Basic credentials are user@org:password; a match opens a session and answers its key.</summary>
      private ApiResponse Login(ApiRequest request, string api)
      {
         string authorization = request.Header("Authorization");
         UserEntry user = null;
         if (authorization != null && authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
         {
            string credentials;
            try
            {
               credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            }
            catch (FormatException)
            {
               credentials = "";
            }
            int colon = credentials.IndexOf(':');
            string login = colon < 0 ? credentials : credentials.Substring(0, colon);
            int at = login.LastIndexOf('@');
            if (colon > 0 && at > 0)
            {
               user = _inventory.FindUser(login.Substring(0, at), login.Substring(at + 1), credentials.Substring(colon + 1));
            }
         }
         if (user == null)
         {
            return Error(401, "UNAUTHORIZED", "Invalid user name, organization or password.");
         }

         string key = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
         lock (_sessions)
         {
            _sessions[key] = user;
         }
         ApiResponse response = Ok(SessionMedia, SessionElement(user, api));
         response.Headers[AuthorizationHeader] = key;
         return response;
      }

      private XElement SessionElement(UserEntry user, string api)
      {
         OrgEntry org = _inventory.FindOrg(user.Org);
         var session = new XElement(VCloud + "Session",
            new XAttribute("user", user.Name),
            new XAttribute("org", org != null ? org.Name : user.Org),
            new XAttribute("type", SessionMedia),
            new XAttribute("href", api + "session/"),
            Link("down", OrgListMedia, api + "org/"),
            Link("down", QueryListMedia, api + "query"),
            Link("entityResolver", EntityMedia, api + "entity/"));
         if (org != null)
         {
            session.Add(Link("down", OrgMedia, api + "org/" + org.Id, org.Name));
         }
         return session;
      }

      #endregion

      #region Organizations, vApps, entities

      private XElement OrgList(string api)
      {
         return new XElement(VCloud + "OrgList",
            new XAttribute("type", OrgListMedia),
            new XAttribute("href", api + "org/"),
            _inventory.Orgs.Select(o => new XElement(VCloud + "Org",
               new XAttribute("type", OrgMedia),
               new XAttribute("name", o.Name),
               new XAttribute("href", api + "org/" + o.Id))));
      }

      private XElement OrgElement(OrgEntry org, string api)
      {
         var element = new XElement(VCloud + "Org",
            new XAttribute("name", org.Name),
            new XAttribute("id", "urn:vcloud:org:" + org.Id),
            new XAttribute("type", OrgMedia),
            new XAttribute("href", api + "org/" + org.Id));
         foreach (VAppEntry vApp in VAppsOf(org))
         {
            element.Add(Link("down", VAppMedia, api + "vApp/vapp-" + vApp.Id, vApp.Name));
         }
         element.Add(new XElement(VCloud + "Description", org.Description ?? ""));
         element.Add(new XElement(VCloud + "FullName", org.FullName ?? org.Name));
         element.Add(new XElement(VCloud + "IsEnabled", org.Enabled ? "true" : "false"));
         return element;
      }

      private XElement VAppElement(VAppEntry vApp, string api)
      {
         OrgEntry org = _inventory.FindOrg(vApp.Org);
         var element = new XElement(VCloud + "VApp",
            new XAttribute("name", vApp.Name),
            new XAttribute("id", "urn:vcloud:vapp:" + vApp.Id),
            new XAttribute("type", VAppMedia),
            new XAttribute("href", api + "vApp/vapp-" + vApp.Id),
            new XAttribute("status", vApp.Status.ToString(CultureInfo.InvariantCulture)),
            new XAttribute("deployed", vApp.Deployed ? "true" : "false"));
         if (org != null)
         {
            element.Add(Link("up", OrgMedia, api + "org/" + org.Id, org.Name));
         }
         element.Add(new XElement(VCloud + "Description", vApp.Description ?? ""));
         return element;
      }

      /// <summary>The vApp's sharing: shared to everyone (read access) or to no one.</summary>
      private static XElement ControlAccess(VAppEntry vApp, string api)
      {
         var element = new XElement(VCloud + "ControlAccessParams",
            new XAttribute("type", ControlAccessMedia),
            new XAttribute("href", api + "vApp/vapp-" + vApp.Id + "/controlAccess/"),
            new XElement(VCloud + "IsSharedToEveryone", vApp.SharedToEveryone ? "true" : "false"));
         if (vApp.SharedToEveryone)
         {
            element.Add(new XElement(VCloud + "EveryoneAccessLevel", "ReadOnly"));
         }
         return element;
      }

      /// <summary>An entity urn (urn:vcloud:org:&lt;id&gt;, urn:vcloud:vapp:&lt;id&gt;) with the alternate link to its view.</summary>
      private XElement EntityElement(string urn, string api)
      {
         string name, media, href;
         Match match = Regex.Match(urn, "^urn:vcloud:(org|vapp):(.+)$", RegexOptions.IgnoreCase);
         if (!match.Success)
         {
            return null;
         }
         string id = match.Groups[2].Value;
         if (match.Groups[1].Value.Equals("org", StringComparison.OrdinalIgnoreCase))
         {
            OrgEntry org = _inventory.Orgs.FirstOrDefault(o => string.Equals(o.Id, id, StringComparison.OrdinalIgnoreCase));
            if (org == null)
            {
               return null;
            }
            name = org.Name;
            media = OrgMedia;
            href = api + "org/" + org.Id;
         }
         else
         {
            VAppEntry vApp = _inventory.FindVApp(id);
            if (vApp == null)
            {
               return null;
            }
            name = vApp.Name;
            media = VAppMedia;
            href = api + "vApp/vapp-" + vApp.Id;
         }
         return new XElement(VCloud + "Entity",
            new XAttribute("name", name),
            new XAttribute("id", urn),
            new XAttribute("type", EntityMedia),
            new XAttribute("href", api + "entity/" + urn),
            Link("alternate", media, href));
      }

      private IEnumerable<VAppEntry> VAppsOf(OrgEntry org)
      {
         return _inventory.VApps.Where(v => string.Equals(v.Org, org.Name, StringComparison.OrdinalIgnoreCase));
      }

      #endregion

      #region Query service

      /// <summary>
      /// GET /api/query?type=organization|vApp[&amp;format=records|idrecords][&amp;filter=a==b;c==d,e==f]
      /// [&amp;sortAsc=f|sortDesc=f][&amp;page=n][&amp;pageSize=n]: the records, one page of them, with the paging links.
      /// </summary>
      private ApiResponse Query(ApiRequest request, string api)
      {
         request.Query.TryGetValue("type", out string type);
         string format = request.Query.TryGetValue("format", out string f) && f.Length > 0 ? f : "idrecords";
         bool ids = format.Equals("idrecords", StringComparison.OrdinalIgnoreCase);
         string recordType;
         List<Dictionary<string, string>> records;
         if ("organization".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultOrgRecordType";
            records = _inventory.Orgs.Select(o => OrgRecord(o, api, ids)).ToList();
         }
         else if ("vApp".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultVAppRecordType";
            records = _inventory.VApps.Select(v => VAppRecord(v, api, ids)).ToList();
         }
         else
         {
            return Error(400, "BAD_REQUEST", "The query type '" + type + "' is not supported.");
         }
         if (!format.Equals("records", StringComparison.OrdinalIgnoreCase) && !ids)
         {
            return Error(400, "BAD_REQUEST", "The query format '" + format + "' is not supported.");
         }

         if (request.Query.TryGetValue("filter", out string filter) && filter.Length > 0)
         {
            records = records.Where(r => Matches(r, filter)).ToList();
         }
         if (request.Query.TryGetValue("sortAsc", out string sortAsc) && sortAsc.Length > 0)
         {
            records = records.OrderBy(r => r.TryGetValue(sortAsc, out string v) ? v : "", StringComparer.OrdinalIgnoreCase).ToList();
         }
         else if (request.Query.TryGetValue("sortDesc", out string sortDesc) && sortDesc.Length > 0)
         {
            records = records.OrderByDescending(r => r.TryGetValue(sortDesc, out string v) ? v : "", StringComparer.OrdinalIgnoreCase).ToList();
         }

         int pageSize = Number(request.Query, "pageSize", 25);
         int page = Number(request.Query, "page", 1);
         if (pageSize < 1 || page < 1)
         {
            return Error(400, "BAD_REQUEST", "The page and pageSize must be positive.");
         }
         int lastPage = Math.Max(1, (records.Count + pageSize - 1) / pageSize);
         string media = MediaPrefix + "query." + format.ToLowerInvariant() + "+xml";
         var result = new XElement(VCloud + "QueryResultRecords",
            new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
            new XAttribute("name", type),
            new XAttribute("page", page),
            new XAttribute("pageSize", pageSize),
            new XAttribute("total", records.Count),
            new XAttribute("type", media),
            new XAttribute("href", request.Origin + request.Target));
         Func<int, string> pageHref = p => api + "query?type=" + type + "&format=" + format +
            (filter != null ? "&filter=" + Uri.EscapeDataString(filter) : "") + "&page=" + p + "&pageSize=" + pageSize;
         result.Add(Link("firstPage", media, pageHref(1)));
         if (page > 1)
         {
            result.Add(Link("previousPage", media, pageHref(page - 1)));
         }
         if (page < lastPage)
         {
            result.Add(Link("nextPage", media, pageHref(page + 1)));
         }
         result.Add(Link("lastPage", media, pageHref(lastPage)));
         // The records are written as Record elements typed by xsi:type, the form the client's schema reads.
         foreach (Dictionary<string, string> record in records.Skip((page - 1) * pageSize).Take(pageSize))
         {
            result.Add(new XElement(VCloud + "Record",
               new XAttribute(Xsi + "type", recordType),
               record.Select(a => new XAttribute(a.Key, a.Value))));
         }
         return Ok(media, result);
      }

      private static Dictionary<string, string> OrgRecord(OrgEntry org, string api, bool ids)
      {
         var record = new Dictionary<string, string>
         {
            { "name", org.Name },
            { "displayName", org.FullName ?? org.Name },
            { "isEnabled", org.Enabled ? "true" : "false" },
            { "href", api + "org/" + org.Id },
         };
         if (ids)
         {
            record["id"] = "urn:vcloud:org:" + org.Id;
         }
         return record;
      }

      private Dictionary<string, string> VAppRecord(VAppEntry vApp, string api, bool ids)
      {
         OrgEntry org = _inventory.FindOrg(vApp.Org);
         var record = new Dictionary<string, string>
         {
            { "name", vApp.Name },
            { "status", StatusName(vApp.Status) },
            { "ownerName", vApp.Owner ?? "" },
            { "isDeployed", vApp.Deployed ? "true" : "false" },
            { "isEnabled", "true" },
            { "isBusy", "false" },
            { "isPublic", "false" },
            { "isExpired", "false" },
            { "isInMaintenanceMode", "false" },
            { "href", api + "vApp/vapp-" + vApp.Id },
         };
         if (ids)
         {
            record["id"] = "urn:vcloud:vapp:" + vApp.Id;
         }
         if (org != null)
         {
            record["org"] = api + "org/" + org.Id;
         }
         return record;
      }

      private static string StatusName(int status)
      {
         switch (status)
         {
            case -1: return "FAILED_CREATION";
            case 0: return "UNRESOLVED";
            case 1: return "RESOLVED";
            case 3: return "SUSPENDED";
            case 4: return "POWERED_ON";
            case 8: return "POWERED_OFF";
            case 10: return "MIXED";
            default: return "UNKNOWN";
         }
      }

      /// <summary>
      /// The filter language: terms attribute==value (value may hold * wildcards, compared ignoring case),
      /// joined by ';' (and) and ',' (or); ',' binds loosest.
      /// </summary>
      private static bool Matches(Dictionary<string, string> record, string filter)
      {
         return filter.Split(',').Any(all => all.Split(';').All(term =>
         {
            int eq = term.IndexOf("==", StringComparison.Ordinal);
            if (eq <= 0)
            {
               return false;
            }
            string attribute = term.Substring(0, eq).Trim();
            string pattern = "^" + Regex.Escape(term.Substring(eq + 2).Trim()).Replace("\\*", ".*") + "$";
            return record.TryGetValue(attribute, out string value) && Regex.IsMatch(value, pattern, RegexOptions.IgnoreCase);
         }));
      }

      private static int Number(Dictionary<string, string> query, string name, int fallback)
      {
         return query.TryGetValue(name, out string text) && int.TryParse(text, out int value) ? value : fallback;
      }

      #endregion

      #region Helpers

      private static XElement Link(string rel, string type, string href, string name = null)
      {
         var link = new XElement(VCloud + "Link", new XAttribute("rel", rel), new XAttribute("type", type), new XAttribute("href", href));
         if (name != null)
         {
            link.Add(new XAttribute("name", name));
         }
         return link;
      }

      private static ApiResponse Ok(string contentType, XElement body)
      {
         return new ApiResponse(200, contentType, body.ToString(SaveOptions.DisableFormatting));
      }

      private static ApiResponse NotFound(ApiRequest request)
      {
         return Error(404, "RESOURCE_NOT_FOUND", "No resource at " + request.Path + ".");
      }

      /// <summary>The server's fault: an Error element with the HTTP status as its major code.</summary>
      private static ApiResponse Error(int status, string minorCode, string message)
      {
         var error = new XElement(VCloud + "Error",
            new XAttribute("message", message),
            new XAttribute("majorErrorCode", status),
            new XAttribute("minorErrorCode", minorCode));
         return new ApiResponse(status, ErrorMedia, error.ToString(SaveOptions.DisableFormatting));
      }

      #endregion
   }
}
