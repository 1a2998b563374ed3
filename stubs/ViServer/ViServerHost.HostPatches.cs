// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): a host's patch manager scanning and installing the
// bulletins of depots (a zip holding the metadata file evteto.xml, its vibs in the folder beside it) that a host path
// names: a datastore's files (/vmfs/volumes/{datastore name or id}/...) or the files uploaded (PUT, signed in with
// the host's user and password) to the host's /tmp.
// An installed bulletin joins the patch manager's "_installed" (read by QueryHostPatch_Task, ViServerHost.Hosts.cs).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>The local file of a host path (a datastore's file or one uploaded to the host's /tmp), or null.</summary>
      private string HostFile(string hostPath)
      {
         var match = Regex.Match(hostPath ?? "", @"^/vmfs/volumes/([^/]+)/(.+)$");
         if (match.Success)
         {
            var datastore = Inventory.Data.Datastores.FirstOrDefault(d => d.Name == match.Groups[1].Value || d.Id == match.Groups[1].Value);
            return datastore == null ? null : Path.Combine(FilesRoot, datastore.Id, match.Groups[2].Value);
         }
         match = Regex.Match(hostPath ?? "", @"^/tmp/(.+)$");
         return match.Success ? Path.Combine(FilesRoot, "tmp", match.Groups[1].Value.TrimStart('/')) : null;
      }

      /// <summary>Whether the request signs in with the data's user and password (basic authentication), as a client does on a host's own pages.</summary>
      private bool BasicLogin(System.Net.HttpListenerRequest request)
      {
         var header = request.Headers["Authorization"] ?? "";
         if (!header.StartsWith("Basic "))
         {
            return false;
         }
         var pair = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(header.Substring(6).Trim()));
         return pair == Inventory.Data.User + ":" + Inventory.Data.Password;
      }

      /// <summary>Files put in the host's /tmp (a patch depot uploaded before its install), by a client signed in with the host's user and password.</summary>
      [HttpPath("/tmp/")]
      private void HostTemporaryFile(System.Net.HttpListenerContext context)
      {
         var signedIn = BasicLogin(context.Request);
         if (!signedIn || context.Request.HttpMethod != "PUT")
         {
            Reply(context, signedIn ? 405 : 401, "text/plain", signedIn ? "Only PUT" : "Unauthorized");
            return;
         }
         var path = Path.GetFullPath(Path.Combine(FilesRoot, "tmp", System.Web.HttpUtility.UrlDecode(context.Request.Url.AbsolutePath.Substring("/tmp/".Length)).TrimStart('/')));
         if (!path.StartsWith(Path.GetFullPath(Path.Combine(FilesRoot, "tmp"))))
         {
            Reply(context, 403, "text/plain", "Forbidden");
            return;
         }
         Directory.CreateDirectory(Path.GetDirectoryName(path));
         using (var file = File.Create(path))
         {
            context.Request.InputStream.CopyTo(file);
         }
         Reply(context, 201, "text/plain", "");
      }

      /// <summary>The bulletins of the depot at the host path, or null with the reason when it cannot be read or a vib it lists is missing.</summary>
      private List<XElement> DepotBulletins(string hostPath, out string problem)
      {
         problem = null;
         var file = HostFile(hostPath);
         if (file == null || !File.Exists(file))
         {
            problem = "Could not download from depot at " + hostPath + ": the file does not exist.";
            return null;
         }
         XDocument metadata;
         try
         {
            using var zip = System.IO.Compression.ZipFile.OpenRead(file);
            using var stream = (zip.GetEntry("evteto.xml") ?? throw new InvalidDataException()).Open();
            metadata = XDocument.Load(stream);
         }
         catch (System.Exception e) when (e is InvalidDataException || e is System.Xml.XmlException)
         {
            problem = "Could not read the metadata of the depot at " + hostPath + ".";
            return null;
         }
         var missing = metadata.Descendants("vib").Select(v => (string)v.Element("vibFile")?.Element("relativePath") is string path && path != "" ? path : (string)v.Element("vibID") + ".vib")
            .FirstOrDefault(path => !File.Exists(Path.Combine(Path.GetDirectoryName(file), path)));
         if (missing != null)
         {
            problem = "The vib " + missing + " of the depot at " + hostPath + " is missing.";
            return null;
         }
         return metadata.Descendants("bulletin").ToList();
      }

      /// <summary>
      /// Scans or (on a host in maintenance mode) installs the bulletins of the depots named, in a task whose result
      /// holds each bulletin's status; a depot that cannot be read ends the call with an esxupdate error naming it.
      /// </summary>
      [Operation("InstallHostPatchV2_Task", "ScanHostPatchV2_Task")]
      private WireValue InstallHostPatch(Ref self, XElement operation, Session session)
      {
         var installed = (Held(self, "HostPatchManager")["_installed"] ??= new JsonArray()).AsArray();
         var host = FindHost(new Ref("HostSystem", self.Value.Replace("patchManager-", "")));
         var install = operation.Name.LocalName == "InstallHostPatchV2_Task";
         if (install)
         {
            RequireMaintenanceMode(host);
         }
         var bulletins = new List<XElement>();
         string problem = null;
         foreach (var url in operation.Elements(Vim + "metaUrls").Select(e => e.Value))
         {
            bulletins.AddRange(DepotBulletins(url, out problem) ?? new List<XElement>());
            if (problem != null)
            {
               break;
            }
         }
         var response = new XElement("esxupdate-response", new XElement("version", "1.50"));
         var statuses = new List<WireValue>();
         if (problem != null)
         {
            response.Add(new XElement("error", new XAttribute("errorClass", "MetadataDownloadError"), new XElement("errorDesc", "Could not download the depot."), new XElement("message", problem)));
            bulletins.Clear();
         }
         var added = new List<JsonObject>();
         foreach (var bulletin in bulletins.GroupBy(b => (string)b.Element("id")).Select(g => g.First()))
         {
            var id = (string)bulletin.Element("id");
            var had = installed.OfType<JsonObject>().Any(b => (string)b["id"] == id);
            if (install && !had)
            {
               added.Add(new JsonObject { ["id"] = id, ["installDate"] = System.DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"), ["summary"] = (string)bulletin.Element("summary") ?? "" });
            }
            statuses.Add(new Data("HostPatchManagerStatus").Set("id", WireValue.Str(id)).Set("applicable", WireValue.Bool(!had)).Set("installed", WireValue.Bool(had || install))
               .Set("restartRequired", WireValue.Bool(install && !had && (string)bulletin.Element("rebootRequired") == "true")).Set("reconnectRequired", WireValue.Bool(false)));
         }
         var task = Inventory.RunTask(operation.Name.LocalName, install ? "HostPatchManager.InstallV2" : "HostPatchManager.ScanV2", self, host.Name, session.UserName, () =>
         {
            added.ForEach(installed.Add);
            return (null, null);
         });
         Inventory.SetTaskResult(task, new Data("HostPatchManagerResult").Set("version", WireValue.Str("1.50")).Set("status", new Arr("HostPatchManagerStatus", statuses))
            .Set("xmlResult", WireValue.Str(response.ToString(SaveOptions.DisableFormatting))));
         return task;
      }
   }
}
