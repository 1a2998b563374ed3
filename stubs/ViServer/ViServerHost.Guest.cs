// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): the guest operations managers (process, file and
// auth managers of the service content's guest operations manager) and the file transfer URLs they hand out
// (/guestFile/...). The guest is a host program: it runs nothing real. Its users, files and what each program it
// starts prints are the data's ("_users", "_files" and "_programs" of the managers' objects: by the machine's id);
// a started program is recorded in GuestActions and its output written where its arguments send it.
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
   public sealed partial class ViServerHost
   {
      private readonly Dictionary<long, (string Vm, string Name, string CmdLine, string Owner, DateTime Start, int ExitCode)> _guestProcesses =
         new Dictionary<long, (string, string, string, string, DateTime, int)>();
      private readonly Dictionary<string, string> _transfers = new Dictionary<string, string>();
      private long _nextPid = 1000;

      /// <summary>The held object of the guest manager of the type (the data's only one).</summary>
      private JsonObject GuestManager(string type)
      {
         return Inventory.Data.Objects.Where(o => o.Key.StartsWith(type + ":")).Select(o => o.Value).FirstOrDefault() ?? new JsonObject();
      }

      /// <summary>The guest's files, "vmId:path" to text (null for a directory).</summary>
      private JsonObject GuestFiles
      {
         get
         {
            var manager = GuestManager("GuestFileManager");
            return manager["_files"] as JsonObject ?? (JsonObject)(manager["_files"] = new JsonObject());
         }
      }

      /// <summary>
      /// The running machine with tools the operation names, its guest's user checked: a user of another name or
      /// password is refused with InvalidGuestLogin.
      /// </summary>
      private VmData GuestOf(XElement operation)
      {
         var vm = RunningGuest(FilterSpec.ParseRef(operation.Element(Vim + "vm")));
         var auth = operation.Element(Vim + "auth");
         var users = GuestManager("GuestAuthManager")["_users"]?[vm.Id] as JsonObject;
         var user = (string)auth?.Element(Vim + "username") ?? "";
         if (users == null || !users.ContainsKey(user) || (string)users[user] != (string)auth.Element(Vim + "password"))
         {
            throw new VimFaultException("InvalidGuestLogin", "Failed to authenticate with the guest operating system using the supplied credentials.");
         }
         return vm;
      }

      private bool WindowsGuest(VmData vm)
      {
         return Inventory.Data.GuestOs.FirstOrDefault(g => g.Id == vm.GuestId)?.Family == "windowsGuest";
      }

      private static VimFaultException FileNotFound(string path)
      {
         return new VimFaultException("FileNotFound", "File " + path + " was not found", ("file", WireValue.Str(path)));
      }

      [Operation("CreateTemporaryFileInGuest")]
      private WireValue CreateTemporaryFileInGuest(Ref self, XElement operation, Session session)
      {
         var vm = GuestOf(operation);
         var directory = (string)operation.Element(Vim + "directoryPath") ?? (WindowsGuest(vm) ? "C:\\Windows\\Temp" : "/tmp");
         var path = directory + (WindowsGuest(vm) ? "\\" : "/") + (string)operation.Element(Vim + "prefix") + _nextPid++ + (string)operation.Element(Vim + "suffix");
         GuestFiles[vm.Id + ":" + path] = "";
         return WireValue.Str(path);
      }

      /// <summary>Starts a program in the guest: recorded, its output (the data's for the guest) written to the guest file its arguments name.</summary>
      [Operation("StartProgramInGuest")]
      private WireValue StartProgramInGuest(Ref self, XElement operation, Session session)
      {
         var vm = GuestOf(operation);
         var spec = operation.Element(Vim + "spec");
         var program = (string)spec?.Element(Vim + "programPath") ?? "";
         var arguments = (string)spec?.Element(Vim + "arguments") ?? "";
         var runs = GuestManager("GuestProcessManager")["_programs"]?[vm.Id];
         if (runs == null || program == "")
         {
            throw FileNotFound(program);
         }
         var pid = _nextPid++;
         GuestActions.Add(vm.Name + ": " + program + " " + arguments);
         // the output goes to the last guest file its arguments name, else to the last one made
         var files = GuestFiles.Where(f => f.Key.StartsWith(vm.Id + ":") && f.Value != null).Select(f => f.Key).ToList();
         var target = files.LastOrDefault(f => arguments.Contains(f.Substring(vm.Id.Length + 1))) ?? files.LastOrDefault();
         if (target != null)
         {
            GuestFiles[target] = (string)runs["output"] ?? "";
         }
         _guestProcesses[pid] = (vm.Id, Path.GetFileName(program), program + " " + arguments, (string)operation.Element(Vim + "auth").Element(Vim + "username"),
            DateTime.UtcNow, (int?)runs["exitCode"] ?? 0);
         return WireValue.Long(pid);
      }

      [Operation("ListProcessesInGuest")]
      private WireValue ListProcessesInGuest(Ref self, XElement operation, Session session)
      {
         var vm = GuestOf(operation);
         var pids = operation.Elements(Vim + "pids").Select(p => (long)p).ToList();
         return new Arr("GuestProcessInfo", _guestProcesses.Where(p => p.Value.Vm == vm.Id && (pids.Count == 0 || pids.Contains(p.Key)))
            .Select(p => (WireValue)new Data("GuestProcessInfo")
               .Set("name", WireValue.Str(p.Value.Name))
               .Set("pid", WireValue.Long(p.Key))
               .Set("owner", WireValue.Str(p.Value.Owner))
               .Set("cmdLine", WireValue.Str(p.Value.CmdLine))
               .Set("startTime", WireValue.Time(p.Value.Start))
               .Set("endTime", WireValue.Time(p.Value.Start))
               .Set("exitCode", WireValue.Int(p.Value.ExitCode))));
      }

      [Operation("DeleteFileInGuest")]
      private WireValue DeleteFileInGuest(Ref self, XElement operation, Session session)
      {
         var vm = GuestOf(operation);
         var path = (string)operation.Element(Vim + "filePath");
         if (!GuestFiles.Remove(vm.Id + ":" + path))
         {
            throw FileNotFound(path);
         }
         return null;
      }

      [Operation("MakeDirectoryInGuest")]
      private WireValue MakeDirectoryInGuest(Ref self, XElement operation, Session session)
      {
         var vm = GuestOf(operation);
         GuestFiles[vm.Id + ":" + ((string)operation.Element(Vim + "directoryPath")).TrimEnd('/', '\\')] = null;
         return null;
      }

      /// <summary>A file (itself) or a directory (what is in it) of the guest; FileNotFound for neither.</summary>
      [Operation("ListFilesInGuest")]
      private WireValue ListFilesInGuest(Ref self, XElement operation, Session session)
      {
         var vm = GuestOf(operation);
         var path = ((string)operation.Element(Vim + "filePath")).TrimEnd('/', '\\');
         var key = vm.Id + ":" + path;
         List<(string Name, string Text)> entries;
         if (GuestFiles.TryGetPropertyValue(key, out var text) && text != null)
         {
            entries = new List<(string, string)> { (path, (string)text) };
         }
         else
         {
            entries = GuestFiles.Where(f => f.Key.Length > key.Length + 1 && f.Key.StartsWith(key) && "/\\".Contains(f.Key[key.Length]))
               .Select(f => (f.Key.Substring(key.Length + 1), f.Value == null ? null : (string)f.Value)).ToList();
            if (entries.Count == 0 && !GuestFiles.ContainsKey(key))
            {
               throw FileNotFound(path);
            }
            entries.Insert(0, (".", null));
         }
         return new Data("GuestListFileInfo")
            .Set("files", new Arr("GuestFileInfo", entries.Select(e => (WireValue)new Data("GuestFileInfo")
               .Set("path", WireValue.Str(e.Name))
               .Set("type", WireValue.Str(e.Text == null ? "directory" : "file"))
               .Set("size", WireValue.Long(Encoding.UTF8.GetByteCount(e.Text ?? "")))
               .Set("attributes", new Data("GuestFileAttributes")))))
            .Set("remaining", WireValue.Int(0));
      }

      /// <summary>A URL to get the guest file from; FileNotFound for a file the guest has not.</summary>
      [Operation("InitiateFileTransferFromGuest")]
      private WireValue InitiateFileTransferFromGuest(Ref self, XElement operation, Session session)
      {
         var vm = GuestOf(operation);
         var path = (string)operation.Element(Vim + "guestFilePath");
         if (!(GuestFiles[vm.Id + ":" + path] is JsonNode text))
         {
            throw FileNotFound(path);
         }
         return new Data("FileTransferInformation")
            .Set("attributes", new Data("GuestFileAttributes"))
            .Set("size", WireValue.Long(Encoding.UTF8.GetByteCount((string)text)))
            .Set("url", WireValue.Str(TransferUrl(vm.Id + ":" + path)));
      }

      /// <summary>A URL to put the guest file to; a file the guest has already is refused with FileAlreadyExists unless overwritten.</summary>
      [Operation("InitiateFileTransferToGuest")]
      private WireValue InitiateFileTransferToGuest(Ref self, XElement operation, Session session)
      {
         var vm = GuestOf(operation);
         var path = (string)operation.Element(Vim + "guestFilePath");
         if (GuestFiles.ContainsKey(vm.Id + ":" + path) && !((bool?)operation.Element(Vim + "overwrite") ?? false))
         {
            throw new VimFaultException("FileAlreadyExists", "File " + path + " already exists", ("file", WireValue.Str(path)));
         }
         return WireValue.Str(TransferUrl(vm.Id + ":" + path));
      }

      private string TransferUrl(string key)
      {
         var token = Guid.NewGuid().ToString("N");
         _transfers[token] = key;
         return "http://127.0.0.1:" + Port + "/guestFile/" + token;
      }

      /// <summary>The guest file transfers: GET gives the file, PUT writes it.</summary>
      [HttpPath("/guestFile/")]
      private void GuestFileTransfer(HttpListenerContext context)
      {
         var token = context.Request.Url.AbsolutePath.Substring("/guestFile/".Length);
         lock (Inventory.Lock)
         {
            if (!_transfers.TryGetValue(token, out var key))
            {
               Reply(context, 404, "text/plain", "no such transfer");
               return;
            }
            if (context.Request.HttpMethod == "PUT")
            {
               using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
               {
                  GuestFiles[key] = reader.ReadToEnd();
               }
               Reply(context, 200, "text/plain", "");
               return;
            }
            Reply(context, 200, "application/octet-stream", (string)GuestFiles[key] ?? "");
         }
      }
   }
}
