// Stands in for the PI server's REST API at /api: the subscription login (POST /api/vchs/sessions, Basic
// user:password, answered 201 with the x-vchs-authorization session key), the on-demand login (POST
// /api/iam/login, answered 201 with the vchs-authorization token the client then sends as a Bearer
// Authorization), the current session (GET/DELETE /api/vchs/session), the service list, compute services and
// their datacenters, and the on-demand catalog (instances, plans, billing service groups), all built from the
// inventory as XML in the http://www.evteto.com/vchs/v5.6 namespace.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;

namespace PiServer
{
   public sealed class ApiRequest
   {
      public ApiRequest(string method, string path, IDictionary<string, string> headers, string origin)
      {
         Method = method;
         Path = path;
         Headers = new Dictionary<string, string>(headers, StringComparer.OrdinalIgnoreCase);
         Origin = origin;
      }

      public string Method { get; }
      /// <summary>The unescaped path without the query.</summary>
      public string Path { get; }
      public IDictionary<string, string> Headers { get; }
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
   public sealed class PiApi
   {
      /// <summary>The session header of subscription logins.</summary>
      public const string SubscriptionAuthorizationHeader = "x-vchs-authorization";
      /// <summary>The token header of on-demand logins; later calls send it as "Authorization: Bearer token".</summary>
      public const string OnDemandAuthorizationHeader = "vchs-authorization";
      /// <summary>The plan service name marking compute plans.</summary>
      public const string ComputeServiceName = "com.evteto.vchs.compute";

      private static readonly XNamespace Vchs = "http://www.evteto.com/vchs/v5.6";
      private const string DefaultVersion = "5.6";

      private readonly Inventory _inventory;
      private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();

      public PiApi(Inventory inventory)
      {
         _inventory = inventory;
      }

      public Inventory Inventory { get { return _inventory; } }

      /// <summary>The number of sessions logged in and not yet logged out.</summary>
      public int OpenSessions
      {
         get { lock (_sessions) return _sessions.Count; }
      }

      private sealed class Session
      {
         public UserEntry User;
         public bool OnDemand;
      }

      public ApiResponse Handle(ApiRequest request)
      {
         string version = RequestedVersion(request);
         string path = request.Path.TrimEnd('/');
         if (!path.StartsWith("/api/", StringComparison.Ordinal))
         {
            return Error(404, version, "No resource at " + request.Path + ".");
         }
         path = path.Substring("/api/".Length);
         string api = request.Origin + "/api/";

         if (request.Method == "POST" && (path == "vchs/sessions" || path == "iam/login"))
         {
            return Login(request, path == "iam/login", api, version);
         }

         string key = SessionKey(request);
         Session session;
         lock (_sessions)
         {
            if (key == null || !_sessions.TryGetValue(key, out session))
            {
               return Error(401, version, "This operation is denied: no valid session.");
            }
         }

         if (path == "vchs/session")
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
               return Ok(version, SessionElement(session, api));
            }
         }
         if (request.Method != "GET")
         {
            return Error(405, version, "The operation " + request.Method + " is not supported on " + request.Path + ".");
         }
         if (path == "vchs/services")
         {
            return Ok(version, new XElement(Vchs + "ServiceList",
               _inventory.Services.Select(s => ServiceAttributes(new XElement(Vchs + "Service"), s, api))));
         }
         if (path.StartsWith("vchs/compute/", StringComparison.Ordinal))
         {
            // vchs/compute/{service} or vchs/compute/{service}/vdc/{datacenter}
            string[] segments = path.Substring("vchs/compute/".Length).Split('/');
            ServiceEntry service = _inventory.FindService(segments[0]);
            if (service != null && segments.Length == 1)
            {
               return Ok(version, ServiceAttributes(new XElement(Vchs + "Compute",
                  service.Datacenters.Select(d => DatacenterElement("VdcRef", service, d, api))), service, api));
            }
            DatacenterEntry datacenter = service != null && segments.Length == 3 && segments[1] == "vdc" ? service.FindDatacenter(segments[2]) : null;
            return datacenter == null ? NotFound(request, version) : Ok(version, DatacenterElement("VdcRef", service, datacenter, api));
         }
         if (path == "sc/instances")
         {
            return Ok(version, new XElement(Vchs + "InstanceList", _inventory.Instances.Select(i => InstanceElement(i, request.Origin))));
         }
         if (path == "sc/plans")
         {
            return Ok(version, new XElement(Vchs + "PlanList", _inventory.Plans.Select(PlanElement)));
         }
         if (path == "billing/service-groups")
         {
            return Ok(version, new XElement(Vchs + "ServiceGroups", _inventory.ServiceGroups.Select(g =>
               new XElement(Vchs + "ServiceGroupList",
                  new XElement(Vchs + "Id", g.Id),
                  new XElement(Vchs + "DisplayName", g.DisplayName),
                  new XElement(Vchs + "BillingCurrency", g.BillingCurrency)))));
         }
         return NotFound(request, version);
      }

      #region Login and session

