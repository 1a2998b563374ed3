// Stands in for the VC's lookup service (SOAP, urn:lookup, at /lookupservice/sdk): RetrieveServiceContent and
// the List of the service registrations that the data file's "lookup" holds, filtered by service type, node and
// endpoint type; an endpoint url without a host is on the stand-in's own address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class InventoryData
   {
      /// <summary>The lookup service's registrations, in its wire form.</summary>
      public JsonArray Lookup { get; set; } = new JsonArray();
   }

   public sealed partial class ViServerHost
   {
      private static readonly XNamespace LookupNs = "urn:lookup";

      [HttpPath("/lookupservice/sdk")]
      private void LookupService(HttpListenerContext context)
      {
         var body = ReadBody(context.Request);
         var operation = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
         Log?.WriteLine("<- lookup " + operation.Name.LocalName);
         var response = new XElement(LookupNs + (operation.Name.LocalName + "Response"));
         if (operation.Name.LocalName == "RetrieveServiceContent")
         {
            // Only lookupService and serviceRegistration are named here. The real lookup service's
            // content also names other members, such as deploymentInformationService and l10n.
            response.Add(new XElement(LookupNs + "returnval",
               new XElement(LookupNs + "lookupService", new XAttribute("type", "LookupLookupService"), "lookupService"),
               new XElement(LookupNs + "serviceRegistration", new XAttribute("type", "LookupServiceRegistration"), "ServiceRegistration")));
         }
         else if (operation.Name.LocalName == "List")
         {
            var filter = operation.Element(LookupNs + "filterCriteria");
            string Want(params string[] path) => path.Aggregate(filter, (e, n) => e?.Element(LookupNs + n))?.Value;
            var origin = context.Request.Url.GetLeftPart(UriPartial.Authority);
            lock (Inventory.Lock)
            {
               foreach (JsonObject registration in Inventory.Data.Lookup)
               {
                  bool Matches(string want, JsonNode have) => want == null || want == (string)have;
                  var endpoints = (registration["serviceEndpoints"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()
                     .Where(e => Matches(Want("endpointType", "protocol"), e["endpointType"]?["protocol"]) && Matches(Want("endpointType", "type"), e["endpointType"]?["type"]));
                  if (Matches(Want("serviceType", "product"), registration["serviceType"]?["product"]) && Matches(Want("serviceType", "type"), registration["serviceType"]?["type"])
                     && Matches(Want("nodeId"), registration["nodeId"]) && endpoints.Any())
                  {
                     response.Add(LookupXml("returnval", registration, origin));
                  }
               }
            }
         }
         else
         {
            Reply(context, 500, "text/xml", Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "ServerFaultCode"),
               new XElement("faultstring", "Unknown lookup service method " + operation.Name.LocalName))));
            return;
         }
         Reply(context, 200, "text/xml", Envelope(response));
      }

      /// <summary>A registration's JSON as its urn:lookup element: fields as children, arrays as repeated children.</summary>
      private static XElement LookupXml(string name, JsonNode node, string origin)
      {
         if (node is JsonObject obj)
         {
            var element = new XElement(LookupNs + name);
            foreach (var field in obj)
            {
               foreach (var item in field.Value is JsonArray array ? array.ToList() : new List<JsonNode> { field.Value })
               {
                  element.Add(LookupXml(field.Key, item, origin));
               }
            }
            return element;
         }
         var text = (string)node;
         // A url that starts with "/" gets the scheme, host and port the request came in on, so
         // the data file needs no fixed address. The real service returns each url as it was
         // registered.
         return new XElement(LookupNs + name, name == "url" && text.StartsWith("/") ? origin + text : text);
      }
   }
}
