// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): the performance manager (its intervals,
// counters and the samples the data file holds per entity and interval), the event manager and its
// collectors (each task the server runs records an event), the diagnostic manager (the server's and the hosts'
// logs, their lines and the log bundles, downloaded from /downloads/), and cancelling a task that runs slowly (the
// data's taskSeconds: how long a task of that name runs).
using System;
using System.Collections.Generic;
using System.Formats.Tar;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class InventoryData
   {
      /// <summary>How many seconds a task of the named operation runs before it ends (none: it ends at once).</summary>
      public Dictionary<string, double> TaskSeconds { get; set; } = new Dictionary<string, double>();
   }

   public sealed partial class Inventory
   {
      private int _nextCollector = 1;

      /// <summary>A number as the data file's numbers are (read back as int or long alike).</summary>
      public static JsonNode Num(long value)
      {
         return JsonNode.Parse(value.ToString(CultureInfo.InvariantCulture));
      }

      /// <summary>A held object named by a member of the service content (perfManager, eventManager, ...).</summary>
      public JsonObject Manager(string member)
      {
         return Object(ServiceContent().Member(member) as Ref);
      }

      /// <summary>
      /// Runs the task later when the data makes its operation slow: it stays running (and can be cancelled) for
      /// the data's seconds, then runs and ends. False when it runs at once.
      /// </summary>
      private bool RunsSlowly(TaskRecord record, Func<(string Fault, string Message)> run)
      {
         if (!Data.TaskSeconds.TryGetValue(record.Name, out var seconds) || seconds <= 0)
         {
            return false;
         }
         record.State = "running";
         // A slow task ends by a timer, not by any work: after the data's seconds it runs under
         // the lock unless it was cancelled in the meantime. On the real server a task takes as
         // long as its work does.
         System.Threading.Tasks.Task.Delay(TimeSpan.FromSeconds(seconds)).ContinueWith(_ =>
         {
            lock (Lock)
            {
               if (record.State == "running")
               {
                  Finish(record, run);
               }
            }
         });
         return true;
      }

      /// <summary>Cancels a running task: it ends in error with RequestCanceled and its change is not made.</summary>
      public void CancelTask(Ref task)
      {
         if (task?.Type != "Task" || !_tasks.TryGetValue(task.Value, out var record))
         {
            throw new VimFaultException("ManagedObjectNotFound", "The object '" + task + "' has already been deleted or has not been completely created", ("obj", task));
         }
         if (record.State != "running" && record.State != "queued")
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state.");
         }
         // The task ends in error at once, whatever task it is. The real server only asks a
         // running task to stop, and the task may still finish. A task that can't be cancelled
         // gives NotSupported there.
         record.State = "error";
         record.ErrorFault = "RequestCanceled";
         record.ErrorMessage = "The task was canceled by a user.";
         record.CompleteTime = DateTime.UtcNow;
      }

      // ---- events ----------------------------------------------------------------------------------

      private JsonArray Events()
      {
         var manager = Manager("eventManager");
         if (manager == null)
         {
            return new JsonArray();
         }
         return manager["_events"] as JsonArray ?? (JsonArray)(manager["_events"] = new JsonArray());
      }

      /// <summary>The event argument naming an entity, under its field name; null for other objects.</summary>
      private (string Field, JsonObject Argument) EventArgument(Ref entity, string name)
      {
         var (field, type, member) = entity.Type switch
         {
            "VirtualMachine" => ("vm", "VmEventArgument", "vm"),
            "HostSystem" => ("host", "HostEventArgument", "host"),
            "Datastore" => ("ds", "DatastoreEventArgument", "datastore"),
            "Datacenter" => ("datacenter", "DatacenterEventArgument", "datacenter"),
            "ComputeResource" => ("computeResource", "ComputeResourceEventArgument", "computeResource"),
            "Network" => ("net", "NetworkEventArgument", "network"),
            Inventory.SwitchType => ("dvs", "DvsEventArgument", "dvs"),
            _ => (null, null, null)
         };
         return field == null ? (null, null) : (field, new JsonObject { ["_type"] = type, ["name"] = name, [member] = new JsonObject { ["_ref"] = entity.Type + ":" + entity.Value } });
      }

      /// <summary>
      /// Records the event of a task the server runs ("Task: label" on its entity, the datacenter and, for a machine,
      /// its host), adds a line to the server's agent log (its first) and brings the event collectors' latest pages up to date.
      /// </summary>
      private void RecordEvent(TaskRecord task)
      {
         var manager = Manager("eventManager");
         if (manager == null)
         {
            // data without an event manager keeps no events
            return;
         }
         var events = Events();
         var label = TaskMethods.FirstOrDefault(m => m.Key == task.DescriptionId).Label ?? task.Name;
         var key = events.Count == 0 ? 1 : events.Max(e => (int)e["key"]) + 1;
         // Each task gives one event, of the plain type Event, with the message "Task: label". The
         // real server records a TaskEvent, and the operation itself records its own event types,
         // which are not recorded here.
         var item = new JsonObject
         {
            ["_type"] = "Event",
            ["key"] = Num(key),
            ["chainId"] = Num(task.EventChainId),
            ["createdTime"] = task.QueueTime.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture),
            ["userName"] = task.UserName ?? "",
            ["datacenter"] = EventArgument(new Ref("Datacenter", Data.Datacenter.Id), Data.Datacenter.Name).Argument,
            ["_category"] = "info"
         };
         var vm = task.Entity.Type == "VirtualMachine" ? FindVm(task.Entity.Value) : null;
         var host = Data.Hosts.FirstOrDefault(h => h.Id == (vm != null ? vm.Host : task.Entity.Type == "HostSystem" ? task.Entity.Value : null));
         if (host != null)
         {
            item["host"] = EventArgument(new Ref("HostSystem", host.Id), host.Name).Argument;
         }
         var own = EventArgument(task.Entity, task.EntityName);
         if (own.Field != null)
         {
            item[own.Field] = own.Argument;
         }
         item["fullFormattedMessage"] = "Task: " + label;
         events.Add(item);
         manager["latestEvent"] = item.DeepClone();
         var log = Logs().FirstOrDefault();
         (log?["_lines"] as JsonArray)?.Add(item["createdTime"] + " info " + log?["creator"] + "[1001] Task " + task.Id + ": " + label + " (" + task.EntityName + ") by " + task.UserName);
         foreach (var collector in Data.Objects.Where(o => o.Key.StartsWith("EventHistoryCollector:")))
         {
            UpdateLatestPage(collector.Value);
         }
      }

      /// <summary>The events a collector's filter takes, oldest first.</summary>
      private List<JsonObject> Matching(JsonObject collector)
      {
         var filter = collector["_filter"] as JsonObject ?? new JsonObject();
         var entity = (string)(filter["entity"] as JsonObject)?["entity"]?["_ref"];
         var time = filter["time"] as JsonObject;
         var begin = time?["beginTime"] == null ? (DateTime?)null : DateTime.Parse(Value(time["beginTime"]), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
         var end = time?["endTime"] == null ? (DateTime?)null : DateTime.Parse(Value(time["endTime"]), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
         var users = Values((filter["userName"] as JsonObject)?["userList"]);
         var categories = Values(filter["category"]);
         return Events().OfType<JsonObject>().Where(e =>
         {
            var created = DateTime.Parse((string)e["createdTime"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            return (entity == null || e.Any(f => f.Value is JsonObject argument && argument.Any(a => (string)(a.Value as JsonObject)?["_ref"] == entity)))
               && (begin == null || created >= begin) && (end == null || created <= end)
               && (users.Count == 0 || users.Contains((string)e["userName"]))
               && (categories.Count == 0 || categories.Contains((string)e["_category"]));
         }).ToList();
      }

      private static string Value(JsonNode node)
      {
         return node is JsonObject typed ? (string)typed["value"] : (string)node;
      }

      private static List<string> Values(JsonNode node)
      {
         return node == null ? new List<string>() : node is JsonArray array ? array.Select(Value).ToList() : new List<string> { Value(node) };
      }

      public static JsonObject EventArray(IEnumerable<JsonObject> events)
      {
         return new JsonObject { ["_arrayOf"] = "Event", ["items"] = new JsonArray(events.Select(e => e.DeepClone()).ToArray()) };
      }

      /// <summary>The collector's latest page: the newest matching events, as many as its page size, newest first.</summary>
      public void UpdateLatestPage(JsonObject collector)
      {
         var matching = Matching(collector);
         var size = (int)collector["_pageSize"];
         collector["latestPage"] = EventArray(matching.Skip(Math.Max(0, matching.Count - size)).Reverse());
      }

      public Ref CreateEventCollector(JsonNode filter)
      {
         // A collector here lasts until DestroyCollector, and its number is shared by all
         // sessions. The real server ties a collector to the session that made it and removes it
         // when that session ends.
         var collector = new JsonObject { ["_filter"] = filter?.DeepClone(), ["_pageSize"] = Num(10) };
         UpdateLatestPage(collector);
         var id = "ha-eventcollector-" + _nextCollector++;
         Data.Objects["EventHistoryCollector:" + id] = collector;
         return new Ref("EventHistoryCollector", id);
      }

      /// <summary>The matching events before the collector's position (older ones), newest first; the position moves past them.</summary>
      public List<JsonObject> ReadPreviousEvents(JsonObject collector, int maxCount)
      {
         var matching = Matching(collector);
         var position = collector["_position"] == null ? matching.Count : Math.Min((int)collector["_position"], matching.Count);
         var first = Math.Max(0, position - maxCount);
         collector["_position"] = Num(first);
         return matching.Skip(first).Take(position - first).Reverse().ToList();
      }

      // ---- logs ------------------------------------------------------------------------------------

      /// <summary>
      /// The server's own logs (those naming no "_host"), or a host's: those naming it, else (a host that is the
      /// server) the server's own.
      /// </summary>
      public List<JsonObject> Logs(Ref host = null)
      {
         var all = (Manager("diagnosticManager")?["_logs"] as JsonArray)?.OfType<JsonObject>().ToList() ?? new List<JsonObject>();
         var own = all.Where(l => (string)l["_host"] == host?.Value).ToList();
         return own.Count > 0 || host == null ? own : all.Where(l => l["_host"] == null).ToList();
      }
   }

   public sealed partial class ViServerHost
   {
      private Ref Entity(XElement operation, string name)
      {
         var entity = operation.Element(Vim + name) == null ? null : FilterSpec.ParseRef(operation.Element(Vim + name));
         if (entity != null && !Inventory.Exists(entity))
         {
            throw NotFound(entity);
         }
         return entity;
      }

      private JsonObject PerfManager => Inventory.Manager("perfManager");

      private static VimFaultException InvalidArgument(string property, string message)
      {
         return new VimFaultException("InvalidArgument", message, ("invalidProperty", WireValue.Str(property)));
      }

      // ---- statistics ------------------------------------------------------------------------------

      [Operation("QueryPerfProviderSummary")]
      private WireValue QueryPerfProviderSummary(Ref self, XElement operation, Session session)
      {
         var entity = Entity(operation, "entity");
         // An entity type that the data gives no provider gets a fixed summary without real-time
         // statistics. On the real server, hosts and virtual machines report real-time statistics
         // with a 20 second refresh rate.
         var summary = PerfManager["_providers"]?[entity.Type]?.DeepClone() as JsonObject
            ?? new JsonObject { ["_type"] = "PerfProviderSummary", ["currentSupported"] = false, ["summarySupported"] = true };
         summary["entity"] = new JsonObject { ["_ref"] = entity.Type + ":" + entity.Value };
         return Json.ToWire(summary);
      }

      /// <summary>The sample sets of an entity (each an interval, a start time and its counters' series).</summary>
      private IEnumerable<JsonObject> Samples(Ref entity, int? interval)
      {
         return (PerfManager["_samples"] as JsonArray).OfType<JsonObject>()
            .Where(s => (string)s["entity"] == entity.Type + ":" + entity.Value && (interval == null || (int)s["interval"] == interval));
      }

      private static Data MetricId(int counter, string instance)
      {
         return new Data("PerfMetricId").Set("counterId", WireValue.Int(counter)).Set("instance", WireValue.Str(instance));
      }

      [Operation("QueryAvailablePerfMetric")]
      private WireValue QueryAvailablePerfMetric(Ref self, XElement operation, Session session)
      {
         var entity = Entity(operation, "entity");
         var interval = (int?)operation.Element(Vim + "intervalId");
         var ids = Samples(entity, interval).SelectMany(s => s["series"].AsArray().OfType<JsonObject>())
            .Select(s => ((int)s["counter"], (string)s["instance"])).Distinct();
         return new Arr("PerfMetricId", ids.Select(i => (WireValue)MetricId(i.Item1, i.Item2)));
      }

      [Operation("QueryPerfCounter")]
      private WireValue QueryPerfCounter(Ref self, XElement operation, Session session)
      {
         var keys = operation.Elements(Vim + "counterId").Select(c => (int)c).ToList();
         var counters = (PerfManager["perfCounter"]["items"] as JsonArray).OfType<JsonObject>().Where(c => keys.Contains((int)c["key"]));
         return new Arr("PerfCounterInfo", counters.Select(Json.ToWire));
      }

      /// <summary>
      /// The samples of each query: the entity's sample set of the interval asked (the real-time one when none), its
      /// sampling times after startTime up to endTime (the last maxSample of them), and the series of the metrics asked
      /// (instance "*": every instance), in CSV or as values.
      /// </summary>
      [Operation("QueryPerf")]
      private WireValue QueryPerf(Ref self, XElement operation, Session session)
      {
         var results = new List<WireValue>();
         foreach (var spec in operation.Elements(Vim + "querySpec"))
         {
            var entity = Entity(spec, "entity");
            var interval = (int?)spec.Element(Vim + "intervalId") ?? (int?)PerfManager["_providers"]?[entity.Type]?["refreshRate"];
            var begin = (DateTime?)spec.Element(Vim + "startTime");
            var end = (DateTime?)spec.Element(Vim + "endTime");
            var maxSample = (int?)spec.Element(Vim + "maxSample");
            var metrics = spec.Elements(Vim + "metricId").Select(m => ((int)m.Element(Vim + "counterId"), (string)m.Element(Vim + "instance") ?? "")).ToList();
            foreach (var set in Samples(entity, interval))
            {
               var start = DateTime.Parse((string)set["start"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
               var period = (int)set["interval"];
               var series = set["series"].AsArray().OfType<JsonObject>()
                  .Where(s => metrics.Count == 0 || metrics.Any(m => m.Item1 == (int)s["counter"] && (m.Item2 == "*" || m.Item2 == (string)s["instance"]))).ToList();
               var count = series.Count == 0 ? 0 : series.Max(s => s["values"].AsArray().Count);
               var indexes = Enumerable.Range(0, count).Where(i =>
               {
                  var time = start.AddSeconds(i * period);
                  return (begin == null || time > begin.Value.ToUniversalTime()) && (end == null || time <= end.Value.ToUniversalTime());
               }).ToList();
               indexes = indexes.Skip(maxSample == null ? 0 : Math.Max(0, indexes.Count - maxSample.Value)).ToList();
               if (indexes.Count == 0)
               {
                  continue;
               }
               var times = indexes.Select(i => start.AddSeconds(i * period)).ToList();
               Func<JsonObject, List<long>> values = s => indexes.Select(i => i < s["values"].AsArray().Count ? (long)s["values"][i] : -1).ToList();
               if ((string)spec.Element(Vim + "format") == "csv")
               {
                  results.Add(new Data("PerfEntityMetricCSV")
                     .Set("entity", entity)
                     .Set("sampleInfoCSV", WireValue.Str(string.Join(",", times.Select(t => period + "," + t.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture)))))
                     .Set("value", new Arr("PerfMetricSeriesCSV", series.Select(s => (WireValue)new Data("PerfMetricSeriesCSV")
                        .Set("id", MetricId((int)s["counter"], (string)s["instance"]))
                        .Set("value", WireValue.Str(string.Join(",", values(s))))))));
               }
               else
               {
                  results.Add(new Data("PerfEntityMetric")
                     .Set("entity", entity)
                     .Set("sampleInfo", new Arr("PerfSampleInfo", times.Select(t => (WireValue)new Data("PerfSampleInfo")
                        .Set("timestamp", WireValue.Time(t)).Set("interval", WireValue.Int(period)))))
                     .Set("value", new Arr("PerfMetricSeries", series.Select(s => (WireValue)new Data("PerfMetricIntSeries")
                        .Set("id", MetricId((int)s["counter"], (string)s["instance"]))
                        .Set("value", new Arr("long", values(s).Select(v => (WireValue)WireValue.Long(v))))))));
               }
            }
         }
         return new Arr("PerfEntityMetricBase", results);
      }

      private JsonArray Intervals => PerfManager["historicalInterval"]["items"].AsArray();

      private JsonObject FindInterval(Func<JsonObject, bool> match)
      {
         return Intervals.OfType<JsonObject>().FirstOrDefault(match);
      }

      [Operation("CreatePerfInterval")]
      private WireValue CreatePerfInterval(Ref self, XElement operation, Session session)
      {
         var spec = operation.Element(Vim + "intervalId");
         var name = (string)spec.Element(Vim + "name");
         var period = (int)spec.Element(Vim + "samplingPeriod");
         if (FindInterval(i => (int)i["samplingPeriod"] == period || (string)i["name"] == name) != null)
         {
            throw InvalidArgument("intervalId", "An interval with the name '" + name + "' or the sampling period " + period + " exists already.");
         }
         Intervals.Add(new JsonObject
         {
            ["_type"] = "PerfInterval",
            ["key"] = Inventory.Num(Intervals.Max(i => (int)i["key"]) + 1),
            ["samplingPeriod"] = Inventory.Num(period),
            ["name"] = name,
            ["length"] = Inventory.Num((int)spec.Element(Vim + "length")),
            ["level"] = Inventory.Num((int?)spec.Element(Vim + "level") ?? 1),
            ["enabled"] = (bool?)spec.Element(Vim + "enabled") ?? true
         });
         return null;
      }

      [Operation("UpdatePerfInterval")]
      private WireValue UpdatePerfInterval(Ref self, XElement operation, Session session)
      {
         var spec = operation.Element(Vim + "interval");
         var key = (int?)spec.Element(Vim + "key") ?? 0;
         var name = (string)spec.Element(Vim + "name");
         var interval = FindInterval(i => key != 0 ? (int)i["key"] == key : (string)i["name"] == name)
            ?? throw InvalidArgument("interval", "There is no interval '" + name + "'.");
         interval["samplingPeriod"] = Inventory.Num((int)spec.Element(Vim + "samplingPeriod"));
         interval["length"] = Inventory.Num((int)spec.Element(Vim + "length"));
         interval["level"] = Inventory.Num((int?)spec.Element(Vim + "level") ?? (int)interval["level"]);
         interval["enabled"] = (bool?)spec.Element(Vim + "enabled") ?? (bool)interval["enabled"];
         return null;
      }

      [Operation("RemovePerfInterval")]
      private WireValue RemovePerfInterval(Ref self, XElement operation, Session session)
      {
         var period = (int)operation.Element(Vim + "samplePeriod");
         var interval = FindInterval(i => (int)i["samplingPeriod"] == period) ?? throw InvalidArgument("samplePeriod", "There is no interval of the sampling period " + period + ".");
         Intervals.Remove(interval);
         return null;
      }

      // ---- events ----------------------------------------------------------------------------------

      [Operation("CreateCollectorForEvents")]
      private WireValue CreateCollectorForEvents(Ref self, XElement operation, Session session)
      {
         var filter = operation.Element(Vim + "filter");
         if (filter?.Element(Vim + "entity") != null)
         {
            Entity(filter.Element(Vim + "entity"), "entity");
         }
         return Inventory.CreateEventCollector(Json.FromXml(filter));
      }

      private JsonObject EventCollector(Ref self)
      {
         return Inventory.Object(self) ?? throw NotFound(self);
      }

      [Operation("SetCollectorPageSize", "ResetCollector", "DestroyCollector")]
      private WireValue ChangeCollector(Ref self, XElement operation, Session session)
      {
         var collector = EventCollector(self);
         switch (operation.Name.LocalName)
         {
            case "SetCollectorPageSize":
               collector["_pageSize"] = Inventory.Num((int)operation.Element(Vim + "maxCount"));
               Inventory.UpdateLatestPage(collector);
               break;
            case "ResetCollector":
               // the position goes back to the latest page: reading previous events goes on before it
               var latest = collector["latestPage"]["items"].AsArray().Count;
               collector["_position"] = null;
               Inventory.ReadPreviousEvents(collector, latest);
               break;
            default:
               Inventory.Data.Objects.Remove(self.Type + ":" + self.Value);
               break;
         }
         return null;
      }

      [Operation("ReadPreviousEvents")]
      private WireValue ReadPreviousEvents(Ref self, XElement operation, Session session)
      {
         var events = Inventory.ReadPreviousEvents(EventCollector(self), (int)operation.Element(Vim + "maxCount"));
         return events.Count == 0 ? null : Json.ToWire(Inventory.EventArray(events));
      }

      // ---- tasks -----------------------------------------------------------------------------------

      [Operation("CancelTask")]
      private WireValue CancelTask(Ref self, XElement operation, Session session)
      {
         Inventory.CancelTask(self);
         return null;
      }

      // ---- logs ------------------------------------------------------------------------------------

      [Operation("QueryDescriptions")]
      private WireValue QueryDescriptions(Ref self, XElement operation, Session session)
      {
         return new Arr("DiagnosticManagerLogDescriptor", Inventory.Logs(Entity(operation, "host")).Select(Json.ToWire));
      }

      /// <summary>The lines of a log from line <c>start</c> (1 when not given), at most <c>lines</c> of them (1000 when not given).</summary>
      [Operation("BrowseDiagnosticLog")]
      private WireValue BrowseDiagnosticLog(Ref self, XElement operation, Session session)
      {
         var key = (string)operation.Element(Vim + "key");
         var log = Inventory.Logs(Entity(operation, "host")).FirstOrDefault(l => (string)l["key"] == key) ?? throw InvalidArgument("key", "There is no log with the key '" + key + "'.");
         var all = log["_lines"].AsArray().Select(l => (string)l).ToList();
         var start = Math.Max(1, (int?)operation.Element(Vim + "start") ?? 1);
         var lines = all.Skip(start - 1).Take((int?)operation.Element(Vim + "lines") ?? 1000).ToList();
         return new Data("DiagnosticManagerLogHeader")
            .Set("lineStart", WireValue.Int(lines.Count == 0 ? 0 : start))
            .Set("lineEnd", WireValue.Int(lines.Count == 0 ? 0 : start + lines.Count - 1))
            .Set("lineText", lines.Count == 0 ? null : new Arr("string", lines.Select(l => (WireValue)WireValue.Str(l))));
      }

      /// <summary>
      /// Makes a log bundle of each host asked (of the server when none) in a task whose result lists them; each is
      /// recorded in the diagnostic manager's _bundles and downloaded from /downloads/.
      /// </summary>
      [Operation("GenerateLogBundles_Task")]
      private WireValue GenerateLogBundles(Ref self, XElement operation, Session session)
      {
         var hosts = operation.Elements(Vim + "host").Select(h => Entity(new XElement(Vim + "op", h), "host")).ToList();
         var manager = Inventory.Manager("diagnosticManager");
         var bundles = manager["_bundles"] as JsonArray ?? (JsonArray)(manager["_bundles"] = new JsonArray());
         var made = new List<WireValue>();
         var task = Inventory.RunTask("GenerateLogBundles_Task", "DiagnosticManager.generateLogBundles", self, self.Value, session.UserName, () =>
         {
            foreach (var host in hosts.DefaultIfEmpty())
            {
               // No files are made here: a bundle is only a name, built from the host's name and a
               // running count, and its tar is built when it is downloaded. A real bundle holds
               // much more of the system's state than log lines.
               var name = "vm-support-" + (host == null ? "server" : Inventory.Data.Hosts.First(h => h.Id == host.Value).Name) + "-" + (bundles.Count + 1) + ".tgz";
               bundles.Add(new JsonObject { ["name"] = name, ["host"] = host?.Value });
               made.Add(new Data("DiagnosticManagerBundleInfo")
                  .Set("system", host)
                  .Set("url", WireValue.Str("http://*:" + Port + "/downloads/" + name)));
            }
            return (null, null);
         });
         Inventory.SetTaskResult(task, new Arr("DiagnosticManagerBundleInfo", made));
         return task;
      }

      /// <summary>A log bundle made before: a gzipped tar of its host's (or the server's) logs' lines as they are now.</summary>
      [HttpPath("/downloads/")]
      private void DownloadBundle(HttpListenerContext context)
      {
         var name = context.Request.Url.AbsolutePath.Substring("/downloads/".Length);
         var output = new MemoryStream();
         lock (Inventory.Lock)
         {
            var bundle = (Inventory.Manager("diagnosticManager")?["_bundles"] as JsonArray)?.FirstOrDefault(b => (string)b["name"] == name);
            if (bundle == null)
            {
               Reply(context, 404, "text/plain", "No bundle " + name);
               return;
            }
            using (var gzip = new GZipStream(output, CompressionLevel.Fastest, true))
            using (var tar = new TarWriter(gzip))
            {
               foreach (var log in Inventory.Logs(bundle["host"] == null ? null : new Ref("HostSystem", (string)bundle["host"])))
               {
                  var text = Encoding.UTF8.GetBytes(string.Join("\n", log["_lines"].AsArray().Select(l => (string)l)) + "\n");
                  tar.WriteEntry(new PaxTarEntry(TarEntryType.RegularFile, ((string)log["fileName"]).TrimStart('/')) { DataStream = new MemoryStream(text) });
               }
            }
         }
         Reply(context, 200, "application/x-gzip", output.ToArray());
      }
   }
}
