// Stands in for the cloud (CI) server's vApp templates as an organization user works with them: captured from
// vApps into a catalog, renamed, removed with their catalog items, and their VMs (listed by the query service,
// added to vApps by recomposing them), their storage leases, and templates uploaded from an OVF package.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CiServer
{
   public sealed partial class CloudApi
   {
      #region vApp templates and their VMs

      /// <summary>Templates captured and not yet put in a catalog, by template id, with the VDC of the source vApp.</summary>
      private readonly Dictionary<string, (CatalogItemEntry Item, VdcEntry Vdc)> _captured = new Dictionary<string, (CatalogItemEntry, VdcEntry)>(StringComparer.OrdinalIgnoreCase);

      /// <summary>POST vdc/&lt;id&gt;/action/captureVApp: a template holding copies of the vApp's VMs, to be put in a catalog.</summary>
      private ApiResponse CaptureVApp(ApiRequest request, UserEntry user, string vdcId, string api)
      {
         VdcEntry vdc = _inventory.FindVdc(vdcId);
         XElement body = ParseBody(request);
         string source = (string)Child(body, "Source")?.Attribute("href") ?? "";
         VAppEntry vApp = _inventory.FindVApp(source.Substring(source.LastIndexOf("vapp-", StringComparison.Ordinal) + 5));
         if (vdc == null || !InOrg(user, vdc.Org))
         {
            return NotFound(request);
         }
         if (vApp == null || !InOrg(user, vApp.Org))
         {
            return Error(400, "BAD_REQUEST", "The source " + source + " is not a vApp.");
         }
         // The template's storage comes from the VMs' memory (MB times 1024), while vCloud
         // Director reckons a template's storage from its disks.
         var item = new CatalogItemEntry { Id = Guid.NewGuid().ToString(), TemplateId = Guid.NewGuid().ToString(), Vdc = vdc.Name,
            Name = (string)body.Attribute("name") ?? vApp.Name, Description = (string)Child(body, "Description"),
            StorageKB = vApp.Vms.Sum(m => (long)m.MemoryMB) * 1024, StorageLeaseSeconds = LeaseSeconds(body, "StorageLeaseInSeconds") };
         item.Vms.AddRange(vApp.Vms.Select(CopyVm));
         lock (_captured)
         {
            _captured[item.TemplateId] = (item, vdc);
         }
         string href = api + "vAppTemplate/vappTemplate-" + item.TemplateId;
         // The VMs are copied before this task is made, so it only reports the capture; vCloud
         // Director copies them while the returned task runs.
         TaskEntry task = NewTask(user, "vdcCaptureTemplate", "Captured vApp " + vApp.Name, item.Name, href, TemplateMedia);
         var element = new XElement(VCloud + "VAppTemplate", new XAttribute("status", "0"), new XAttribute("name", item.Name),
            new XAttribute("id", "urn:vcloud:vapptemplate:" + item.TemplateId), new XAttribute("type", TemplateMedia), new XAttribute("href", href),
            Link("up", VdcMedia, api + "vdc/" + vdc.Id, vdc.Name),
            new XElement(VCloud + "Description", item.Description ?? ""),
            new XElement(VCloud + "Tasks", TaskElement(task, api)));
         return new ApiResponse(201, TemplateMedia, element.ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>POST catalog/&lt;id&gt;/catalogItems: a captured template (the item's Entity) put in the catalog.</summary>
      private ApiResponse AddCatalogItem(ApiRequest request, UserEntry user, string catalogId, string api)
      {
         CatalogEntry catalog = _inventory.FindCatalog(catalogId);
         XElement body = ParseBody(request);
         if (catalog == null || !InOrg(user, catalog.Org))
         {
            return NotFound(request);
         }
         string entity = (string)Child(body, "Entity")?.Attribute("href") ?? "";
         string templateId = entity.Substring(entity.LastIndexOf("vappTemplate-", StringComparison.Ordinal) + "vappTemplate-".Length);
         (CatalogItemEntry Item, VdcEntry Vdc) captured;
         lock (_captured)
         {
            if (!_captured.Remove(templateId, out captured))
            {
               return Error(400, "BAD_REQUEST", "The entity " + entity + " is not a template outside a catalog.");
            }
         }
         captured.Item.Name = (string)body.Attribute("name") ?? captured.Item.Name;
         captured.Item.Description = (string)Child(body, "Description") ?? captured.Item.Description;
         lock (_inventory)
         {
            catalog.Items.Add(captured.Item);
         }
         return new ApiResponse(201, CatalogItemMedia, CatalogItemElement(catalog, captured.Item, api).ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>
      /// PUT vAppTemplate/vappTemplate-&lt;id&gt; (a new name and description) and DELETE (the template goes, its
      /// catalog item stays until it is deleted in turn).
      /// </summary>
      private ApiResponse ChangeTemplate(ApiRequest request, UserEntry user, string templateId, string api)
      {
         var (catalog, item) = _inventory.FindTemplate(templateId);
         if (item == null || !InOrg(user, catalog.Org))
         {
            return Error(404, "RESOURCE_NOT_FOUND", "No resource at " + request.Path + ".");
         }
         string href = api + "vAppTemplate/vappTemplate-" + item.TemplateId;
         XElement body = ParseBody(request);
         lock (_inventory)
         {
            if (request.Method == "DELETE")
            {
               item.TemplateId = null;
               return Accepted(NewTask(user, "vdcDeleteTemplate", "Deleted template " + item.Name, item.Name, href, TemplateMedia), api);
            }
            string name = (string)body?.Attribute("name") ?? item.Name;
            if (catalog.Items.Any(i => i != item && SameName(i.Name, name)))
            {
               return Error(400, "DUPLICATE_NAME", "The catalog " + catalog.Name + " already has an item named " + name + ".");
            }
            item.Name = name;
            item.Description = (string)Child(body, "Description") ?? item.Description;
         }
         return Accepted(NewTask(user, "vdcUpdateTemplate", "Updated template " + item.Name, item.Name, href, TemplateMedia), api);
      }

      /// <summary>Templates waiting for their files, by template id: each file's name, size (once known) and bytes received.</summary>
      private readonly Dictionary<string, List<(string Name, long Size, long Received)>> _uploads = new Dictionary<string, List<(string, long, long)>>(StringComparer.OrdinalIgnoreCase);

      /// <summary>POST vdc/&lt;id&gt;/action/uploadVAppTemplate: an empty template waiting for its descriptor, to be put in a catalog.</summary>
      private ApiResponse UploadTemplate(ApiRequest request, UserEntry user, string vdcId, string api)
      {
         VdcEntry vdc = _inventory.FindVdc(vdcId);
         XElement body = ParseBody(request);
         if (vdc == null || !InOrg(user, vdc.Org))
         {
            return NotFound(request);
         }
         var item = new CatalogItemEntry { Id = Guid.NewGuid().ToString(), TemplateId = Guid.NewGuid().ToString(), Vdc = vdc.Name,
            Name = (string)body?.Attribute("name") ?? "", Description = (string)Child(body, "Description") };
         lock (_captured)
         {
            _captured[item.TemplateId] = (item, vdc);
            _uploads[item.TemplateId] = new List<(string, long, long)> { ("descriptor.ovf", 0, 0) };
         }
         var element = new XElement(VCloud + "VAppTemplate", new XAttribute("name", item.Name),
            new XAttribute("id", "urn:vcloud:vapptemplate:" + item.TemplateId), new XAttribute("type", TemplateMedia),
            new XAttribute("href", api + "vAppTemplate/vappTemplate-" + item.TemplateId), Link("up", VdcMedia, api + "vdc/" + vdc.Id, vdc.Name),
            new XElement(VCloud + "Description", item.Description ?? ""));
         AddUploadState(element, item, api);
         return new ApiResponse(201, TemplateMedia, element.ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>A template waiting for files is unresolved (0), with the files and their upload links; else resolved (8).</summary>
      private void AddUploadState(XElement template, CatalogItemEntry item, string api)
      {
         List<(string Name, long Size, long Received)> files;
         lock (_captured)
         {
            _uploads.TryGetValue(item.TemplateId, out files);
            files = files?.ToList();
         }
         template.SetAttributeValue("status", files == null ? "8" : "0");
         template.SetAttributeValue("ovfDescriptorUploaded", files == null || files[0].Received > 0 ? "true" : "false");
         if (files != null)
         {
            template.Element(VCloud + "Description").AddAfterSelf(new XElement(VCloud + "Files", files.Select(f => new XElement(VCloud + "File",
               new XAttribute("name", f.Name), f.Size > 0 ? new XAttribute("size", f.Size) : null, new XAttribute("bytesTransferred", f.Received),
               Link("upload:default", "application/octet-stream", api + "transfer/" + item.TemplateId + "/" + f.Name)))));
         }
      }

      /// <summary>
      /// PUT transfer/&lt;template id&gt;/&lt;file&gt;: a file of a template waiting for its files. The descriptor's
      /// References name the files still to come and its virtual systems become the template's VMs; the template is
      /// resolved once every file is in.
      /// </summary>
      private ApiResponse TransferFile(ApiRequest request, string templateId, string name)
      {
         // The size is the UTF-8 byte count of the body read as text, and each PUT counts as the
         // whole file, while vCloud Director takes the raw bytes and can receive a file over
         // several ranged PUTs.
         long size = System.Text.Encoding.UTF8.GetByteCount(request.Body ?? "");
         lock (_captured)
         {
            if (request.Method != "PUT" || !_uploads.TryGetValue(templateId, out List<(string Name, long Size, long Received)> files)
                || !files.Any(f => f.Name == name))
            {
               return NotFound(request);
            }
            CatalogItemEntry item = _captured.TryGetValue(templateId, out var captured) ? captured.Item : _inventory.FindTemplate(templateId).Item;
            if (name == "descriptor.ovf")
            {
               XElement envelope = ParseBody(request);
               if (envelope == null)
               {
                  return Error(400, "BAD_REQUEST", "The OVF descriptor of " + item?.Name + " is not valid XML.");
               }
               files.AddRange(envelope.Descendants(Ovf + "File").Select(f => ((string)f.Attribute(Ovf + "href"), (long?)f.Attribute(Ovf + "size") ?? 1, 0L)));
               item?.Vms.AddRange(envelope.Descendants(Ovf + "VirtualSystem").Select(v => new VmEntry { Id = Guid.NewGuid().ToString(),
                  Name = (string)Child(v, "Name") ?? (string)v.Attribute(Ovf + "id"), Status = 8,
                  Cpus = HardwareQuantity(v, 3) ?? 1, MemoryMB = HardwareQuantity(v, 4) ?? 1024 }));
            }
            int index = files.FindIndex(f => f.Name == name);
            files[index] = (name, files[index].Size > 0 ? files[index].Size : size, size);
            if (files.All(f => f.Received > 0 && f.Received >= f.Size))
            {
               _uploads.Remove(templateId);
            }
         }
         return new ApiResponse(200, null, null);
      }

      /// <summary>The virtual quantity of a virtual system's hardware item of that resource type (3 CPUs, 4 memory in MB), if it has one.</summary>
      private static int? HardwareQuantity(XElement system, int resourceType)
      {
         return (int?)system.Descendants().Where(e => e.Name.LocalName == "Item" && (int?)Child(e, "ResourceType") == resourceType)
            .Select(e => Child(e, "VirtualQuantity")).FirstOrDefault();
      }

      private static XElement TemplateLeaseSection(CatalogItemEntry item, string api)
      {
         return new XElement(VCloud + "LeaseSettingsSection",
            new XAttribute(XNamespace.Xmlns + "ovf", Ovf), new XAttribute(Ovf + "required", "false"),
            new XAttribute("type", LeaseMedia), new XAttribute("href", api + "vAppTemplate/vappTemplate-" + item.TemplateId + "/leaseSettingsSection/"),
            new XElement(Ovf + "Info", "Lease settings section"),
            new XElement(VCloud + "StorageLeaseInSeconds", item.StorageLeaseSeconds));
      }

      /// <summary>GET and PUT vAppTemplate/vappTemplate-&lt;id&gt;/leaseSettingsSection: the template's storage lease.</summary>
      private ApiResponse TemplateLeaseCall(ApiRequest request, UserEntry user, string templateId, string api)
      {
         var (catalog, item) = _inventory.FindTemplate(templateId);
         if (item == null || !CanSee(user, catalog))
         {
            return NotFound(request);
         }
         if (request.Method == "PUT" && InOrg(user, catalog.Org))
         {
            lock (_inventory)
            {
               item.StorageLeaseSeconds = (int?)Child(ParseBody(request), "StorageLeaseInSeconds") ?? item.StorageLeaseSeconds;
            }
            return Accepted(NewTask(user, "vdcUpdateTemplate", "Updated the lease of template " + item.Name, item.Name,
               api + "vAppTemplate/vappTemplate-" + item.TemplateId, TemplateMedia), api);
         }
         return request.Method == "GET" ? Ok(LeaseMedia, TemplateLeaseSection(item, api))
            : Error(405, "METHOD_NOT_ALLOWED", "The operation " + request.Method + " is not supported on " + request.Path + ".");
      }

      /// <summary>The template VM of that id with the catalog item (template) holding it, or nulls.</summary>
      private (CatalogEntry Catalog, CatalogItemEntry Item, VmEntry Vm) FindTemplateVm(string id)
      {
         foreach (CatalogEntry catalog in _inventory.Catalogs)
         {
            foreach (CatalogItemEntry item in catalog.Items.Where(i => i.TemplateId != null))
            {
               VmEntry vm = item.Vms.FirstOrDefault(m => SameName(m.Id, id));
               if (vm != null)
               {
                  return (catalog, item, vm);
               }
            }
         }
         return (null, null, null);
      }

      /// <summary>The query's VM records of the templates' VMs (isVAppTemplate true, the template as container).</summary>
      private IEnumerable<Dictionary<string, string>> TemplateVmRecords(UserEntry user, string api, bool ids)
      {
         foreach (CatalogEntry catalog in _inventory.Catalogs.Where(c => CanSee(user, c)))
         {
            foreach (CatalogItemEntry item in catalog.Items.Where(i => i.TemplateId != null))
            {
               VdcEntry vdc = TemplateVdc(catalog, item);
               foreach (VmEntry vm in item.Vms)
               {
                  var record = new Dictionary<string, string>
                  {
                     { "name", vm.Name },
                     { "containerName", item.Name },
                     { "container", api + "vAppTemplate/vappTemplate-" + item.TemplateId },
                     { "ownerName", catalog.Owner ?? "" },
                     { "isVAppTemplate", "true" },
                     { "isDeleted", "false" },
                     { "guestOs", vm.GuestOs ?? "" },
                     { "numberOfCpus", vm.Cpus.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                     { "memoryMB", vm.MemoryMB.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                     { "status", "POWERED_OFF" },
                     { "isBusy", "false" },
                     { "isDeployed", "false" },
                     { "isPublished", catalog.Published ? "true" : "false" },
                     { "hardwareVersion", vm.HardwareVersion.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                     { "href", api + "vAppTemplate/vm-" + vm.Id },
                     { "org", api + "org/" + _inventory.FindOrg(catalog.Org)?.Id },
                  };
                  if (vdc != null)
                  {
                     record["vdc"] = api + "vdc/" + vdc.Id;
                  }
                  if (ids)
                  {
                     record["id"] = "urn:vcloud:vm:" + vm.Id;
                  }
                  yield return record;
               }
            }
         }
      }

      /// <summary>A template's VM: its network connections and guest customization sections, which a new VM starts from.</summary>
      private XElement TemplateVmElement(CatalogEntry catalog, CatalogItemEntry item, VmEntry vm, string api)
      {
         string href = api + "vAppTemplate/vm-" + vm.Id;
         return new XElement(VCloud + "VAppTemplate",
            new XAttribute(XNamespace.Xmlns + "ovf", Ovf),
            new XAttribute("status", "8"), new XAttribute("name", vm.Name), new XAttribute("id", "urn:vcloud:vm:" + vm.Id),
            new XAttribute("type", TemplateMedia), new XAttribute("href", href),
            Link("up", TemplateMedia, api + "vAppTemplate/vappTemplate-" + item.TemplateId, item.Name),
            new XElement(VCloud + "Description", ""),
            NetworkConnectionSection(vm, href + "/networkConnectionSection/"),
            new XElement(VCloud + "GuestCustomizationSection", new XAttribute(Ovf + "required", "false"),
               new XAttribute("type", MediaPrefix + "guestCustomizationSection+xml"), new XAttribute("href", href + "/guestCustomizationSection/"),
               new XElement(Ovf + "Info", "Specifies Guest OS Customization Settings"),
               new XElement(VCloud + "Enabled", "true"),
               new XElement(VCloud + "ComputerName", vm.Name)),
            new XElement(VCloud + "VAppScopedLocalId", vm.Name));
      }

      /// <summary>
      /// POST vApp/vapp-&lt;id&gt;/action/recomposeVApp: each SourcedItem naming a template VM (vAppTemplate/vm-&lt;id&gt;)
      /// adds a copy of it, under the name the item gives, to the vApp.
      /// </summary>
      private ApiResponse RecomposeVApp(ApiRequest request, UserEntry user, string target, string api)
      {
         VAppEntry vApp = target.StartsWith("vapp-", StringComparison.Ordinal) ? _inventory.FindVApp(target.Substring(5)) : null;
         XElement body = ParseBody(request);
         if (vApp == null || !InOrg(user, vApp.Org))
         {
            return NotFound(request);
         }
         var added = new List<VmEntry>();
         foreach (XElement source in (body?.Elements() ?? Enumerable.Empty<XElement>()).Where(e => e.Name.LocalName == "SourcedItem").Select(e => Child(e, "Source")))
         {
            string href = (string)source?.Attribute("href") ?? "";
            var (catalog, _, vm) = FindTemplateVm(href.Substring(href.LastIndexOf("vm-", StringComparison.Ordinal) + 3));
            if (vm == null || !CanSee(user, catalog))
            {
               return Error(400, "BAD_REQUEST", "The source " + href + " is not a template VM.");
            }
            VmEntry copy = CopyVm(vm);
            copy.Name = (string)source.Attribute("name") ?? vm.Name;
            added.Add(copy);
         }
         lock (_inventory)
         {
            if (added.Any(m => vApp.Vms.Any(v => SameName(v.Name, m.Name))))
            {
               return Error(400, "DUPLICATE_NAME", "The vApp " + vApp.Name + " already has a VM of that name.");
            }
            vApp.Vms.AddRange(added);
         }
         return Accepted(NewTask(user, "vdcRecomposeVapp", "Recomposed vApp " + vApp.Name, vApp.Name, api + "vApp/vapp-" + vApp.Id, VAppMedia), api);
      }

      #endregion
   }
}
