// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): the VC's host profile manager (profiles made from a
// reference host or imported, associated with hosts and clusters, executed and applied on a host) and its profile
// compliance manager. A profile is held in the data's "objects"; its "_content" is the reference host's data taken
// when the profile is made (the standard switches and port groups it shows), applied to a host as it is; the host's
// time zone is the input each host answers once (kept in the manager's "_answers").
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>
      /// Serves the host profile and profile compliance calls from the data's objects, keeping
      /// state in their JSON. CreateProfile stores the reference host's switches and port groups as
      /// "_content", or the content of an exported string. ExecuteHostProfile records the host,
      /// profile and time-zone answer as the manager's "_pending". ApplyHostConfig_Task then
      /// applies that pending content and answer to the host, so it needs ExecuteHostProfile first.
      /// Compliance compares only switch content and caches results in "_results".
      /// </summary>
      private static readonly JsonSerializerOptions ProfileJson = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };

      private JsonObject ProfileManager()
      {
         return Inventory.Manager("hostProfileManager") ?? throw new VimFaultException("NotSupported", "The server has no host profile manager.");
      }

      private static JsonArray Refs(JsonObject owner, string name)
      {
         if (owner[name]?["items"] is not JsonArray items)
         {
            items = new JsonArray();
            owner[name] = new JsonObject { ["_arrayOf"] = "ManagedObjectReference", ["items"] = items };
         }
         return items;
      }

      private static string RefText(XElement element)
      {
         return FilterSpec.ParseRef(element).ToString();
      }

      private HostData ProfileHost(string text)
      {
         return Inventory.Data.Hosts.FirstOrDefault(h => "HostSystem:" + h.Id == text)
            ?? throw new VimFaultException("ManagedObjectNotFound", "The object '" + text + "' has already been deleted or has not been completely created");
      }

      /// <summary>The host's switches as it shows them: its held network's switches and port groups, else its typed switches.</summary>
      private static JsonObject Content(HostData host)
      {
         return host.Props["config.network"] is JsonObject held
            ? new JsonObject { ["vswitch"] = List(held, "vswitch").DeepClone(), ["portgroup"] = List(held, "portgroup").DeepClone() }
            : new JsonObject { ["virtualSwitches"] = JsonSerializer.SerializeToNode(host.VirtualSwitches, ProfileJson) };
      }

      /// <summary>A switch of a profile's content (or a host's) with its port groups; empty where it has none of that name.</summary>
      private static JsonArray ProfileSwitch(JsonNode content, string name)
      {
         return new JsonArray((content["virtualSwitches"] is JsonArray typed ? typed.Where(s => (string)s["name"] == name)
            : Items(content["vswitch"]).Where(s => Text(s["name"]) == name).Concat(Items(content["portgroup"]).Where(g => Text(g["spec"]["vswitchName"]) == name)))
            .Select(n => n.DeepClone()).ToArray());
      }

      [Operation("CreateProfile")]
      private WireValue CreateProfile(Ref self, XElement operation, Session session)
      {
         var manager = Held(self, "HostProfileManager");
         var spec = operation.Element(Vim + "createSpec");
         var name = (string)spec.Element(Vim + "name");
         var profiles = Refs(manager, "profile");
         if (profiles.Any(p => (string)Inventory.Data.Objects[(string)p["_ref"]]["name"] == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         JsonNode content;
         var host = spec.Element(Vim + "host") ?? spec.Element(Vim + "validatorHost");
         if (spec.Element(Vim + "profileConfigString") is XElement serialized)
         {
            try
            {
               content = JsonNode.Parse(serialized.Value)["content"]?.DeepClone() as JsonObject ?? throw new JsonException();
            }
            catch (JsonException)
            {
               throw new VimFaultException("ProfileUpdateFailed", "The profile is not a serialized host profile.");
            }
         }
         else
         {
            content = Content(ProfileHost(RefText(host)));
         }
         var id = "HostProfile:hostprofile-" + (100 + Inventory.Data.Objects.Count);
         Inventory.Data.Objects[id] = new JsonObject { ["name"] = name,
            ["config"] = new JsonObject { ["_type"] = "HostProfileConfigInfo", ["name"] = name, ["annotation"] = (string)spec.Element(Vim + "annotation"), ["enabled"] = true },
            ["referenceHost"] = host == null ? null : new JsonObject { ["_ref"] = RefText(host) },
            ["entity"] = new JsonObject { ["_arrayOf"] = "ManagedObjectReference", ["items"] = new JsonArray() }, ["_content"] = content };
         profiles.Add(new JsonObject { ["_ref"] = id });
         return Json.ToWire(new JsonObject { ["_ref"] = id });
      }

      [Operation("UpdateHostProfile", "UpdateReferenceHost", "DestroyProfile", "AssociateProfile", "DissociateProfile", "ExportProfile")]
      private WireValue ProfileOperation(Ref self, XElement operation, Session session)
      {
         var profile = Held(self, "HostProfile");
         switch (operation.Name.LocalName)
         {
            case "UpdateHostProfile":
               var config = operation.Element(Vim + "config");
               foreach (var field in new[] { "name", "annotation" }.Where(f => config.Element(Vim + f) != null))
               {
                  profile["config"][field] = (string)config.Element(Vim + field);
               }
               profile["name"] = (string)profile["config"]["name"];
               break;
            case "UpdateReferenceHost":
               profile["referenceHost"] = new JsonObject { ["_ref"] = RefText(ProfileHostElement(operation)) };
               break;
            case "DestroyProfile":
               var profiles = Refs(ProfileManager(), "profile");
               profiles.Remove(profiles.First(p => (string)p["_ref"] == "HostProfile:" + self.Value));
               Inventory.Data.Objects.Remove("HostProfile:" + self.Value);
               break;
            case "ExportProfile":
               // The export is a JSON object with name and content, the form CreateProfile reads
               // back from profileConfigString.
               return WireValue.Str(new JsonObject { ["name"] = (string)profile["name"], ["content"] = profile["_content"].DeepClone() }.ToJsonString());
            default:
               var entities = Refs(profile, "entity");
               foreach (var entity in operation.Elements(Vim + "entity").Select(RefText))
               {
                  entities.Where(e => (string)e["_ref"] == entity).ToList().ForEach(e => entities.Remove(e));
                  if (operation.Name.LocalName == "AssociateProfile")
                  {
                     entities.Add(new JsonObject { ["_ref"] = entity });
                  }
               }
               break;
         }
         return null;
      }

      private XElement ProfileHostElement(XElement operation)
      {
         var host = operation.Element(Vim + "host");
         ProfileHost(RefText(host));
         return host;
      }

      /// <summary>The profiles whose entities hold the host or its cluster.</summary>
      private JsonNode[] HostProfilesOf(string entity)
      {
         var host = Inventory.Data.Hosts.FirstOrDefault(h => "HostSystem:" + h.Id == entity);
         var cluster = host != null && host.ComputeResource == null ? "ClusterComputeResource:" + Inventory.Data.ComputeResource?.Id : null;
         return Refs(ProfileManager(), "profile").Where(p => Refs(Inventory.Data.Objects[(string)p["_ref"]], "entity")
            .Any(e => (string)e["_ref"] == entity || (string)e["_ref"] == cluster)).Select(p => p.DeepClone()).ToArray();
      }

      [Operation("FindAssociatedProfile")]
      private WireValue FindAssociatedProfile(Ref self, XElement operation, Session session)
      {
         return Json.ToWire(new JsonObject { ["_arrayOf"] = "ManagedObjectReference", ["items"] = new JsonArray(HostProfilesOf(RefText(operation.Element(Vim + "entity")))) });
      }

      [Operation("ExecuteHostProfile")]
      private WireValue ExecuteHostProfile(Ref self, XElement operation, Session session)
      {
         var profile = Held(self, "HostProfile");
         var host = ProfileHost(RefText(operation.Element(Vim + "host")));
         var manager = ProfileManager();
         var answers = manager["_answers"] as JsonObject ?? (JsonObject)(manager["_answers"] = new JsonObject());
         var given = operation.Elements(Vim + "deferredParam").SelectMany(d => d.Elements(Vim + "parameter"))
            .FirstOrDefault(p => (string)p.Element(Vim + "key") == "timeZone")?.Element(Vim + "value")?.Value;
         var answer = given ?? (string)answers[host.Id];
         var reference = Inventory.Data.Hosts.FirstOrDefault(h => "HostSystem:" + h.Id == (string)profile["referenceHost"]?["_ref"]);
         manager["_pending"] = new JsonObject { ["host"] = host.Id, ["profile"] = "HostProfile:" + self.Value, ["timeZone"] = answer };
         // Unlike vSphere, which returns the host configuration computed from the profile, this
         // stub always returns an empty HostConfigSpec; only the time-zone input is filled.
         return Json.ToWire(new JsonObject { ["_type"] = "ProfileExecuteResult", ["status"] = answer == null ? "needInput" : "success",
            ["configSpec"] = new JsonObject { ["_type"] = "HostConfigSpec" },
            ["requireInput"] = new JsonObject { ["_arrayOf"] = "ProfileDeferredPolicyOptionParameter", ["items"] = new JsonArray(new JsonObject { ["_type"] = "ProfileDeferredPolicyOptionParameter",
               ["inputPath"] = new JsonObject { ["_type"] = "ProfilePropertyPath", ["profilePath"] = "datetime", ["policyId"] = "TimeZonePolicy" },
               ["parameter"] = new JsonObject { ["_arrayOf"] = "KeyAnyValue", ["items"] = new JsonArray(new JsonObject { ["_type"] = "KeyAnyValue", ["key"] = "timeZone",
                  ["value"] = new JsonObject { ["_prim"] = "xsd:string", ["value"] = answer ?? reference?.TimeZone ?? "UTC" } }) } }) } });
      }

      [Operation("ApplyHostConfig_Task")]
      private WireValue ApplyHostConfig(Ref self, XElement operation, Session session)
      {
         var manager = ProfileManager();
         var host = ProfileHost(RefText(operation.Element(Vim + "host")));
         var pending = manager["_pending"] as JsonObject;
         // The configSpec argument is ignored here, unlike vSphere, which applies the given spec;
         // the stub applies the "_pending" state from the last ExecuteHostProfile instead.
         return Inventory.RunTask("ApplyHostConfig_Task", "profile.host.profileManager.applyHostConfig", new Ref("HostSystem", host.Id), host.Name, session.UserName, () =>
         {
            if ((string)pending?["host"] != host.Id || (string)pending["timeZone"] == null)
            {
               return ("InvalidState", "The host's configuration was not computed from a profile.");
            }
            var profile = Inventory.Data.Objects[(string)pending["profile"]];
            if (host.Props["config.network"] is JsonObject held && profile["_content"]["vswitch"] is JsonNode switches)
            {
               held["vswitch"] = switches.DeepClone();
               held["portgroup"] = profile["_content"]["portgroup"].DeepClone();
               Refresh(held);
            }
            else
            {
               host.VirtualSwitches = profile["_content"]["virtualSwitches"].Deserialize<System.Collections.Generic.List<VirtualSwitchData>>(ProfileJson);
            }
            host.TimeZone = (string)pending["timeZone"];
            manager["_answers"][host.Id] = host.TimeZone;
            return (null, null);
         });
      }

      [Operation("CheckCompliance_Task", "QueryComplianceStatus")]
      private WireValue ProfileCompliance(Ref self, XElement operation, Session session)
      {
         var manager = Held(self, "ProfileComplianceManager");
         var cache = manager["_results"] as JsonObject ?? (JsonObject)(manager["_results"] = new JsonObject());
         var profiles = operation.Elements(Vim + "profile").Select(RefText).ToList();
         var hosts = operation.Elements(Vim + "entity").Select(RefText).SelectMany(e => e.StartsWith("HostSystem:") ? new[] { e }
            : Inventory.Data.Hosts.Where(h => h.ComputeResource == null && e == "ClusterComputeResource:" + Inventory.Data.ComputeResource?.Id).Select(h => "HostSystem:" + h.Id)).Distinct();
         var results = new JsonArray();
         foreach (var entity in hosts)
         {
            var profile = HostProfilesOf(entity).Select(p => (string)p["_ref"]).FirstOrDefault(profiles.Contains) ?? profiles.FirstOrDefault();
            if (profile == null)
            {
               continue;
            }
            if (operation.Name.LocalName == "CheckCompliance_Task")
            {
               var host = ProfileHost(entity);
               var wanted = Inventory.Data.Objects[profile]["_content"];
               // Only the standard switches and their port groups are checked, unlike vSphere,
               // which checks every policy of the profile.
               var failures = Items(wanted["virtualSwitches"] ?? wanted["vswitch"]).Select(w => Text(w["name"])).Where(w => !JsonNode.DeepEquals(ProfileSwitch(wanted, w), ProfileSwitch(Content(host), w)))
                  .Select(w => (JsonNode)new JsonObject { ["_type"] = "ComplianceFailure", ["failureType"] = "network", ["expressionName"] = "vswitch." + w,
                     ["message"] = new JsonObject { ["_type"] = "LocalizableMessage", ["key"] = "vswitch", ["message"] = "Virtual switch '" + w + "' differs from the profile on " + host.Name + "." } }).ToArray();
               cache[entity + "|" + profile] = new JsonObject { ["_type"] = "ComplianceResult", ["profile"] = new JsonObject { ["_ref"] = profile },
                  ["complianceStatus"] = failures.Length == 0 ? "compliant" : "nonCompliant", ["entity"] = new JsonObject { ["_ref"] = entity },
                  ["checkTime"] = new JsonObject { ["_prim"] = "xsd:dateTime", ["value"] = DateTime.UtcNow.ToString("o") },
                  ["failure"] = new JsonObject { ["_arrayOf"] = "ComplianceFailure", ["items"] = new JsonArray(failures) } };
            }
            results.Add(cache[entity + "|" + profile]?.DeepClone() ?? new JsonObject { ["_type"] = "ComplianceResult", ["profile"] = new JsonObject { ["_ref"] = profile },
               ["complianceStatus"] = "unknown", ["entity"] = new JsonObject { ["_ref"] = entity } });
         }
         var answer = Json.ToWire(new JsonObject { ["_arrayOf"] = "ComplianceResult", ["items"] = results });
         if (operation.Name.LocalName == "QueryComplianceStatus")
         {
            return answer;
         }
         // The check runs before the task is made, and the task succeeds at once carrying the
         // results.
         var task = Inventory.RunTask("CheckCompliance_Task", "profile.profileComplianceManager.checkCompliance", self, "MoComplianceManager", session.UserName, () => (null, null));
         Inventory.SetTaskResult(task, answer);
         return task;
      }
   }
}
