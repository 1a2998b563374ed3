// Stands in for the Hv connection server's SOAP service at /view-vlsi/sdk (urn:vdi, SOAP 1.1): login and
// logout of AuthenticationManager with the session cookie evteto_soap_session, and Role_List, Role_Get,
// Permission_List and AccessGroup_List built from the inventory. Faults carry their detail as the client
// reads it: an element with xsi:type naming the fault type, in urn:vim25.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace HvServer
{
   /// <summary>One answer of the SOAP service: HTTP status, envelope text and extra headers.</summary>
   public sealed class SoapReply
   {
      public int Status { get; set; } = 200;
      public string Body { get; set; }
      public List<KeyValuePair<string, string>> Headers { get; } = new List<KeyValuePair<string, string>>();
   }

   public sealed class ViewApiEndpoint
   {
      public const string Path = "/view-vlsi/sdk";
      public const string SessionCookie = "evteto_soap_session";

      private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
      private static readonly XNamespace Vdi = "urn:vdi";
      private static readonly XNamespace Vim = "urn:vim25";
      private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

      private readonly Inventory _inventory;

      public ViewApiEndpoint(Inventory inventory)
      {
         _inventory = inventory;
      }

      public Inventory Inventory { get { return _inventory; } }

      /// <summary>Answers one POST to the endpoint; cookieHeader is the request's Cookie header or null.</summary>
      public SoapReply Handle(string body, string cookieHeader)
      {
         var reply = new SoapReply();
         XElement call;
         try
         {
            call = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
         }
         catch (Exception)
         {
            return Fault(reply, "Malformed SOAP request", null, null);
         }

         string operation = call.Name.LocalName;
         if (call.Name.Namespace != Vdi)
         {
            return Fault(reply, "Unknown operation " + call.Name, null, null);
         }
         if (operation == "AuthenticationManager_Login")
         {
            return Login(reply, call);
         }

         string session = SessionOf(cookieHeader);
         if (session == null || !_inventory.Sessions.ContainsKey(session))
         {
            return Fault(reply, "NotAuthenticated", "SecurityError", null);
         }

         switch (operation)
         {
            case "AuthenticationManager_Logout":
               _inventory.Sessions.TryRemove(session, out _);
               reply.Headers.Add(new KeyValuePair<string, string>("Set-Cookie",
                  SessionCookie + "=\"\"; Path=/; Expires=Thu, 01 Jan 1970 00:00:00 GMT"));
               return Result(reply, operation, Enumerable.Empty<XElement>());
            case "Role_List":
               return Result(reply, operation, _inventory.Roles.Select(RoleInfo));
            case "Role_Get":
               string id = (string)call.Element(Vdi + "id")?.Element(Vdi + "id");
               RoleEntry role = _inventory.FindRole(id);
               if (role == null)
               {
                  return Fault(reply, "Role " + id + " not found", "EntityNotFound", null);
               }
               return Result(reply, operation, new[] { RoleInfo(role) });
            case "Permission_List":
               return Result(reply, operation, _inventory.Permissions.Select(PermissionInfo));
            case "AccessGroup_List":
               return Result(reply, operation, _inventory.AccessGroups.Select(AccessGroupInfo));
            default:
               return Fault(reply, "Operation " + operation + " is not supported by this server", null, null);
         }
      }

      private SoapReply Login(SoapReply reply, XElement call)
      {
         string user = (string)call.Element(Vdi + "username");
         string domain = (string)call.Element(Vdi + "domain");
         string encoded = (string)call.Element(Vdi + "password")?.Element(Vdi + "utf8String");
         string password = encoded == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(encoded));
         UserEntry entry = _inventory.FindUser(user, domain, password);
         if (entry == null)
         {
            return Fault(reply, "InvalidAuthentication", "InvalidArgument", new XElement(Vim + "parameterName", "password"));
         }
         string session = Guid.NewGuid().ToString("N");
         _inventory.Sessions[session] = entry;
         // Quoted, as the client keeps a session secret it is handed.
         reply.Headers.Add(new KeyValuePair<string, string>("Set-Cookie", SessionCookie + "=\"" + session + "\"; Path=/; HttpOnly"));
         return Result(reply, "AuthenticationManager_Login", Enumerable.Empty<XElement>());
      }

      /// <summary>The session cookie's value without its quotes, or null.</summary>
      private static string SessionOf(string cookieHeader)
      {
         if (cookieHeader == null)
         {
            return null;
         }
         foreach (string part in cookieHeader.Split(';'))
         {
            int equals = part.IndexOf('=');
            if (equals > 0 && part.Substring(0, equals).Trim().Equals(SessionCookie, StringComparison.OrdinalIgnoreCase))
            {
               return part.Substring(equals + 1).Trim().Trim('"');
            }
         }
         return null;
      }

      private static XElement Id(string name, string id)
      {
         return id == null ? null : new XElement(Vdi + name, new XElement(Vdi + "id", id));
      }

      private XElement RoleInfo(RoleEntry role)
      {
         return new XElement(Vdi + "returnval",
            Id("id", role.Id),
            new XElement(Vdi + "base",
               new XElement(Vdi + "name", role.Name),
               role.Description == null ? null : new XElement(Vdi + "description", role.Description),
               role.Privileges.Select(p => new XElement(Vdi + "privileges", p))),
            new XElement(Vdi + "data",
               new XElement(Vdi + "builtin", role.Builtin ? "true" : "false"),
               _inventory.PermissionsOf(p => p.Role, role.Id).Select(p => Id("permissions", p))));
      }

      private static XElement PermissionInfo(PermissionEntry permission)
      {
         return new XElement(Vdi + "returnval",
            Id("id", permission.Id),
            new XElement(Vdi + "base",
               Id("userOrGroup", permission.UserOrGroup),
               Id("role", permission.Role),
               Id("accessGroup", permission.AccessGroup)));
      }

      private XElement AccessGroupInfo(AccessGroupEntry group)
      {
         return new XElement(Vdi + "returnval",
            Id("id", group.Id),
            new XElement(Vdi + "base",
               new XElement(Vdi + "name", group.Name),
               group.Description == null ? null : new XElement(Vdi + "description", group.Description),
               Id("parent", group.Parent)),
            new XElement(Vdi + "data",
               _inventory.PermissionsOf(p => p.AccessGroup, group.Id).Select(p => Id("permissions", p))));
      }

      private static SoapReply Result(SoapReply reply, string operation, IEnumerable<XElement> values)
      {
         reply.Body = Envelope(new XElement(Vdi + (operation + "Response"), values));
         return reply;
      }

      /// <summary>A SOAP 1.1 fault (HTTP 500); with a type, its detail names it by xsi:type.</summary>
      private static SoapReply Fault(SoapReply reply, string text, string type, XElement member)
      {
         XElement detail = type == null ? null : new XElement("detail",
            new XElement(Vim + (type + "Fault"), new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XAttribute(Xsi + "type", type), member));
         reply.Status = 500;
         reply.Body = Envelope(new XElement(Soap + "Fault",
            new XElement("faultcode", "s:Server"),
            new XElement("faultstring", text),
            detail));
         return reply;
      }

      private static string Envelope(XElement content)
      {
         return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
            new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);
      }
   }
}
