// Stands in for the VI server's datastore files: the datastore browser (SearchDatastore_Task,
// SearchDatastoreSubFolders_Task), the file manager (MakeDirectory, DeleteDatastoreFile_Task,
// CopyDatastoreFile_Task, MoveDatastoreFile_Task), the virtual disk manager (CopyVirtualDisk_Task) and the
// datastore file URLs (/folder/path?dcPath=..&dsName=.., GET and PUT). The files live in a folder of the
// stand-in's own: the data's "datastoreFiles" (or `--datastore-files PATH`; else a new folder for each run), one subfolder per
// datastore id, where each machine's .vmx and disk files (as its data names them) are put.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class InventoryData
   {
      /// <summary>The folder holding the datastores' files (a subfolder per datastore id).</summary>
      public string DatastoreFiles { get; set; }
   }

   public sealed partial class ViServerHost
   {
      /// <summary>The folder the machines' files were put in (once per folder).</summary>
      private string _filesSeeded;

      /// <summary>The run's datastore files (a new folder of its own unless given), holding each machine's .vmx and disks.</summary>
      private string FilesRoot
      {
         get
         {
            var root = Inventory.Data.DatastoreFiles ??= Path.Combine(Path.GetTempPath(), "viserver-datastores", Guid.NewGuid().ToString("N"));
            if (_filesSeeded != root)
            {
               _filesSeeded = root;
               foreach (var vm in Inventory.Data.Vms)
               {
                  var config = Inventory.Properties(new Ref("VirtualMachine", vm.Id)).First(p => p.Name == "config").Value;
                  var disks = ((Arr)config.Member("hardware").Member("device")).Items.Where(d => d.XsiType == "VirtualDisk")
                     .Select(d => ((d.Member("backing")?.Member("fileName") as Prim)?.Text, "# Disk DescriptorFile\nRW " + long.Parse((d.Member("capacityInKB") as Prim)?.Text ?? "0") * 2 + " VMFS\n"));
                  foreach (var (file, text) in disks.Prepend((((Prim)config.Member("files").Member("vmPathName")).Text, "displayName = \"" + vm.Name + "\"\n")))
                  {
                     if (!Inventory.Data.Datastores.Any(d => file?.StartsWith("[" + d.Name + "]") == true))
                     {
                        continue;
                     }
                     var path = LocalPath(file);
                     Directory.CreateDirectory(Path.GetDirectoryName(path));
                     if (!File.Exists(path))
                     {
                        File.WriteAllText(path, text);
                     }
                  }
               }
            }
            return root;
         }
      }

      /// <summary>The local path of a datastore path "[name] a/b"; FileNotFound for an unknown datastore.</summary>
      private string LocalPath(string datastorePath)
      {
         var match = Regex.Match(datastorePath ?? "", @"^\[([^\]]+)\]\s*(.*)$");
         var datastore = match.Success ? Inventory.Data.Datastores.FirstOrDefault(d => d.Name == match.Groups[1].Value) : null;
         if (datastore == null)
         {
            throw FileNotFound(datastorePath);
         }
         var folder = Path.Combine(FilesRoot, datastore.Id);
         Directory.CreateDirectory(folder);
         var path = Path.GetFullPath(Path.Combine(folder, match.Groups[2].Value.Trim('/')));
         return path.StartsWith(Path.GetFullPath(folder)) ? path : folder;
      }

      private static string DatastorePath(string datastoreName, string relative)
      {
         return "[" + datastoreName + "] " + relative.Replace('\\', '/').Trim('/');
      }

      private Data SearchResults(Ref browser, string datastorePath, XElement spec)
      {
         var folder = LocalPath(datastorePath);
         if (!Directory.Exists(folder))
         {
            throw FileNotFound(datastorePath);
         }
         var name = Regex.Match(datastorePath, @"^\[([^\]]+)\]").Groups[1].Value;
         var patterns = spec?.Elements(Vim + "matchPattern").Select(p => "^" + Regex.Escape((string)p).Replace("\\*", ".*").Replace("\\?", ".") + "$").ToList();
         // with queries given, only the items of their types (FileQuery: any)
         var queries = spec?.Elements(Vim + "query").Select(q => (string)q.Attribute(Xsi + "type")).Select(t => t?.Substring(t.IndexOf(':') + 1)).ToList();
         var files = new List<WireValue>();
         foreach (var entry in new DirectoryInfo(folder).EnumerateFileSystemInfos().OrderBy(e => e is FileInfo).ThenBy(e => e.Name))
         {
            if (patterns != null && patterns.Count > 0 && !patterns.Any(p => Regex.IsMatch(entry.Name, p, RegexOptions.IgnoreCase)))
            {
               continue;
            }
            // Only folders and .vmdk disks get their own info types here. Any other file, a .vmx
            // included, is a plain FileInfo, so a query of another type such as VmConfigFileQuery
            // matches nothing here, where the real browser also has types for config, log and
            // image files.
            var type = entry is DirectoryInfo ? "FolderFileInfo" : entry.Extension == ".vmdk" ? "VmDiskFileInfo" : "FileInfo";
            if (queries != null && queries.Count > 0 && !queries.Any(q => q == "FileQuery" || q == type.Replace("Info", "Query")))
            {
               continue;
            }
            // Size and modification time are set for every entry whatever the spec's details flags
            // ask for, where the real browser fills in only the details requested.
            files.Add(new Data(type)
               .Set("path", WireValue.Str(entry.Name))
               .Set("fileSize", WireValue.Long(entry is FileInfo file ? file.Length : 0))
               .Set("modification", WireValue.Time(entry.LastWriteTimeUtc))
               // a disk's capacity from its descriptor's extent (in sectors of 512 bytes)
               .Set("capacityKb", type == "VmDiskFileInfo" && Regex.Match(File.ReadAllText(entry.FullName), @"^RW (\d+)", RegexOptions.Multiline) is { Success: true } extent
                  ? WireValue.Long(long.Parse(extent.Groups[1].Value) / 2) : null));
         }
         var datastore = Inventory.Data.Datastores.First(d => d.Name == name);
         var relative = Path.GetRelativePath(Path.Combine(FilesRoot, datastore.Id), folder);
         return new Data("HostDatastoreBrowserSearchResults")
            .Set("datastore", new Ref("Datastore", datastore.Id))
            .Set("folderPath", WireValue.Str(DatastorePath(name, relative == "." ? "" : relative)))
            .Set("file", files.Count == 0 ? null : new Arr("FileInfo", files));
      }

      [Operation("SearchDatastore_Task", "SearchDatastoreSubFolders_Task")]
      private WireValue SearchDatastore(Ref self, XElement operation, Session session)
      {
         var path = (string)operation.Element(Vim + "datastorePath");
         var spec = operation.Element(Vim + "searchSpec");
         var results = SearchResults(self, path, spec);
         WireValue result = results;
         if (operation.Name.LocalName == "SearchDatastoreSubFolders_Task")
         {
            // the folder's own results first, then each folder below it
            var all = new List<WireValue> { results };
            var root = LocalPath(path);
            foreach (var folder in Directory.EnumerateDirectories(root, "*", SearchOption.AllDirectories))
            {
               var relative = Path.GetRelativePath(root, folder);
               all.Add(SearchResults(self, path.TrimEnd('/') + (path.TrimEnd().EndsWith("]") ? " " : "/") + relative.Replace('\\', '/'), spec));
            }
            result = new Arr("HostDatastoreBrowserSearchResults", all);
         }
         var task = Inventory.RunTask(operation.Name.LocalName, "HostDatastoreBrowser.search", self, self.Value, session.UserName, () => (null, null));
         Inventory.SetTaskResult(task, result);
         return task;
      }

      [Operation("MakeDirectory")]
      private WireValue MakeDirectory(Ref self, XElement operation, Session session)
      {
         var name = (string)operation.Element(Vim + "name");
         var path = LocalPath(name);
         if (Directory.Exists(path) || File.Exists(path))
         {
            throw new VimFaultException("FileAlreadyExists", "Cannot complete the operation because the file or folder " + name + " already exists",
               ("file", WireValue.Str(name)));
         }
         if ((string)operation.Element(Vim + "createParentDirectories") != "true" && !Directory.Exists(Path.GetDirectoryName(path)))
         {
            throw FileNotFound(name);
         }
         Directory.CreateDirectory(path);
         return null;
      }

      [Operation("DeleteDatastoreFile_Task")]
      private WireValue DeleteDatastoreFile(Ref self, XElement operation, Session session)
      {
         var name = (string)operation.Element(Vim + "name");
         var path = LocalPath(name);
         return Inventory.RunTask("DeleteDatastoreFile_Task", "FileManager.deleteFile", self, self.Value, session.UserName, () =>
         {
            if (Directory.Exists(path))
            {
               Directory.Delete(path, true);
            }
            else if (File.Exists(path))
            {
               File.Delete(path);
            }
            else
            {
               return ("FileNotFound", "File " + name + " was not found");
            }
            return (null, null);
         });
      }

      [Operation("CopyDatastoreFile_Task", "MoveDatastoreFile_Task", "CopyVirtualDisk_Task")]
      private WireValue CopyDatastoreFile(Ref self, XElement operation, Session session)
      {
         var sourceName = (string)operation.Element(Vim + "sourceName");
         var destinationName = (string)(operation.Element(Vim + "destinationName") ?? operation.Element(Vim + "destName"));
         var source = LocalPath(sourceName);
         var destination = LocalPath(destinationName);
         var force = (string)operation.Element(Vim + "force") == "true";
         var name = operation.Name.LocalName;
         var task = Inventory.RunTask(name, name == "CopyVirtualDisk_Task" ? "VirtualDiskManager.copyVirtualDisk" : "FileManager." + (name == "MoveDatastoreFile_Task" ? "move" : "copy") + "File",
            self, self.Value, session.UserName, () =>
         {
            if (!File.Exists(source) && !Directory.Exists(source))
            {
               return ("FileNotFound", "File " + sourceName + " was not found");
            }
            if ((File.Exists(destination) || Directory.Exists(destination)) && !force)
            {
               return ("FileAlreadyExists", "Cannot complete the operation because the file or folder " + destinationName + " already exists");
            }
            Directory.CreateDirectory(Path.GetDirectoryName(destination));
            if (File.Exists(source))
            {
               File.Copy(source, destination, true);
            }
            else
            {
               foreach (var file in Directory.EnumerateFiles(source, "*", SearchOption.AllDirectories))
               {
                  var target = Path.Combine(destination, Path.GetRelativePath(source, file));
                  Directory.CreateDirectory(Path.GetDirectoryName(target));
                  File.Copy(file, target, true);
               }
            }
            if (name == "MoveDatastoreFile_Task")
            {
               if (File.Exists(source))
               {
                  File.Delete(source);
               }
               else
               {
                  Directory.Delete(source, true);
               }
            }
            return (null, null);
         });
         // the copied disk's path is the virtual disk copy's result
         Inventory.SetTaskResult(task, name == "CopyVirtualDisk_Task" ? WireValue.Str(destinationName) : null);
         return task;
      }

      /// <summary>The datastore file URLs: GET gives the file, PUT writes it (with the session's cookie).</summary>
      [HttpPath("/folder")]
      private void DatastoreFileTransfer(HttpListenerContext context)
      {
         var request = context.Request;
         var cookie = request.Cookies[SessionCookieName];
         lock (_sessions)
         {
            if ((cookie == null || !_sessions.ContainsKey(cookie.Value.Trim('"'))) && !BasicLogin(request))
            {
               Reply(context, 401, "text/plain", "Unauthorized");
               return;
            }
         }
         var relative = HttpUtility.UrlDecode(request.Url.AbsolutePath.Substring("/folder".Length).TrimStart('/'));
         if (request.QueryString["dsName"] == null && relative == "")
         {
            // the datacenter's page: its datastores
            lock (Inventory.Lock)
            {
               Reply(context, 200, "text/plain", string.Join("\n", Inventory.Data.Datastores.Select(d => d.Name)));
            }
            return;
         }
         string path;
         lock (Inventory.Lock)
         {
            try
            {
               // The URL's dcPath is never read: a datastore is found by its name alone across the
               // whole inventory, where the real server uses dcPath to pick the datacenter first.
               path = LocalPath(DatastorePath(request.QueryString["dsName"] ?? "", relative));
            }
            catch (VimFaultException)
            {
               Reply(context, 404, "text/plain", "Not found");
               return;
            }
         }
         if (request.HttpMethod == "PUT")
         {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var file = File.Create(path))
            {
               request.InputStream.CopyTo(file);
            }
            Reply(context, 201, "text/plain", "");
            return;
         }
         if (!File.Exists(path))
         {
            Reply(context, 404, "text/plain", "Not found");
            return;
         }
         Reply(context, 200, "application/octet-stream", File.ReadAllBytes(path));
      }
   }
}
