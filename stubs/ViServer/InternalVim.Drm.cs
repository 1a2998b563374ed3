// Stands in for the VI server's internal SOAP operations (urn:internalvim25 on /sdk) as a VC: a cluster's DRM dump
// history (the dump files of the data's "ClusterDrmDumps:<cluster>" object, each with its time) queried and bundled
// in tasks, the property collector read through the internal API (for those tasks' info), and the bundles served at
// /drmBundle/<cluster>/<name>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public static partial class InternalVim
   {
      /// <summary>The answer of a DRM or property collector operation; null for another operation.</summary>
      private static IEnumerable<XElement> InvokeDrm(string name, XElement operation, Inventory inventory)
      {
         switch (name)
         {
            case "QueryDrmDumpHistory_Task":
            case "GenerateDrmBundle_Task":
               var cluster = (string)operation.Element(Ns + "_this");
               var dumps = Dumps(inventory, cluster, (DateTime?)operation.Element(Ns + "start"), (DateTime?)operation.Element(Ns + "finish"),
                  (bool?)operation.Element(Ns + "numFilesSpecified") == false ? null : (int?)operation.Element(Ns + "numFiles"));
               var info = new Data("ClusterComputeResourceDrmDumpInfo")
                  .Set("totalNumberOfDumpFiles", WireValue.Int(dumps.Count))
                  .Set("earliestDumpFileTimestamp", WireValue.Time(dumps.Select(d => d.Time).DefaultIfEmpty(DateTime.MinValue).Min()))
                  .Set("latestDumpFileTimestamp", WireValue.Time(dumps.Select(d => d.Time).DefaultIfEmpty(DateTime.MinValue).Max()));
               var self = inventory.ComputeRef(cluster);
               var task = inventory.RunTask(name, "ClusterComputeResource." + (name == "GenerateDrmBundle_Task" ? "generateDrmBundle" : "queryDrmDumpHistory"),
                  self, inventory.FindEntity(self)?.Name, inventory.Data.User, () => (null, null));
               inventory.SetTaskResult(task, name == "QueryDrmDumpHistory_Task" ? info : new Data("ClusterComputeResourceDrmBundleInfo")
                  .Set("url", WireValue.Str(BundleUrl + cluster + "/drmbundle-" + string.Join("-", dumps.Select(d => d.Time.ToString("yyyyMMddHHmmss"))) + ".txt"))
                  .Set("drmDumpInfo", info));
               return new[] { Ref("returnval", "Task", task.Value) };
            case "RetrieveProperties":
               // the request read as the vim25 one, the answer written in the internal namespace
               var request = ToNamespace(operation, WireValue.Vim);
               var contents = request.Elements(WireValue.Vim + "specSet")
                  .SelectMany(spec => new PropertyCollector(inventory).Retrieve(FilterSpec.Parse(spec)))
                  .Select(c => (WireValue)new Data("ObjectContent").Set("obj", c.Obj).Set("propSet", new Arr("DynamicProperty",
                     c.Props.Select(p => (WireValue)new Data("DynamicProperty").Set("name", WireValue.Str(p.Path)).Set("val", p.Value, true)))));
               return contents.SelectMany(c => c.Write("returnval", false)).Select(e => ToNamespace(e, Ns)).ToList();
            default:
               return null;
         }
      }

      /// <summary>Where the bundles are served (followed by the cluster's id); BundleUrl is set to the stand-in's address at start.</summary>
      public const string BundlePath = "/drmBundle/";

      /// <summary>The address of the bundles, set when the stand-in starts.</summary>
      public static string BundleUrl = "http://127.0.0.1:8443" + BundlePath;

      /// <summary>The cluster's dump files between start and finish (the latest numFiles of them when given), oldest first.</summary>
      private static List<(string File, DateTime Time)> Dumps(Inventory inventory, string cluster, DateTime? start, DateTime? finish, int? numFiles)
      {
         var held = inventory.Object(new Ref("ClusterDrmDumps", cluster))?["dumps"] as JsonArray ?? new JsonArray();
         var dumps = held.Select(d => ((string)d["file"], DateTime.Parse((string)d["time"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal)))
            .Where(d => (start == null || d.Item2 >= start.Value.ToUniversalTime()) && (finish == null || d.Item2 <= finish.Value.ToUniversalTime()))
            .OrderBy(d => d.Item2).ToList();
         return numFiles.HasValue && numFiles.Value < dumps.Count ? dumps.Skip(dumps.Count - numFiles.Value).ToList() : dumps;
      }

      private static XElement ToNamespace(XElement element, XNamespace ns)
      {
         return new XElement(ns + element.Name.LocalName, element.Attributes(), element.Nodes().Select(n => n is XElement child ? ToNamespace(child, ns) : n));
      }
   }

   public sealed partial class ViServerHost
   {
      /// <summary>A cluster's DRM bundle (its name gives the times of the dumps in it): the dump files, a line each.</summary>
      [HttpPath(InternalVim.BundlePath)]
      private void DrmBundle(HttpListenerContext context)
      {
         var path = context.Request.Url.AbsolutePath.Substring(InternalVim.BundlePath.Length).Split('/');
         var times = Path.GetFileNameWithoutExtension(path[path.Length - 1]).Split('-').Skip(1).ToList();
         lock (Inventory.Lock)
         {
            var dumps = Inventory.Object(new Ref("ClusterDrmDumps", path[0]))?["dumps"] as JsonArray ?? new JsonArray();
            var files = dumps.Where(d => times.Contains(DateTime.Parse((string)d["time"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal).ToString("yyyyMMddHHmmss")))
               .Select(d => (string)d["file"]);
            Reply(context, 200, "application/octet-stream", "DRM bundle of " + path[0] + "\n" + string.Join("\n", files) + "\n");
         }
      }
   }
}
