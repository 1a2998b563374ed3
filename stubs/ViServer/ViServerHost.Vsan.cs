// Stands in for the VC's Vsan health endpoint (/vsanHealth, urn:vim25 requests in the /sdk session): its cluster
// health system answers a cluster's health summary from the data's VsanVcClusterHealthSystem object ("_clusters" by
// cluster id) and takes an uploaded HCL database, which brings each cluster's HCL age and overall health up to date.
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
               var clusters = (JsonObject)Held(self, "VsanVcClusterHealthSystem")["_clusters"];
               switch (operation.Name.LocalName)
               {
                  case "VsanQueryVcClusterHealthSummary":
                     var cluster = FilterSpec.ParseRef(operation.Element(Vim + "cluster"));
                     result = Json.ToWire(clusters[cluster?.Value ?? ""] ?? throw NotFound(cluster));
                     break;
                  case "VsanVcUploadHclDb":
                     try
                     {
                        _ = JsonNode.Parse((string)operation.Element(Vim + "db")).AsObject();
                     }
                     catch (Exception e) when (e is JsonException || e is InvalidOperationException)
                     {
                        throw new VimFaultException("InvalidArgument", "The HCL database is not a JSON document.", ("invalidProperty", WireValue.Str("db")));
                     }
                     foreach (var summary in clusters.Select(c => c.Value))
                     {
                        summary["hclInfo"]["hclDbLastUpdate"] = new JsonObject { ["_prim"] = "xsd:dateTime", ["value"] = DateTime.UtcNow.ToString("o") };
                        summary["hclInfo"]["hclDbAgeHealth"] = "green";
                        summary["overallHealth"] = "green";
                        summary["overallHealthDescription"] = "Overall health is green";
                     }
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
