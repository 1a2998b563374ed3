// Stands in for the VC's Vsan health endpoint (/vsanHealth, urn:vim25 requests in the /sdk session): its cluster
// health system answers a cluster's health summary from the data's VsanVcClusterHealthSystem object ("_clusters" by
// cluster id, made for a cluster it lacks) and takes an uploaded HCL database, whose timestamp is the held database's
// date (_hclDbLastUpdate) that each cluster's HCL age and overall health come from.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      [HttpPath("/vsanHealth")]
      private void VsanHealth(HttpListenerContext context)
      {
         // The session is checked against the same session cookie and the same session table that
         // the /sdk endpoint uses.
         var body = ReadBody(context.Request);
         var operation = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
         var self = FilterSpec.ParseRef(operation.Element(Vim + "_this"));
         Log?.WriteLine("<- /vsanHealth " + operation.Name.LocalName + " " + self?.Value);
         try
         {
            var key = context.Request.Cookies[SessionCookieName]?.Value.Trim('"') ?? "";
            lock (_sessions)
            {
               if (!_sessions.ContainsKey(key))
               {
                  throw new VimFaultException("NotAuthenticated", "The session is not authenticated.", ("object", self), ("privilegeId", WireValue.Str("System.View")));
               }
            }
            WireValue result;
            lock (Inventory.Lock)
            {
               var system = Held(self, "VsanVcClusterHealthSystem");
               switch (operation.Name.LocalName)
               {
                  case "VsanQueryVcClusterHealthSummary":
                     // Only the cluster argument is read; the other arguments that the vSAN API
                     // takes for this method, such as fields and fetchFromCache, are ignored in
                     // this stub.
                     var cluster = FilterSpec.ParseRef(operation.Element(Vim + "cluster"));
                     var compute = cluster?.Type == "ClusterComputeResource" ? Inventory.AnyComputeResource(cluster.Value) : null;
                     var clusters = (JsonObject)system["_clusters"];
                     if (compute?.Cluster != true)
                     {
                        throw NotFound(cluster);
                     }
                     if (!(clusters[compute.Id] is JsonObject summary))
                     {
                        clusters[compute.Id] = summary = new JsonObject { ["_type"] = "VsanClusterHealthSummary",
                           ["clusterStatus"] = new JsonObject { ["_type"] = "VsanClusterHealthSystemStatusResult", ["status"] = "green", ["goalState"] = "installed",
                              ["untrackedHosts"] = new JsonObject { ["_arrayOf"] = "string", ["items"] = new JsonArray() } },
                           ["timestamp"] = new JsonObject { ["_prim"] = "xsd:dateTime", ["value"] = DateTime.UtcNow.ToString("o") } };
                     }
                     // the HCL age health: the database held (the last one uploaded) more than 90 days old is yellow
                     var held = DateTime.Parse((string)system["_hclDbLastUpdate"]["value"], null, System.Globalization.DateTimeStyles.RoundtripKind);
                     // The summary here holds only the HCL age check, so overall health follows it
                     // alone, whereas vSAN combines many health groups into the cluster's overall
                     // health.
                     var age = DateTime.UtcNow - held.ToUniversalTime() > TimeSpan.FromDays(90) ? "yellow" : "green";
                     summary["hclInfo"] = new JsonObject { ["_type"] = "VsanClusterHclInfo", ["hclDbLastUpdate"] = system["_hclDbLastUpdate"].DeepClone(), ["hclDbAgeHealth"] = age };
                     summary["overallHealth"] = age;
                     summary["overallHealthDescription"] = age == "green" ? "Overall health is green" : "The Vsan HCL database is more than 90 days old";
                     result = Json.ToWire(summary);
                     break;
                  case "VsanVcUploadHclDb":
                     long seconds;
                     try
                     {
                        seconds = JsonNode.Parse((string)operation.Element(Vim + "db")).AsObject()["timestamp"].GetValue<long>();
                     }
                     catch (Exception e) when (e is JsonException || e is InvalidOperationException || e is NullReferenceException || e is FormatException)
                     {
                        throw new VimFaultException("InvalidArgument", "The HCL database is not a JSON document with a timestamp.", ("invalidProperty", WireValue.Str("db")));
                     }
                     system["_hclDbLastUpdate"] = new JsonObject { ["_prim"] = "xsd:dateTime", ["value"] = DateTimeOffset.FromUnixTimeSeconds(seconds).UtcDateTime.ToString("o") };
                     result = WireValue.Bool(true);
                     break;
                  default:
                     throw new VimFaultException("MethodNotFound", "The operation " + operation.Name.LocalName + " is not supported by this server.");
               }
            }
            Reply(context, 200, "text/xml; charset=utf-8", Envelope(new XElement(operation.Name.Namespace + (operation.Name.LocalName + "Response"), Returnval(result))));
         }
         catch (VimFaultException fault)
         {
            Log?.WriteLine("-> fault " + fault.FaultType + ": " + fault.Message);
            Reply(context, 500, "text/xml; charset=utf-8", Fault(fault));
         }
      }
   }
}