      /// <summary>Basic credentials user:password; a match opens a session and answers its key with 201 Created.</summary>
      private ApiResponse Login(ApiRequest request, bool onDemand, string api, string version)
      {
         UserEntry user = null;
         string authorization = request.Header("Authorization");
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
            if (colon > 0)
            {
               user = _inventory.FindUser(credentials.Substring(0, colon), credentials.Substring(colon + 1));
            }
         }
         if (user == null)
         {
            return Error(401, version, "The user name or password is not valid.");
         }

         var session = new Session { User = user, OnDemand = onDemand };
         string key = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
         lock (_sessions)
         {
            _sessions[key] = session;
         }
         ApiResponse response = Ok(version, SessionElement(session, api), 201);
         response.Headers[onDemand ? OnDemandAuthorizationHeader : SubscriptionAuthorizationHeader] = key;
         return response;
      }

      /// <summary>The key from x-vchs-authorization, or from an "Authorization: Bearer" header (on-demand).</summary>
      private static string SessionKey(ApiRequest request)
      {
         string key = request.Header(SubscriptionAuthorizationHeader);
         if (key != null)
         {
            return key;
         }
         string authorization = request.Header("Authorization");
         return authorization != null && authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
            ? authorization.Substring(7).Trim()
            : null;
      }

      private static XElement SessionElement(Session session, string api)
      {
         return new XElement(Vchs + "Session",
            new XAttribute("href", api + (session.OnDemand ? "iam/login" : "vchs/session")),
            new XAttribute("user", session.User.Name));
      }

      #endregion

      #region Elements

      private static XElement ServiceAttributes(XElement element, ServiceEntry service, string api)
      {
         element.Add(new XAttribute("href", api + "vchs/compute/" + Uri.EscapeDataString(service.Id)),
            new XAttribute("serviceId", service.Id),
            new XAttribute("serviceType", service.Type ?? ""));
         return element;
      }

      private static XElement DatacenterElement(string name, ServiceEntry service, DatacenterEntry datacenter, string api)
      {
         return new XElement(Vchs + name,
            new XAttribute("href", api + "vchs/compute/" + Uri.EscapeDataString(service.Id) + "/vdc/" + Uri.EscapeDataString(datacenter.Id)),
            new XAttribute("name", datacenter.Name),
            new XAttribute("status", datacenter.Status ?? ""));
      }

      /// <summary>
      /// An instance with its own endpoint under /instances/{id}: the API and dashboard addresses and the
      /// attributes (organization and session address) are built from the origin and the inventory.
      /// </summary>
      private static XElement InstanceElement(InstanceEntry instance, string origin)
      {
         string endpoint = origin + "/instances/" + Uri.EscapeDataString(instance.Id);
         string attributes = JsonSerializer.Serialize(new Dictionary<string, string>
         {
            { "orgName", instance.Org },
            { "sessionUri", endpoint + "/api/session" },
            { "apiVersionUri", endpoint + "/api/versions" },
         });
         return new XElement(Vchs + "instances",
            new XElement(Vchs + "id", instance.Id),
            new XElement(Vchs + "name", instance.Name),
            new XElement(Vchs + "description", instance.Description ?? ""),
            new XElement(Vchs + "region", instance.Region),
            new XElement(Vchs + "planId", instance.PlanId),
            new XElement(Vchs + "serviceGroupId", instance.ServiceGroupId),
            new XElement(Vchs + "apiUrl", endpoint + "/api"),
            new XElement(Vchs + "dashboardUrl", endpoint + "/dashboard"),
            new XElement(Vchs + "instanceVersion", instance.InstanceVersion ?? ""),
            new XElement(Vchs + "instanceAttributes", attributes));
      }

      private static XElement PlanElement(PlanEntry plan)
      {
         return new XElement(Vchs + "plans",
            new XElement(Vchs + "id", plan.Id),
            new XElement(Vchs + "name", plan.Name),
            new XElement(Vchs + "description", plan.Description ?? ""),
            new XElement(Vchs + "region", plan.Region ?? ""),
            new XElement(Vchs + "serviceName", plan.ServiceName),
            new XElement(Vchs + "planVersion", plan.PlanVersion ?? ""));
      }

      #endregion

      #region Responses

      /// <summary>The version parameter of the Accept header (application/xml;version=5.6), else 5.6.</summary>
      private static string RequestedVersion(ApiRequest request)
      {
         string accept = request.Header("Accept");
         if (accept != null)
         {
            foreach (string parameter in accept.Split(';', ','))
            {
               string[] pair = parameter.Split('=', 2);
               if (pair.Length == 2 && pair[0].Trim().Equals("version", StringComparison.OrdinalIgnoreCase))
               {
                  return pair[1].Trim().Trim('"');
               }
            }
         }
         return DefaultVersion;
      }

      private static ApiResponse Ok(string version, XElement body, int status = 200)
      {
         return new ApiResponse(status, "application/xml;version=" + version,
            new XDeclaration("1.0", "UTF-8", "yes") + Environment.NewLine + body.ToString(SaveOptions.DisableFormatting));
      }

      private static ApiResponse NotFound(ApiRequest request, string version)
      {
         return Error(404, version, "No resource at " + request.Path + ".");
      }

      private static ApiResponse Error(int status, string version, string message)
      {
         return Ok(version, new XElement(Vchs + "Error",
            new XAttribute("majorErrorCode", status),
            new XAttribute("message", message)), status);
      }

      #endregion
   }
}
