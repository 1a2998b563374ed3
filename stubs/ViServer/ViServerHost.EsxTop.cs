// Stands in for the VI server's service manager (QueryServiceList over the services its data lists) and for the
// esxtop program behind the simple command service it lists (ExecuteSimpleCommand): "CounterInfo" lists the
// counters and their fields, "FetchStats" the counters' current rows and "FetchTopology" the host's packages,
// cores and logical CPUs, all worked out from the host the service's data names ("_host") and the machines it
// runs; each line "|Name|cell|cell|...|". The service keeps the commands it was asked in "_commands".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>One counter of the esxtop program: its fields ("Name,Type") and its rows for a host.</summary>
      private sealed class EsxTopCounter
      {
         public string Name;
         public string[] Fields;
         public Func<HostData, List<VmData>, IEnumerable<object[]>> Rows;
      }

      private static readonly EsxTopCounter[] EsxTopCounters =
      {
         new EsxTopCounter { Name = "Server", Fields = new[] { "Time,U64", "NumPCPUs,U32", "NumVMs,U32", "NumRunningVMs,U32" },
            Rows = (h, vms) => new[] { new object[] { DateTimeOffset.UtcNow.ToUnixTimeSeconds(), h.NumCpuThreads, vms.Count, vms.Count(Running) } } },
         new EsxTopCounter { Name = "PCPU", Fields = new[] { "PCPUId,U32", "CoreId,U32", "UsedPct,Float" },
            Rows = (h, vms) => Enumerable.Range(0, h.NumCpuThreads).Select(t => new object[] { t, CoreOf(h, t), CpuUsedPct(h, vms) }) },
         new EsxTopCounter { Name = "Memory", Fields = new[] { "TotalMB,U64", "UsedMB,U64", "FreeMB,U64" },
            Rows = (h, vms) => new[] { new object[] { h.MemoryMB, UsedMB(vms), h.MemoryMB - UsedMB(vms) } } },
         new EsxTopCounter { Name = "VM", Fields = new[] { "VMName,String", "NumVCPU,U32", "MemoryMB,U64", "PowerState,String", "UsedPct,Float" },
            Rows = (h, vms) => vms.Select(v => new object[] { v.Name, v.NumCpu, v.MemoryMB, v.PowerState, Running(v) ? CpuUsedPct(h, vms) : 0.0 }) }
      };

      private static bool Running(VmData vm)
      {
         return vm.PowerState == "poweredOn";
      }

      private static long UsedMB(List<VmData> vms)
      {
         return vms.Where(Running).Sum(v => (long)v.MemoryMB);
      }

      private static int CoreOf(HostData host, int thread)
      {
         return thread / Math.Max(host.NumCpuThreads / Math.Max(host.NumCpuCores, 1), 1);
      }

      /// <summary>How busy the logical CPUs are: the running machines' virtual CPUs spread over them, at most 100.</summary>
      private static double CpuUsedPct(HostData host, List<VmData> vms)
      {
         return Math.Min(100.0, Math.Round(vms.Where(Running).Sum(v => v.NumCpu) * 100.0 / Math.Max(host.NumCpuThreads, 1), 2));
      }

      [Operation("QueryServiceList")]
      private WireValue QueryServiceList(Ref self, XElement operation, Session session)
      {
         var name = (string)operation.Element(Vim + "serviceName");
         var locations = operation.Elements(Vim + "location").Select(l => l.Value).ToList();
         var services = (Held(self, "ServiceManager")["service"]?["items"] as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>();
         return new Arr("ServiceManagerServiceInfo", services
            .Where(s => name == null || (string)s["serviceName"] == name)
            .Where(s => locations.Count == 0 || ((s["location"] as JsonArray) ?? new JsonArray()).Any(l => locations.Contains((string)l)))
            .Select(Json.ToWire).ToList());
      }

      [Operation("ExecuteSimpleCommand")]
      private WireValue ExecuteSimpleCommand(Ref self, XElement operation, Session session)
      {
         var held = Held(self, "SimpleCommand");
         var command = operation.Elements(Vim + "arguments").Select(a => a.Value).FirstOrDefault();
         var host = FindHost(new Ref("HostSystem", (string)held["_host"]));
         var vms = Inventory.Data.Vms.Where(v => v.Host == host.Id && !v.Template).ToList();
         var text = new StringBuilder();
         switch (command)
         {
            case "CounterInfo":
               foreach (var counter in EsxTopCounters)
               {
                  text.Append(EsxTopLine(counter.Name, counter.Fields));
               }
               break;
            case "FetchStats":
               foreach (var counter in EsxTopCounters)
               {
                  foreach (var row in counter.Rows(host, vms))
                  {
                     text.Append(EsxTopLine(counter.Name, row));
                  }
               }
               break;
            case "FetchTopology":
               var threadsPerCore = Math.Max(host.NumCpuThreads / Math.Max(host.NumCpuCores, 1), 1);
               var coresPerPackage = Math.Max(host.NumCpuCores / Math.Max(host.NumCpuPkgs, 1), 1);
               text.Append(EsxTopLine("Package", new object[] { "PackageId", "NumCores", "NumPCPUs" }));
               for (var p = 0; p < host.NumCpuPkgs; p++)
               {
                  text.Append(EsxTopLine("Package", new object[] { p, coresPerPackage, coresPerPackage * threadsPerCore }));
               }
               text.Append(EsxTopLine("Core", new object[] { "CoreId", "PackageId" }));
               for (var c = 0; c < host.NumCpuCores; c++)
               {
                  text.Append(EsxTopLine("Core", new object[] { c, c / coresPerPackage }));
               }
               text.Append(EsxTopLine("PCPU", new object[] { "PCPUId", "CoreId", "PackageId" }));
               for (var t = 0; t < host.NumCpuThreads; t++)
               {
                  text.Append(EsxTopLine("PCPU", new object[] { t, CoreOf(host, t), CoreOf(host, t) / coresPerPackage }));
               }
               break;
            default:
               throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: arguments", ("invalidProperty", WireValue.Str("arguments")));
         }
         var commands = held["_commands"] as JsonArray ?? (JsonArray)(held["_commands"] = new JsonArray());
         commands.Add(command);
         return WireValue.Str(text.ToString());
      }

      private static string EsxTopLine(string name, IEnumerable<object> cells)
      {
         return "|" + name + "|" + string.Join("|", cells.Select(c => Convert.ToString(c, CultureInfo.InvariantCulture).Replace('|', '/'))) + "|\n";
      }
   }
}
