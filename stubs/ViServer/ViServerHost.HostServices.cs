// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): a host's service, date and time, firewall and
// SNMP systems, its esxcli syslog configuration called on /sdk (InternalVim.Syslog.cs), its authentication
// manager (joining and leaving a domain) and its local account manager with the user directory, each answered
// from and applied to the objects the data file holds for them.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>
      /// Answers host service, date and time, firewall, SNMP, esxcli syslog and module, domain
      /// membership and local account calls, reading and changing the JSON objects held for each
      /// managed object. Held resolves the called object and faults when its type differs or it is
      /// not held. Keyed finds list entries. Account calls share the user directory's "_accounts"
      /// list.
      /// </summary>
      private JsonObject Held(Ref self, string type)
      {
         return self?.Type == type ? Inventory.Object(self) ?? throw NotFound(self) : throw NotFound(self);
      }

      private static JsonObject Keyed(JsonNode list, string field, string key, string what)
      {
         return (list as JsonArray)?.OfType<JsonObject>().FirstOrDefault(o => (string)o[field] == key)
            ?? throw new VimFaultException("NotFound", "The " + what + " '" + key + "' was not found.");
      }

      // ---- services ------------------------------------------------------------------------------

      [Operation("StartService", "StopService", "RestartService", "UpdateServicePolicy", "RefreshServices")]
      private WireValue ServiceOperation(Ref self, XElement operation, Session session)
      {
         var info = Held(self, "HostServiceSystem")["serviceInfo"];
         var name = operation.Name.LocalName;
         if (name == "RefreshServices")
         {
            // RefreshServices changes nothing in this stub; the service states are only those set
            // by the calls below.
            return null;
         }
         var service = Keyed(info["service"], "key", (string)operation.Element(Vim + "id"), "service");
         if (name == "UpdateServicePolicy")
         {
            service["policy"] = (string)operation.Element(Vim + "policy");
         }
         else
         {
            service["running"] = name != "StopService";
         }
         return null;
      }

      // ---- date and time -------------------------------------------------------------------------

      [Operation("UpdateDateTimeConfig")]
      private WireValue UpdateDateTimeConfig(Ref self, XElement operation, Session session)
      {
         var info = (JsonObject)Held(self, "HostDateTimeSystem")["dateTimeInfo"];
         SetTimeZone(self, info, (string)operation.Element(Vim + "config").Element(Vim + "timeZone"));
         var ntp = operation.Element(Vim + "config").Element(Vim + "ntpConfig");
         if (ntp != null)
         {
            info["ntpConfig"] = new JsonObject { ["_type"] = "HostNtpConfig",
               ["server"] = new JsonObject { ["_arrayOf"] = "string", ["items"] = new JsonArray(ntp.Elements(Vim + "server").Select(s => (JsonNode)s.Value).ToArray()) } };
         }
         return null;
      }

      // ---- firewall ------------------------------------------------------------------------------

      [Operation("UpdateDefaultPolicy", "EnableRuleset", "DisableRuleset", "RefreshFirewall")]
      private WireValue FirewallOperation(Ref self, XElement operation, Session session)
      {
         var info = Held(self, "HostFirewallSystem")["firewallInfo"];
         switch (operation.Name.LocalName)
         {
            case "UpdateDefaultPolicy":
               var policy = operation.Element(Vim + "defaultPolicy");
               foreach (var field in new[] { "incomingBlocked", "outgoingBlocked" }.Where(f => policy.Element(Vim + f) != null))
               {
                  info["defaultPolicy"][field] = (bool)policy.Element(Vim + field);
               }
               break;
            case "EnableRuleset":
            case "DisableRuleset":
               var ruleset = Keyed(info["ruleset"], "key", (string)operation.Element(Vim + "id"), "ruleset");
               ruleset["enabled"] = operation.Name.LocalName == "EnableRuleset";
               break;
         }
         return null;
      }

      // ---- SNMP ----------------------------------------------------------------------------------

      [Operation("ReconfigureSnmpAgent", "SendTestNotification")]
      private WireValue SnmpOperation(Ref self, XElement operation, Session session)
      {
         var held = Held(self, "HostSnmpSystem");
         var configuration = (JsonObject)held["configuration"];
         if (operation.Name.LocalName == "SendTestNotification")
         {
            if ((bool?)configuration["enabled"] != true)
            {
               throw new VimFaultException("InvalidState", "The SNMP agent is not enabled.");
            }
            // No trap is sent, unlike vSphere, which sends a test notification to the configured
            // targets; the stub only counts calls in "_sentNotifications".
            held["_sentNotifications"] = ((long?)held["_sentNotifications"] ?? 0) + 1;
            return null;
         }
         var spec = operation.Element(Vim + "spec");
         foreach (var field in new[] { "enabled", "port" }.Where(f => spec.Element(Vim + f) != null))
         {
            configuration[field] = field == "port" ? (JsonNode)(long)spec.Element(Vim + field) : (bool)spec.Element(Vim + field);
         }
         if (spec.Element(Vim + "readOnlyCommunities") != null)
         {
            configuration["readOnlyCommunities"] = new JsonObject { ["_arrayOf"] = "string", ["items"] = new JsonArray(spec.Elements(Vim + "readOnlyCommunities")
               .Where(c => c.Value != "").Select(c => (JsonNode)c.Value).ToArray()) };
         }
         if (spec.Element(Vim + "trapTargets") != null)
         {
            // an empty list comes as one target without host and community
            configuration["trapTargets"] = new JsonObject { ["_arrayOf"] = "HostSnmpDestination", ["items"] = new JsonArray(spec.Elements(Vim + "trapTargets")
               .Where(t => !string.IsNullOrEmpty((string)t.Element(Vim + "hostName")))
               .Select(t => (JsonNode)new JsonObject { ["_type"] = "HostSnmpDestination", ["hostName"] = (string)t.Element(Vim + "hostName"),
                  ["port"] = (long)t.Element(Vim + "port"), ["community"] = (string)t.Element(Vim + "community") }).ToArray()) };
         }
         return null;
      }

      // ---- syslog and kernel modules (esxcli on /sdk) ---------------------------------------------

      /// <summary>The esxcli commands called straight on /sdk: syslog (InternalVim.Syslog.cs), kernel modules (InternalVim.Modules.cs).</summary>
      [Operation("VimEsxCLIsystemsyslogconfigget", "VimEsxCLIsystemsyslogconfigset", "VimEsxCLIsystemmodulelist", "VimEsxCLIsystemmoduleset")]
      private WireValue CliOperation(Ref self, XElement operation, Session session)
      {
         InternalVim.InvokeCli(operation.Name.LocalName, operation, Inventory, out var answer);
         return answer;
      }

      // ---- authentication ------------------------------------------------------------------------

      [Operation("JoinDomain_Task", "LeaveCurrentDomain_Task")]
      private WireValue DomainOperation(Ref self, XElement operation, Session session)
      {
         var directory = Held(self, "HostActiveDirectoryAuthentication");
         var manager = Inventory.Data.Objects.Values.FirstOrDefault(o => (o["supportedStore"] as JsonArray)?.Any(s => (string)s["_ref"] == self.Type + ":" + self.Value) == true);
         var stored = ((manager?["info"]?["authConfig"]?["items"] as JsonArray) ?? new JsonArray()).OfType<JsonObject>()
            .First(s => (string)s["_type"] == "HostActiveDirectoryInfo");
         var joining = operation.Name.LocalName == "JoinDomain_Task";
         var domainName = (string)operation.Element(Vim + "domainName");
         var host = Inventory.Data.Hosts.FirstOrDefault(h => self.Value.EndsWith("-" + h.Id));
         // The force argument of LeaveCurrentDomain_Task is not read here.
         return Inventory.RunTask(operation.Name.LocalName, "HostActiveDirectoryAuthentication." + (joining ? "joinDomain" : "leaveCurrentDomain"),
            new Ref("HostSystem", host?.Id ?? self.Value), host?.Name, session.UserName, () =>
         {
            if (joining)
            {
               // No domain is contacted, unlike vSphere: a domain is reachable only when listed in
               // the object's "_domains", and the user name and password must equal the stored
               // ones exactly.
               var domain = (directory["_domains"] as JsonArray)?.OfType<JsonObject>().FirstOrDefault(d => string.Equals((string)d["name"], domainName, StringComparison.OrdinalIgnoreCase));
               if (domain == null)
               {
                  return ("InvalidArgument", "The domain '" + domainName + "' cannot be reached.");
               }
               if ((string)domain["user"] != (string)operation.Element(Vim + "userName") || (string)domain["password"] != (string)operation.Element(Vim + "password"))
               {
                  return ("InvalidLogin", "Cannot complete login due to an incorrect user name or password.");
               }
               var joined = new JsonObject { ["_type"] = "HostActiveDirectoryInfo", ["enabled"] = true, ["joinedDomain"] = (string)domain["name"],
                  ["trustedDomain"] = domain["trusted"].DeepClone(), ["domainMembershipStatus"] = "ok" };
               stored.ReplaceWith(joined);
               directory["info"] = joined.DeepClone();
            }
            else
            {
               var left = new JsonObject { ["_type"] = "HostActiveDirectoryInfo", ["enabled"] = false };
               stored.ReplaceWith(left);
               directory["info"] = left.DeepClone();
            }
            return (null, null);
         });
      }

      // ---- accounts ------------------------------------------------------------------------------

      private JsonArray Accounts()
      {
         var directory = Inventory.Object(Inventory.ServiceContent().Member("userDirectory") as Ref);
         return directory?["_accounts"] as JsonArray ?? throw new VimFaultException("NotSupported", "The host has no local accounts.");
      }

      private JsonObject Account(string principal, bool group)
      {
         return Accounts().OfType<JsonObject>().FirstOrDefault(a => (string)a["principal"] == principal && (bool)a["group"] == group)
            ?? throw new VimFaultException("UserNotFound", "The " + (group ? "group" : "user") + " '" + principal + "' was not found.",
               ("principal", WireValue.Str(principal)), ("unresolved", WireValue.Bool(false)));
      }

      private static bool Member(JsonObject user, string group)
      {
         return (user["groups"] as JsonArray)?.Any(g => (string)g == group) == true;
      }

      [Operation("RetrieveUserGroups")]
      private WireValue RetrieveUserGroups(Ref self, XElement operation, Session session)
      {
         string Arg(string name) => (string)operation.Element(Vim + name);
         var search = Arg("searchStr") ?? "";
         var exact = (bool?)operation.Element(Vim + "exactMatch") ?? false;
         var domain = Arg("domain");
         var found = Accounts().OfType<JsonObject>().Where(a =>
            (string)a["domain"] == (string.IsNullOrEmpty(domain) ? null : domain)
            && ((bool)a["group"] ? (bool?)operation.Element(Vim + "findGroups") ?? false : (bool?)operation.Element(Vim + "findUsers") ?? false)
            && (exact ? (string)a["principal"] == search : ((string)a["principal"]).Contains(search, StringComparison.OrdinalIgnoreCase))
            && (Arg("belongsToGroup") == null || !(bool)a["group"] && Member(a, Arg("belongsToGroup")))
            && (Arg("belongsToUser") == null || (bool)a["group"] && Member(Account(Arg("belongsToUser"), false), (string)a["principal"])));
         return new Arr("UserSearchResult", found.Select(a => (WireValue)new Data((bool)a["group"] ? "UserSearchResult" : "PosixUserSearchResult")
            .Set("principal", WireValue.Str((string)a["principal"]))
            .Set("fullName", WireValue.Str((string)a["fullName"]))
            .Set("group", WireValue.Bool((bool)a["group"]))
            .Set("id", (bool)a["group"] ? null : WireValue.Int((long)a["id"]))
            .Set("shellAccess", (bool)a["group"] ? null : WireValue.Bool((bool?)a["shellAccess"] ?? false))).ToList());
      }

      [Operation("CreateUser", "CreateGroup", "UpdateUser", "RemoveUser", "RemoveGroup", "AssignUserToGroup", "UnassignUserFromGroup")]
      private WireValue AccountOperation(Ref self, XElement operation, Session session)
      {
         Held(self, "HostLocalAccountManager");
         var accounts = Accounts();
         var name = operation.Name.LocalName;
         var spec = operation.Element(Vim + "user") ?? operation.Element(Vim + "group");
         var id = spec?.Element(Vim + "id") != null ? (string)spec.Element(Vim + "id") : (string)operation.Element(Vim + "userName") ?? (string)operation.Element(Vim + "user");
         switch (name)
         {
            case "CreateUser":
            case "CreateGroup":
               var group = name == "CreateGroup";
               if (string.IsNullOrEmpty(id) || accounts.OfType<JsonObject>().Any(a => (string)a["principal"] == id && (bool)a["group"] == group))
               {
                  throw new VimFaultException("AlreadyExists", "The specified key, name, or identifier '" + id + "' already exists.", ("name", WireValue.Str(id)));
               }
               accounts.Add(new JsonObject { ["principal"] = id, ["fullName"] = (string)spec.Element(Vim + "description") ?? "", ["group"] = group,
                  ["id"] = 1000L + accounts.Count, ["shellAccess"] = (bool?)spec.Element(Vim + "shellAccess") ?? false,
                  ["password"] = (string)spec.Element(Vim + "password"), ["groups"] = new JsonArray() });
               break;
            case "UpdateUser":
               var user = Account(id, false);
               foreach (var field in new[] { ("password", "password"), ("description", "fullName"), ("shellAccess", "shellAccess") }.Where(f => spec.Element(Vim + f.Item1) != null))
               {
                  user[field.Item2] = field.Item1 == "shellAccess" ? (JsonNode)(bool)spec.Element(Vim + field.Item1) : (string)spec.Element(Vim + field.Item1);
               }
               break;
            case "RemoveUser":
            case "RemoveGroup":
               var removed = Account((string)operation.Element(Vim + (name == "RemoveUser" ? "userName" : "groupName")), name == "RemoveGroup");
               accounts.Remove(removed);
               break;
            default:
               var member = Account(id, false);
               var groupName = (string)operation.Element(Vim + "group");
               Account(groupName, true);
               var groups = (JsonArray)member["groups"];
               if (name == "AssignUserToGroup" == Member(member, groupName))
               {
                  throw name == "AssignUserToGroup" ? new VimFaultException("AlreadyExists", "The user '" + id + "' is already in the group '" + groupName + "'.", ("name", WireValue.Str(id)))
                     : new VimFaultException("UserNotFound", "The user '" + id + "' is not in the group '" + groupName + "'.", ("principal", WireValue.Str(id)), ("unresolved", WireValue.Bool(false)));
               }
               if (name == "AssignUserToGroup")
               {
                  groups.Add(groupName);
               }
               else
               {
                  groups.Remove(groups.First(g => (string)g == groupName));
               }
               break;
         }
         return null;
      }
   }
}
