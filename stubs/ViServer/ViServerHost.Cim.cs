// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): a host's AcquireCimServicesTicket, the ticket
// its CIM provider takes as user and password; the provider's data ("CimProvider:<host id>") keeps the tickets
// handed out ("_tickets").
using System;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      [Operation("AcquireCimServicesTicket")]
      private WireValue AcquireCimServicesTicket(Ref self, XElement operation, Session session)
      {
         var host = FindHost(self);
         var provider = Inventory.Object(new Ref("CimProvider", host.Id)) ?? throw new VimFaultException("NotSupported", "The host '" + host.Name + "' has no CIM provider.");
         var ticket = Guid.NewGuid().ToString("N");
         var tickets = provider["_tickets"] as JsonArray ?? (JsonArray)(provider["_tickets"] = new JsonArray());
         tickets.Add(ticket);
         return new Data("HostServiceTicket")
            .Set("service", WireValue.Str("cim"))
            .Set("sessionId", WireValue.Str(ticket));
      }
   }
}
