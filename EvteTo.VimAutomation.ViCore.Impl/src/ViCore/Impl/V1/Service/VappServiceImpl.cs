/*
 * Implements vApp operations for one server connection. It exports an entity that can obtain an
 * export lease to an OVF folder or an OVA file, and imports an OVF or OVA package into a resource
 * pool. It also creates, copies, reconfigures, removes, powers on or off and moves vApps. Export
 * and import run their file transfer inside a client-side task that drives an NFC lease, while the
 * server's OVF manager builds descriptors and import specs before and after that transfer. Many
 * public methods first call AssertApiVersion and pass setup failures through the client's error
 * service. Copy, remove, start and stop return server tasks looked up by ID rather than
 * client-side tasks.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.IO;
   using System.Linq;
   using System.Collections;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Ovf;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
   using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
   using Storage = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
   using Types = EvteTo.VimAutomation.ViCore.Types.V1;
   using ViCore = EvteTo.VimAutomation.ViCore.Util10;
   using ViType = EvteTo.VimAutomation.ViCore.Types.V1;
   using SdkTypes = EvteTo.VimAutomation.Sdk.Types.V1;
   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
   using ClientSideTask = EvteTo.VimAutomation.Sdk.Interop.V1.Task.ClientSideTask;
   using CmdletTaskInfoImpl = EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoImpl;
   using CmdletTaskInfoProvider = EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider;
   using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
   using MoveTaskInfoImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Task.MoveTaskInfoImpl;
   using VappService = EvteTo.VimAutomation.ViCore.Interop.V1.Service.VappService;

   /// <summary>
   /// The only field is the client, so each operation resolves its server objects and references
   /// anew from its own arguments and that client's services.
   /// </summary>
   public class VappServiceImpl : VappService
   {
      /// <summary>
      /// Supplies the connection ID for error records and the raw client for OVF manager and lease
      /// calls. It also provides API version checks and the inventory, storage, query, task, mo and
      /// error services used by every region below.
      /// </summary>
      private readonly VimClient _client;

      /// <summary>
      /// Stores the client without checking it, so a null client fails only when a method first
      /// uses it.
      /// </summary>
      public VappServiceImpl(VimClient client)
      {
         _client = client;
      }

      #region ExportVApp
      [Obsolete("Use the overload that has ObtainExportLease parameter")]
      public EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop ExportVApp(EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VAppInterop vApp, string path, string name, string description, bool force, Types.VAppStorageFormat appStorageFormat)
      {
         // The cast to ObtainExportLease throws InvalidCastException when the given vApp object
         // does not implement that interface, and it does so before any version check or file
         // system work runs.
         return ExportVApp((ObtainExportLease)vApp, path, name, description, force, appStorageFormat);
      }

      /// <summary>
      /// Validates the API version and sanitizes the export name, then prepares the destination
      /// according to the format: a directory for OVF, a file path for OVA. The prepared
      /// destination goes to the format-specific method, which re-checks overwrite rules, builds
      /// the container and starts the client-side export task.
      /// </summary>
      public TaskInterop ExportVApp(ObtainExportLease exportLease, string path, string name, string description, bool force, Types.VAppStorageFormat appStorageFormat)
      {
         // Runs first, so a server older than API 4.0 fails before any local folder or parent
         // directory is created.
         AssertApiVersion();

         // Characters that are invalid in file names are replaced with underscores, so "a/b"
         // becomes "a_b"; without a name, the lease name is used.
         name = name != null ? GetSafeFileName(name) : GetSafeFileName(exportLease.Name);
         // The storage format decides whether path names a directory or a single file, and
         // therefore which container type receives the exported items.
         switch (appStorageFormat)
         {
            case ViType.VAppStorageFormat.Ovf:
               // With no path, the current directory is used.
               DirectoryInfo destination = new DirectoryInfo(path ?? ".");
               // A missing OVF folder is created only when force is set; without force the export
               // stops with an invalid-argument error before the server is contacted or a lease is
               // obtained.
               if (!destination.Exists)
               {
                     if (force)
                     {
                        destination.Create();
                     }
                     else
                     {
                        throw ExceptionHelper.CreateClientSideException(
                           "ViCore_VappServiceImpl_ExportVApp_DestinationDoesNotExist",
                           ErrorCategory.InvalidArgument, null, null,
                           typeof(ViError),
                           ResourceHelper.ResourceService, _client.ConnectionId);
                     }   
               }
               // An existing folder is accepted here; ExportVAppToOvf then checks the descriptor
               // file inside it, so only an existing "<name>.ovf" needs force.
               return ExportVAppToOvf(exportLease, destination: destination, exportName: name, description: description, force: force);
            case ViType.VAppStorageFormat.Ova:
               // A path with no extension is treated as a folder, and "<name>.ova" is appended
               // inside it.
               if (Path.GetExtension(path) == "")
               {
                  // For example, a path of "exports" with the name "app" becomes "exports\app.ova"
                  // on Windows, while a path such as "exports\app.tar" is kept as given because it
                  // already has an extension.
                  path = Path.Combine(path, name + ".ova");
               }

               // The same FileInfo instance is passed on to ExportVAppToOva, which checks Exists
               // again on this object rather than on a new one.
               FileInfo fi = new FileInfo(path);
               // Without force, an existing OVA file stops the export here as a distributed
               // terminating error, before any directory is created or a lease is obtained.
               if (fi.Exists && !force)
               {
                     throw ExceptionHelper.MakeDistributedTerminatingError(
                        ExceptionHelper.CreateClientSideException(
                           "ViCore_VappServiceImpl_ExportVApp_DestinationExists",
                           ErrorCategory.InvalidArgument, null, null,
                           typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId));
               }

               // The parent directory is created even without force; force only controls
               // overwriting an existing file.
               if (!fi.Directory.Exists)
               {
                  fi.Directory.Create();
               }
               // The OVA container receives no force flag, because overwriting was already decided
               // by the existence checks on this path.
               return ExportVAppToOva(exportLease, destination: fi, exportName: name, description: description, force: force);
            default:
               // Any storage format other than ovf and ova yields no task.
               return null;
         }
      }
      
     /// <summary>
     /// Builds an OVF container over the folder and runs the shared export. Any exception thrown
     /// while the task is being set up is converted with the export error key. That includes a
     /// failure to obtain the lease or to read the entity reference.
     /// </summary>
     public EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop ExportVAppToOvf(ObtainExportLease exportLease, DirectoryInfo destination, string exportName, string description, bool force)
     {
        // The descriptor path joins the folder and the name with a backslash, giving
        // "<folder>\<name>.ovf".
        string ovfFilepath = destination.FullName + "\\" + exportName + ".ovf";
        // Force skips this check. An existing descriptor file is then left to the container, which
        // also receives the force flag.
        if (!force && File.Exists(ovfFilepath))
        {
           throw ViCore.ExceptionHelper.NewInvalidArgument(
              "Client20_VappServiceImpl_ExportVApp_OvfDescriptorFileExists",
              "name", new string[] { ovfFilepath});
        }

        // The force flag is also passed to the container.
        Ovf.Export.ExportContainer exportContainer = new Ovf.Export.OvfExportContainer(destination, exportName, force);
        // This try covers only what ExportVAppToContainer throws while building and returning the
        // task; the work inside the task body reports its own errors through the task.
        try
        {
           return ExportVAppToContainer(exportLease, exportContainer, exportName, description);
        }
        catch(Exception error)
        {
           throw _client.ErrorService.ConvertRawServerException(
              "Client20_VappServiceImpl_ExportVApp_Error", error);
        }
     }
     
      /// <summary>
      /// The OVA counterpart of ExportVAppToOvf. An existing file without force is reported as a
      /// write error that names the file's full path, and the file itself is attached as the target
      /// object. The OVA container is created only after that check passes.
      /// </summary>
      public EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop ExportVAppToOva(ObtainExportLease exportLease, FileInfo destination, string exportName, string description, bool force)
      {
         // When called from ExportVApp, destination is the FileInfo created there, and FileInfo
         // caches its state after the first query, so Exists can reflect the earlier look at the
         // disk.
         if (!force && destination.Exists)
         {
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_VappServiceImpl_ExportVApp_OvaFileExists",
               ErrorCategory.WriteError, destination, null, 
               typeof(ViError), ResourceHelper.ResourceService,
               _client.ConnectionId, destination.FullName);
        }

         Ovf.Export.ExportContainer exportContainer = new Ovf.Export.OvaExportContainer(destination, exportName);
         try
         {
            return ExportVAppToContainer(exportLease, exportContainer, exportName, description);
         }
         catch (Exception error)
         {
            // Closing the OVA container here releases the output file when building the task
            // itself fails; once the task is running, the task body disposes it.
            exportContainer.Close();
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VappServiceImpl_ExportVApp_Error", error);
         }
      }

     /// <summary>
     /// Reads the entity reference and the raw client, obtains the export lease, then returns a
     /// client-side task. The task body runs the lease, does all descriptor and transfer work in
     /// ExportLeaseTaskToContainer and returns the written files as a FileInfo array. From this
     /// call on, the container passed in is owned by the task body.
     /// </summary>
     private EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop ExportVAppToContainer(ObtainExportLease exportLease, Ovf.Export.ExportContainer exportContainer, string exportName, string description)
     {
         // The entity reference is needed by both descriptor requests inside the task, which are
         // made against the exported entity rather than the lease.
         Vim.ManagedObjectReference vappReference = exportLease.Id.ConvertToMoRef();
         // The raw client is captured once here and reused inside the task for the OVF manager
         // calls.
         Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;
         // The export lease is obtained before the client-side task starts, so a failure to get it
         // is raised by the calling export method.
         Vim.ManagedObjectReference nfcLeaseReference = exportLease.ObtainExportLease();

         return ClientSideTaskImpl.Run(null, null, (task, taskResult) =>
         {
            // The container is disposed when the client-side task body finishes, whether it
            // succeeds or fails.
            using (exportContainer)
            {
               // The lease callback reassigns this variable, and the task returns whatever list it
               // holds when the lease task ends.
               var exportedFiles = new List<FileInfo>();
               // Wraps the lease reference obtained before the task started; RunNfcLeaseTask
               // passes this wrapper back into the callback as innerLease.
               Storage.NfcLease lease = new Storage.NfcLease(_client, nfcLeaseReference);
               lease.RunNfcLeaseTask(delegate(Storage.NfcLease innerLease)
               {
                  // Descriptor generation, file transfer and checksum verification all happen
                  // inside this callback, so they all run under the lease task that
                  // RunNfcLeaseTask manages.
                  exportedFiles = ExportLeaseTaskToContainer(innerLease, nfcLeaseReference, exportName, viClient, description, vappReference, exportContainer, task);
               });

               // Refresh updates the cached FileInfo data, so sizes and timestamps reflect the
               // files as written.
               exportedFiles.ForEach(info => info.Refresh());
               return exportedFiles.ToArray();
            }
         });
      }

      /// <summary>
      /// Runs inside the lease. It reads the lease info and names each device file, then asks the
      /// server for a provisional descriptor and transfers the files. Afterwards it regenerates the
      /// descriptor from the real sizes and checksums and compares the written files with the
      /// server manifest. It returns the list of files that the container reports as written.
      /// </summary>
      private List<FileInfo> ExportLeaseTaskToContainer(Storage.NfcLease lease, Vim.ManagedObjectReference nfcLeaseReference, string exportName, Vim.VimClient viClient, string description, Vim.ManagedObjectReference vappReference, Ovf.Export.ExportContainer exportContainer, ClientSideTask task)
      {
         // Reads the lease properties in one call and keeps only the "info" entry, whose device
         // URLs list the files to download and whose keys tie each download to a device.
         Vim.HttpNfcLeaseInfo info = (Vim.HttpNfcLeaseInfo)
            Array.Find(lease.Client.MoService.GetMoPropertyList(lease.NfcLeaseReference, "HttpNfcLease", "error", "info", "initializeProgress", "state")[0].PropSet,
               prop => prop.Name == "info").Val;

         //Create dictionary of device keys to realistic file names to be used when generating the descriptor
         Vim.HttpNfcLease vimLease = new Vim.HttpNfcLease(_client.ConnectivityService.ViNetClient, nfcLeaseReference);
         // Keyed by device key. Each value holds the generated file name, the key and a flag that
         // is true for disk entries, and later also the checksum and sizes from the manifest.
         Dictionary<string, Ovf.Export.FileItemInfo> namesToDeviceKeys = new Dictionary<string, Ovf.Export.FileItemInfo>();

         int diskCounter = 0;
         int fileCounter = 0;
         // A lease without device URLs leaves the map empty, so both descriptors are built with no
         // file entries and no checksum is compared.
         if (info.DeviceUrl != null)
         {
            foreach (Vim.HttpNfcLeaseDeviceUrl deviceUrl in info.DeviceUrl)
            {
               // A null Disk flag counts as a disk, so only entries explicitly marked non-disk
               // become "file" items.
               bool isDeviceFile = !(deviceUrl.Disk ?? true);
               // Disks and other files are numbered separately, so a lease with two disks and one
               // file yields "<name>_disk0.vmdk", "<name>_disk1.vmdk" and "<name>_file0" plus the
               // URL's extension; the extension is taken from the device URL, not chosen here.
               string fileName = string.Format("{0}_{1}{2}{3}", exportName, isDeviceFile ? "file" : "disk", isDeviceFile ? fileCounter : diskCounter, Path.GetExtension(deviceUrl.Url));
               if (isDeviceFile)
                  fileCounter++;
               else
                  diskCounter++;
               // Device keys must be unique within the lease; a repeated key makes Dictionary.Add
               // throw and aborts the export.
               namesToDeviceKeys.Add(deviceUrl.Key, new Ovf.Export.FileItemInfo(fileName, deviceUrl.Key, !isDeviceFile));
            }
         }

         // One OVF manager proxy serves both descriptor requests, so both passes go through the
         // same manager reference.
         Vim.OvfManager ovfManager = new Vim.OvfManager(viClient, viClient.ServiceContent.OvfManager);
         Vim.OvfCreateDescriptorParams cdp = new Vim.OvfCreateDescriptorParams();
         cdp.Description = description;
         cdp.Name = exportName;
         cdp.IncludeImageFiles = true;
         // The first descriptor is built before any bytes are transferred, so real sizes are
         // unknown; placeholder sizes let every file appear in it.
         cdp.OvfFiles = GetOvfFiles(namesToDeviceKeys, true);

         //Generate disk file partial descriptor
         Vim.OvfCreateDescriptorResult descriptorResult = ovfManager.CreateDescriptor(vappReference, cdp);
         // Descriptor errors abort the export before any file is transferred; warnings are only
         // reported.
         CheckDescriptorErrors(vappReference, descriptorResult);

         // The container receives this provisional descriptor together with the lease info before
         // the file items are exported.
         exportContainer.WriteDescriptor(descriptorResult.OvfDescriptor, info);

         //Export items
         exportContainer.ExportFileItems(info, task, lease, namesToDeviceKeys, descriptorResult);

         //Generate out descriptor based on actual file info
         if (_client.ConnectivityService.IsApiVersionSupported(4, 1))
         {
            // Manifest retrieval needs API 4.1, so on older servers no item gets a server checksum
            // and the comparison loop below finds nothing to check.
            Vim.HttpNfcLeaseManifestEntry[] manifest = vimLease.HttpNfcLeaseGetManifest();
            // A null manifest is handled like an older server: items keep no checksum and no
            // manifest sizes.
            if (manifest != null)
               foreach (Vim.HttpNfcLeaseManifestEntry manifestEntry in manifest)
               {
                  Ovf.Export.FileItemInfo itemInfo;
                  // Manifest entries whose key is not among the lease device URLs are ignored.
                  if (namesToDeviceKeys.TryGetValue(manifestEntry.Key, out itemInfo))
                  {
                     // The server's SHA-1 digest for this device is kept and compared later with
                     // the digest the container computed over the local file.
                     itemInfo.Checksum = manifestEntry.Sha1;
                     // The populated size and the capacity from the manifest are stored on the
                     // same item as the checksum.
                     itemInfo.PopulatedSize = manifestEntry.PopulatedSize;
                     itemInfo.Capacity = manifestEntry.Capacity;
                  }
               }
         }

         // The second pass uses the sizes known after transfer; items without a size are left out
         // of this descriptor.
         cdp.OvfFiles = GetOvfFiles(namesToDeviceKeys, false);
         // The descriptor is regenerated so that it reflects the actual exported files rather than
         // the placeholder sizes.
         descriptorResult = ovfManager.CreateDescriptor(vappReference, cdp);
         // Errors in the regenerated descriptor abort the export after the transfer, before the
         // final descriptor is handed to CompleteExport.
         CheckDescriptorErrors(vappReference, descriptorResult);

         //Cleanup
         List<FileInfo> exportedFiles;
         // Filled by CompleteExport with the digests of the written files, and looked up below by
         // each item's generated file name.
         Ovf.Hashing.OvfManifest ovfManifest;
         // CompleteExport returns both the list of written files and the manifest computed over
         // them, which the loop below compares with the server checksums.
         exportContainer.CompleteExport(descriptorResult, out exportedFiles, out ovfManifest);

         // Every lease item is checked, whether it is a disk or another file, as long as both
         // checksums are known.
         foreach (var itemInfo in namesToDeviceKeys.Values)
         {
            // An item missing from the local manifest yields a null digest and is not compared.
            string exportedItemChecksum = ovfManifest.GetDigest(itemInfo.Name)?.Hash;
            // Checksums are compared case-insensitively; a mismatch is raised only when both the
            // server value and the local value are present.
            if (itemInfo.Checksum != null && exportedItemChecksum != null && !itemInfo.Checksum.Equals(exportedItemChecksum, StringComparison.OrdinalIgnoreCase))
               throw ExceptionHelper.CreateClientSideException(
                  "ViCore_VappServiceImpl_ExportVApp_ChecksumMistmatch",
                                                              ErrorCategory.InvalidData, null, null,
                  typeof(ViError), ResourceHelper.ResourceService, null, itemInfo.Name);
         }

         // ExportVAppToContainer refreshes these FileInfo objects and returns them as the task
         // result.
         return exportedFiles;
      }

      /// <summary>
      /// Throws one client-side error when the result carries any errors, with the exported entity
      /// as the target object. Without errors, each warning that has a message is written as a
      /// separate warning. Both descriptor passes of the export use this check.
      /// </summary>
      private void CheckDescriptorErrors(Vim.ManagedObjectReference vappReference, Vim.OvfCreateDescriptorResult descriptorResult)
      {
         // All non-empty fault messages are joined with newlines into one error; faults without a
         // message add nothing to it.
         if (descriptorResult.Error != null && descriptorResult.Error.Length != 0)
         {
            // When every fault lacks a message, the list stays empty and the thrown error still
            // fires, with empty message text.
            List<string> errorMessages = new List<string>();
            foreach (Vim.LocalizedMethodFault fault in descriptorResult.Error)
            {
               if (!string.IsNullOrEmpty(fault.LocalizedMessage))
               {
                  errorMessages.Add(fault.LocalizedMessage);
               }
            }

            string message = string.Join("\n", errorMessages.ToArray());

            throw ExceptionHelper.CreateClientSideException(
               "ViCore_VappServiceImpl_ExportVApp_ExportSpecFailed",
               ErrorCategory.NotSpecified, vappReference, null, typeof(ViError),
               ResourceHelper.ResourceService, _client.ConnectionId, message);
         }

         // Warnings are reached only when there are no errors, since the error branch always
         // throws.
         if (descriptorResult.Warning != null)
         {
            foreach (Vim.LocalizedMethodFault warning in descriptorResult.Warning)
            {
               if (!string.IsNullOrEmpty(warning.LocalizedMessage))
               {
                  ExceptionHelper.WriteWarning("ViCore_VappServiceImpl_ExportVApp_ExportSpecWarning", warning.LocalizedMessage);
               }
            }
         }
      }

      /// <summary>
      /// Items are sorted by name, so the file list given to the descriptor keeps a stable order
      /// across both passes.
      /// </summary>
      private static Vim.OvfFile[] GetOvfFiles(Dictionary<string, Ovf.Export.FileItemInfo> fileItemInfos, bool dummySizes)
      {
         // With dummySizes set, the result has one entry per item; without it, the result can be
         // shorter because items of unknown size are dropped.
         var ovfFiles = new List<Vim.OvfFile>();
         var keys = new List<Ovf.Export.FileItemInfo>(fileItemInfos.Values);
         // The values are copied into a new list before sorting, so the dictionary itself is not
         // reordered.
         keys.Sort(Ovf.Export.FileItemInfo.CompareByName);

         foreach (Ovf.Export.FileItemInfo itemInfo in keys)
         {
            var file = new Vim.OvfFile();
            // DeviceId ties the descriptor's file entry to the lease device key, and Path is the
            // generated name, such as "<name>_disk0.vmdk".
            file.DeviceId = itemInfo.DeviceKey;
            file.Path = itemInfo.Name;
            if (dummySizes)
            {
               // Int64.MaxValue serves only as a placeholder size in the first pass, before real
               // sizes are known.
               file.Size = Int64.MaxValue;
            }
            else
            {
               // Continue drops only this item, so the rest of the files still appear in the final
               // descriptor.
               if (!itemInfo.Size.HasValue)
                  continue;

               file.Size = itemInfo.Size.Value;
            }
            ovfFiles.Add(file);
         }

         return ovfFiles.ToArray();
      }

      /// <summary>
      /// Replaces every character that Path.GetInvalidFileNameChars reports for the current
      /// platform and leaves all others as they are. For example, "x/y/z" becomes "x_y_z", because
      /// '/' is invalid on every platform.
      /// </summary>
      private static string GetSafeFileName(string name)
      {
         string result = name;
         // Each invalid file-name character is replaced one at a time.
         foreach (char invalidChar in Path.GetInvalidFileNameChars())
         {
            // Replace swaps every occurrence of the character in one call, so "a//b" becomes
            // "a__b".
            result = result.Replace(invalidChar, '_');
         }

         return result;
      }
      #endregion

      #region ImportVApp
      /// <summary>
      /// Reads the descriptor text from the package at the given path and has the server parse it.
      /// It then turns the parse result into a configuration object that carries the package's full
      /// path. The import source is opened with force off and is disposed before the server is
      /// contacted.
      /// </summary>
      public OvfConfigurationInterop GetOvfConfiguration(string ovf)
      {
         FileInfo ovfDescriptor = new FileInfo(ovf);
         string ovfDescriptorContent;

         // The using block disposes the source as soon as the descriptor text has been read,
         // before the parse request goes to the server.
         using (var ovfSource = Ovf.Import.ImportSource.CreateImportSource(ovfDescriptor, false))
         {
            ovfDescriptorContent = GetOvfDescriptorContent(ovfSource);
         }

         Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;
         Vim.OvfManager ovfManager = new Vim.OvfManager(viClient, viClient.ServiceContent.OvfManager);
         var parseResult = ParseOvfDescriptor(ovfManager, ovfDescriptorContent);
         return Ovf.OvfPropertyConfigurationHelper.CreateConfigurationSpec(parseResult, ovfDescriptor.FullName);
      }

      /// <summary>
      /// The cast throws InvalidCastException for any OvfConfigurationInterop implementation other
      /// than OvfConfigurationImpl.
      /// </summary>
      public List<OvfPropertyInterop> GetOvfProperty(OvfConfigurationInterop ovfConfiguration)
      {
         return ((Ovf.OvfConfigurationImpl)ovfConfiguration).AllProperties;
      }

      /// <summary>
      /// Turns name-to-network pairs into server network mappings for the import host and stores
      /// them in the import parameters. Each value can be a network name or a port group object.
      /// The host's config target is fetched once and reused for every lookup.
      /// </summary>
      private void ApplyNetworkMappings(Vim.OvfCreateImportSpecParams createImportSpecParams, string hostId, List<KeyValuePair<string, Object>> networkMappings, bool force)
      {
         // With no mappings, the import spec keeps whatever network mapping the package itself
         // defines.
         if (networkMappings.IsEmpty())
            return;
         // Fetched once for the host; every mapping below is resolved against this same config
         // target object.
         Vim.ConfigTarget configTarget = _client.ComputeResourceService.TryGetViNetHostConfigTarget(hostId);
         List<Vim.OvfNetworkMapping> vimNetworkMappings = new List<Vim.OvfNetworkMapping>();
         foreach (KeyValuePair<string, Object> keyValuePair in networkMappings)
         {
            // A null value or one whose text form is empty is skipped rather than treated as an
            // error.
            if (keyValuePair.Value == null || keyValuePair.Value.ToString() == string.Empty)
            {
               //ignore empty mappings
               continue;
            }

            try
            {
               // Lookup failures raised as InvalidArgument are handled per mapping by the catch
               // below; any other exception type propagates whether or not force is set.
               Vim.ManagedObjectReference networkMappingTargetRef = GetNetworkMappingTarget(configTarget, keyValuePair.Value, hostId);
               // The pair's key becomes the mapping name and is paired with the resolved server
               // network reference.
               vimNetworkMappings.Add(new Vim.OvfNetworkMapping { Name = keyValuePair.Key, Network = networkMappingTargetRef });
            }
            catch(ViType.ErrorHandling.InvalidArgument error)
            {
               // With force, an unresolved network is reported as non-critical and that mapping is
               // dropped, while the rest are still applied.
               if (force)
               {
                  // The severity is lowered on the same exception object before it goes to the
                  // error service.
                  error.Severity = VimExceptionSeverity.NotCritical;
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
               }
               else
                  throw;
            }
         }

         // An empty result list leaves any NetworkMapping already present in the parameters as it
         // was.
         if (!vimNetworkMappings.IsEmpty())
         {
            // NetworkMapping is set only when at least one mapping resolved, so an all-failed set
            // leaves the parameter untouched.
            createImportSpecParams.NetworkMapping = vimNetworkMappings.ToArray();
         }
      }

      /// <summary>
      /// Dispatches on the runtime type of the mapping value. Strings are resolved by name,
      /// standard port groups by name after a host check, and distributed port groups by ID. Any
      /// other type is rejected in ValidateNetworkMappingValue, so each accepted value goes to one
      /// of the three lookups, and each lookup throws when nothing matches.
      /// </summary>
      private Vim.ManagedObjectReference GetNetworkMappingTarget(Vim.ConfigTarget hostConfigTarget, Object network, string hostId)
      {
         Vim.ManagedObjectReference foundNetworkRef = null;

         // Only an exact string type is resolved by name; any other type has to be a standard or
         // distributed port group object.
         if (network.GetType() == typeof(string))
         {
            // A name is searched among both standard and distributed port groups on the host.
            foundNetworkRef = GetNetworkMappingTargetByName(hostConfigTarget, (string)network, true, true, hostId);
         }
         else
         {
            // Runs before the port group type checks, so an unsupported type or an object from
            // another connection is rejected before any lookup.
            ValidateNetworkMappingValue(network);

            if (network is ViType.Host.Networking.VirtualPortGroup)
            {
               var portgroup = (ViType.Host.Networking.VirtualPortGroup)network;
               // The standard port group is looked up by its own name, not by an ID, among the
               // host's standard networks.
               string portGroupName = portgroup.Name;
               // A standard port group has to belong to the target host; one from another host is
               // rejected before any name lookup.
               if (((VirtualSwitchInterop)portgroup.VirtualSwitch).VMHostId != hostId)
               {
                  throw ViCore.ExceptionHelper.NewInvalidArgument(
                     "ViCore_VappServiceImpl_ApplyNetworkMappings_NetworkNotAccessible",
                     "NetworkMapping", new string[] { portGroupName, hostId });
               }

               // Only standard networks are searched here, so a distributed group with the same
               // name cannot make the lookup ambiguous.
               foundNetworkRef = GetNetworkMappingTargetByName(hostConfigTarget, portGroupName, true, false, hostId);
            }
            else if (network is ViType.Host.Networking.DistributedPortGroup)
            {
               // Distributed port groups skip the host check used for standard ones; being found
               // among the host's distributed port groups is what makes them usable.
               foundNetworkRef = GetNetworkMappingTargetForVDPortGroup(hostConfigTarget, (ViType.Host.Networking.DistributedPortGroup)network, hostId);
            }
         }

         return foundNetworkRef;
      }

      /// <summary>
      /// Accepts standard or distributed port group objects, including subclasses, and rejects
      /// anything else with the value's full type name and the expected names in the message. An
      /// accepted value is then converted and checked to belong to this client's connection.
      /// </summary>
      private void ValidateNetworkMappingValue(Object networkValue)
      {
         Type networkValueType = networkValue.GetType();
         if (!typeof(ViType.Host.Networking.VirtualPortGroup).IsAssignableFrom(networkValueType) &&
            !typeof(ViType.Host.Networking.DistributedPortGroup).IsAssignableFrom(networkValueType))
         {
                  // Yields "VirtualPortGroup, DistributedPortGroup", the plain type names shown in
                  // the error as the expected types.
                  string networkMappingExpectedTypes = String.Format("{0}, {1}",
                     typeof(ViType.Host.Networking.VirtualPortGroup).Name,
                     typeof(ViType.Host.Networking.DistributedPortGroup).Name);
            throw ViCore.ExceptionHelper.NewInvalidArgument(
               "ViCore_VappServiceImpl_ApplyNetworkMappings_InvalidType",
               "NetworkMapping", new string[] { networkValueType.FullName, networkMappingExpectedTypes });
         }

         ViType.Host.Networking.VirtualPortGroupBase networkValueData = (ViType.Host.Networking.VirtualPortGroupBase)networkValue;
         var networkInterop = networkValueData.ConvertToVersion<VirtualPortGroupBaseInterop>();
         // The port group object has to come from the same server connection as this client.
         ViCore.SharedParameterHelper.AssertSameClient(networkInterop, networkValueData.Name, _client);
      }

      /// <summary>
      /// Collects every port group whose name matches, from the kinds that are enabled, and then
      /// requires exactly one match. For example, a standard network and a distributed port group
      /// that are both named "VM Network" make a lookup over both kinds ambiguous, while the
      /// standard-only lookup finds just one.
      /// </summary>
      private Vim.ManagedObjectReference GetNetworkMappingTargetByName(Vim.ConfigTarget configTarget, string networkName, bool standard, bool distributed, string hostId)
      {
         var portgroupRefList = new List<Vim.ManagedObjectReference>();

         // The non-short-circuit & still evaluates both sides; it behaves like && here, since
         // neither side has side effects.
         if ((configTarget.DistributedVirtualPortgroup != null) & distributed)
         {
            foreach (var dvPortgroup in configTarget.DistributedVirtualPortgroup)
            {
               if (dvPortgroup.PortgroupName.Equals(networkName, StringComparison.OrdinalIgnoreCase))
               {
                  portgroupRefList.Add(dvPortgroup.Portgroup);
               }
            }
         }

         if ((configTarget.Network != null) & standard)
         {
            foreach (Vim.VirtualMachineNetworkInfo vmNetwork in configTarget.Network)
            {
               if (vmNetwork.Name.Equals(networkName, StringComparison.OrdinalIgnoreCase))
               {
                  Vim.ManagedObjectReference networkValue = vmNetwork.Network.Network;
                  // Standard network entries without a network reference are skipped, so they
                  // neither match nor count toward ambiguity.
                  if (networkValue != null)
                  {
                     portgroupRefList.Add(vmNetwork.Network.Network);
                  }
               }
            }
         }

         // Names are matched case-insensitively across both kinds of network; more than one match
         // is an error, not a choice.
         if (portgroupRefList.Count > 1)
         {
            throw ViCore.ExceptionHelper.NewInvalidArgument(
               "ViCore_VappServiceImpl_ApplyNetworkMappings_AmbiguousNetworkName",
               "NetworkMapping", new string[] { networkName, hostId });
         }
         // No match yields the same not-accessible error that is used for a port group belonging
         // to another host.
         if (portgroupRefList.Count == 0)
         {
            throw ViCore.ExceptionHelper.NewInvalidArgument(
               "ViCore_VappServiceImpl_ApplyNetworkMappings_NetworkNotAccessible",
               "NetworkMapping", new string[] { networkName, hostId });
         }
         // Exactly one reference is in the list at this point.
         return portgroupRefList[0];
      }

      /// <summary>
      /// Compares the port group's ID with the string ID of each distributed port group the host
      /// can see and returns the first match. A host that sees no distributed groups, or not this
      /// one, gets a not-accessible error that carries the group ID.
      /// </summary>
      private Vim.ManagedObjectReference GetNetworkMappingTargetForVDPortGroup(Vim.ConfigTarget configTarget, ViType.Host.Networking.DistributedPortGroup vdPortGroup, string hostId)
      {
         Vim.ManagedObjectReference foundNetworkRef = null;

         if (configTarget.DistributedVirtualPortgroup != null)
         {
            foreach (var dvPortgroup in configTarget.DistributedVirtualPortgroup)
            {
               // Distributed port groups are matched by ID, not name, so renaming does not affect
               // the lookup.
               if (ViCore.MoHelper.ConvertToStringId(dvPortgroup.Portgroup) == vdPortGroup.Id)
               {
                  foundNetworkRef = dvPortgroup.Portgroup;
                  break;
               }
            }
         }

         if (foundNetworkRef == null)
         {
            throw ViCore.ExceptionHelper.NewInvalidArgument(
               "ViCore_VappServiceImpl_ApplyNetworkMappings_NetworkNotAccessible",
               "NetworkMapping", new string[] { vdPortGroup.Id, hostId });
         }

         return foundNetworkRef;
      }

      /// <summary>
      /// Each shorter overload fills its missing argument with false or null and forwards, so every
      /// ImportVApp call ends in the overload that takes an inventory location.
      /// </summary>
      public TaskInterop ImportVApp(FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore,VIContainerInterop location, string importName)
      {
        return ImportVApp(ovfDescriptor, host, datastore, location, importName, false);
      }

      /// <summary>
      /// Forwards with no disk format, which leaves disk provisioning unset in the import
      /// parameters.
      /// </summary>
      public TaskInterop ImportVApp(FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore,VIContainerInterop location, string importName, bool force)
      {
        return ImportVApp(ovfDescriptor, host, datastore, location, importName, null, force);
      }

      /// <summary>
      /// Forwards with no property table, so no property values or network mappings come from it.
      /// </summary>
      public TaskInterop ImportVApp(FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore,VIContainerInterop location, string importName, VirtualDiskStorageFormat? diskStorageFormat, bool force)
      {
        return ImportVApp(ovfDescriptor, host, datastore, location, importName, diskStorageFormat, null, force);
      }

      /// <summary>
      /// Forwards with no inventory location, which GetImportSpecResult turns into the VM folder of
      /// the host's datacenter.
      /// </summary>
      public TaskInterop ImportVApp(FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore,VIContainerInterop location, string importName, VirtualDiskStorageFormat? diskStorageFormat, Hashtable ovfPropertySpec, bool force)
      {
        return ImportVApp(ovfDescriptor, host, datastore, location, null, importName, diskStorageFormat, ovfPropertySpec, force);
      }

      /// <summary>
      /// Checks the versions and the host, opens the package and validates the host against the
      /// descriptor. It then applies network mappings, builds the import spec and asks the resource
      /// pool for an import lease. The returned client-side task uploads the files under that lease
      /// and returns the new vApp or VM. From here, the import source belongs to the task body.
      /// </summary>
      public TaskInterop ImportVApp(FileInfo ovfDescriptor, VMHostInterop host, StorageResourceInterop datastore,VIContainerInterop location, FolderContainerInterop inventoryLocation, string importName, VirtualDiskStorageFormat? diskStorageFormat, Hashtable ovfPropertySpec, bool force)
      {
         AssertApiVersion();

         // Disk formats other than Thick need API 4.1 or later.
         if (diskStorageFormat.HasValue &&
            diskStorageFormat.Value != VirtualDiskStorageFormat.Thick &&
            !_client.ConnectivityService.IsApiVersionSupported(4, 1))
            throw new ViType.ErrorHandling.NotSupported(
               "Client20_VappServiceImpl_ImportVApp_NotSupported",
               ErrorCategory.InvalidOperation, String.Format(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VappServiceImpl_ImportVApp_NotSupported, diskStorageFormat),
               VimExceptionSeverity.Critical, null, null, null, _client.ConnectionId, null, null);

         // This check comes after the version checks but before the package is opened, so a null
         // host opens no import source.
         if (host == null)
            throw new ArgumentNullException("host");

         // The import source is disposed by HandleImportVAppTask once the lease task runs, and by
         // the catch below when a step before the task fails.
         Ovf.Import.ImportSource importManager = Ovf.Import.ImportSource.CreateImportSource(ovfDescriptor, force);

         try
         {
            // The raw client is shared by host validation, the import spec request and the
            // resource pool call.
            var netClient = _client.ConnectivityService.ViNetClient;
            // The import parameters, including the deployment option used for host validation, and
            // the network mappings are both derived from the same ovfPropertySpec table.
            var createImportSpecParams = EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.OvfPropertyConfigurationHelper.CreateImportSpecParams(ovfPropertySpec);
            // Throws a missing-descriptor error when the package yields no descriptor text, which
            // the catch below converts after disposing the source.
            var ovfDescriptorContent = GetOvfDescriptorContent(importManager);
            var hostRef = host.Id.ConvertToMoRef();
            // The host is validated against the descriptor before any import spec or lease is
            // created.
            ValidateHost(netClient, ovfDescriptorContent, createImportSpecParams.DeploymentOption, hostRef);
            var networkMappings = EvteTo.VimAutomation.ViCore.Impl.V1.Ovf.OvfPropertyConfigurationHelper.GetNetworkMappings(ovfPropertySpec);
            ApplyNetworkMappings(createImportSpecParams, host.Id, networkMappings, force);

            Vim.ManagedObjectReference poolRef, folderRef;
            // Also returns the pool and the folder the entity is created in; the folder is null
            // when the target is a vApp.
            var importSpecResult = GetImportSpecResult(host, netClient, hostRef, importName, ovfDescriptorContent, location, inventoryLocation, out poolRef, out folderRef, datastore, diskStorageFormat, createImportSpecParams);

            // The import is requested on the chosen pool reference, so a vApp target is addressed
            // through the resource pool proxy too.
            Vim.ResourcePool respool = new Vim.ResourcePool(netClient, poolRef);
            // Calling ImportVApp on the resource pool creates the entity and returns the lease;
            // the files themselves are uploaded inside the client-side task.
            Vim.ManagedObjectReference leaseReference = respool.ImportVApp(importSpecResult.ImportSpec, folderRef, hostRef);

            // The delegate's return value, the imported vApp or VM or null, becomes the result of
            // the client-side task.
            return ClientSideTaskImpl.Run(null, null, (task, taskResult) =>
            {
               // Its EntityReference identifies the entity being created and is read both when the
               // upload fails and when it succeeds.
               Storage.NfcLease lease = new Storage.NfcLease(_client, leaseReference);
               try
               {
                  lease.RunNfcLeaseTask(innerLease =>
                     HandleImportVAppTask(innerLease, importSpecResult, importManager, host, (ClientSideTaskInterop)task));
               }
               catch (Exception)
               {
                  // After a failed upload, this waits up to 5000 for the partially created entity
                  // to disappear from the server, then rethrows the original error.
                  if (lease.EntityReference != null)
                     _client.MoService.WaitForMoToDissapearFromServer(lease.EntityReference.ToString(), 5000);

                  throw;
               }

               Object importedFile = null;
               // The result is fetched as a vApp or a VM depending on the lease entity type; any
               // other type returns null.
               if (lease.EntityReference.Type == VAppImpl.ClassInfo.TypeName)
               {
                  // The entity is fetched by ID through the inventory service so the caller gets a
                  // full vApp object, and the first element of the result is taken.
                  importedFile = _client.InventoryService.GetVApp(new string[] { lease.EntityReference.ConvertToStringId() }, null, null, true)[0];
               }
               else if (lease.EntityReference.Type == VirtualMachineImpl.ClassInfo.TypeName)
               {
                  // A single VM entity is fetched the same way, through the VM lookup with the
                  // same ID.
                  importedFile = _client.InventoryService.GetVM(new String[] { lease.EntityReference.ConvertToStringId() }, null, null, null, true, null, null)[0];
               }

               return importedFile;
            });
         }
         catch (Exception error)
         {
            // Disposed here only on the setup path; once the task is returned, disposal belongs to
            // HandleImportVAppTask.
            importManager.Dispose();
            // Every setup failure, including client-side argument errors such as a missing
            // descriptor, passes through ConvertRawServerException before it is rethrown.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VappServiceImpl_ExportVApp_Error", error);
         }
      }

      /// <summary>
      /// Runs inside the import lease. It reads the lease info, which holds the upload URLs, and
      /// lets the import source push the spec's file items to them together with the host and the
      /// task. The using block disposes the import source when this method returns or throws.
      /// </summary>
      private void HandleImportVAppTask(Storage.NfcLease lease, Vim.OvfCreateImportSpecResult importSpecResult, Ovf.Import.ImportSource importManager, VMHostInterop host, ClientSideTaskInterop task)
      {
         using (importManager)
         {
            Vim.HttpNfcLeaseInfo info = (Vim.HttpNfcLeaseInfo)
               Array.Find(lease.Client.MoService.GetMoPropertyList(lease.NfcLeaseReference, "HttpNfcLease", "error", "info", "initializeProgress", "state")[0].PropSet,
                  prop => prop.Name == "info").Val;

            // A spec without file items needs no upload, but the lease task still completes.
            if (importSpecResult.FileItem != null)
            {
               importManager.Import(importSpecResult, host, task, lease, info);
            }
         }
      }

      /// <summary>
      /// Fills in the import parameters: name, locale, host and disk provisioning. It resolves the
      /// target folder and resource pool into the out parameters, chooses a datastore and asks the
      /// server for the import spec. Both out parameters are assigned on every path that returns.
      /// </summary>
      private Vim.OvfCreateImportSpecResult GetImportSpecResult(VMHostInterop host, Vim.VimClient vimClient, Vim.ManagedObjectReference hostRef, string importName, string ovfDescriptorContent, VIContainerInterop location, FolderContainerInterop inventoryLocation, out Vim.ManagedObjectReference poolRef, out Vim.ManagedObjectReference folderRef, StorageResourceInterop storage, VirtualDiskStorageFormat? diskStorageFormat, Vim.OvfCreateImportSpecParams createImportSpecParams)
      {
         // A null import name is sent as an empty string, which leaves the choice of entity name
         // to the server.
         createImportSpecParams.EntityName = importName ?? "";
         createImportSpecParams.Locale = _client.ConnectivityService.CurrentUserSession.Locale;
         createImportSpecParams.HostSystem = hostRef;

         if (diskStorageFormat.HasValue)
         {
            // Each disk format maps to one provisioning type name; for example, Thin sends
            // "sparse", Thick sends "flat" and EagerZeroedThick sends "eagerZeroedThick".
            switch (diskStorageFormat.Value)
            {
               case VirtualDiskStorageFormat.Thin:
                  createImportSpecParams.DiskProvisioning = Vim.OvfCreateImportSpecParamsDiskProvisioningType.sparse.ToString();
                  break;
               case VirtualDiskStorageFormat.Thick:
                  createImportSpecParams.DiskProvisioning = Vim.OvfCreateImportSpecParamsDiskProvisioningType.flat.ToString();
                  break;
               case VirtualDiskStorageFormat.EagerZeroedThick:
                  createImportSpecParams.DiskProvisioning = Vim.OvfCreateImportSpecParamsDiskProvisioningType.eagerZeroedThick.ToString();
                  break;
              // The 2GB formats map to split-extent disk provisioning types.
              case VirtualDiskStorageFormat.Thin2GB:
                  createImportSpecParams.DiskProvisioning = Vim.OvfCreateImportSpecParamsDiskProvisioningType.twoGbMaxExtentSparse.ToString();
                  break;
              case VirtualDiskStorageFormat.Thick2GB:                  
                  createImportSpecParams.DiskProvisioning = Vim.OvfCreateImportSpecParamsDiskProvisioningType.twoGbMaxExtentFlat.ToString();
                  break;
               // A value outside the listed formats, such as an integer cast to the enum, is
               // rejected as an invalid storage format.
               default:
                  throw new ViType.ErrorHandling.InvalidArgument(
                     "Client20_VappServiceImpl_GetImportSpecResult_IvalidStorageFormat",
                                                                 ErrorCategory.InvalidArgument, EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VappServiceImpl_GetImportSpecResult_IvalidStorageFormat, VimExceptionSeverity.Critical, null, null,
                                                                 null, _client.ConnectionId, null, null, null);
            }
         }

         // A datacenter as inventory location stands for its VM folder; any other folder container
         // is used directly.
         if (inventoryLocation == null)
         {
            // Without an inventory location, the VM folder of the host's datacenter is used.
            DatacenterInterop datacenter = _client.InventoryService.GetDatacenter(null, null, null, true, null, null, new VMHostInterop[] { host })[0];
            folderRef = datacenter.GetVmFolder().Id.ConvertToMoRef();
         }
         else if (inventoryLocation is DatacenterInterop)
            folderRef = ((DatacenterInterop)inventoryLocation).GetVmFolder().Id.ConvertToMoRef();
         else
            folderRef = inventoryLocation.Id.ConvertToMoRef();
                  
         // A host, a cluster or no location resolves to the root resource pool of the host's
         // cluster, or of the host itself when it is not in a cluster.
         if (location == null || location is VMHostInterop || location is ClusterInterop)
         {
            // The host is cast to VMHostImpl to walk up its parents, so a host object of another
            // implementation throws InvalidCastException here.
            ClusterInterop cluster = ((VMHostImpl)host).GetNearestParentOfType<ClusterInterop>(ClusterImpl.ClassInfo.TypeName);
            ResourcePoolInterop resPool;
            // The first pool returned with the cluster or host as container is taken as the target
            // pool.
            if (cluster != null)
               resPool = _client.InventoryService.GetResourcePool(null, null, new List<VIContainerInterop>(new VIContainerInterop[] { cluster }), false)[0];
            else
               resPool = _client.InventoryService.GetResourcePool(null, null, new List<VIContainerInterop>(new VIContainerInterop[] { host }), false)[0];

            poolRef = resPool.Id.ConvertToMoRef();
         }
         else
         {
            // Any other location, such as a resource pool or a vApp, supplies the pool reference
            // directly.
            poolRef = location.Id.ConvertToMoRef();
            // A vApp target is addressed as its resource pool, and the folder is cleared because a
            // vApp child takes no VM folder.
            if (location is VAppInterop)
            {
               //change poolRef to resource pool reference
               poolRef.Type = ResourcePoolImpl.ClassInfo.TypeName;
               // folderRef was already set above, so clearing it for a vApp target has to come
               // after the inventory-location code.
               folderRef = null;
            }
         }

         // The same OVF manager proxy is used for the datastore choice and for the final import
         // spec request.
         Vim.OvfManager ovfManager = new Vim.OvfManager(vimClient, vimClient.ServiceContent.OvfManager);

         // Choosing the datastore can fill ResourceMapping in the import parameters, so it has to
         // run before the final import spec is created.
         DatastoreInterop datastore = GetImportVAppDatastore(ovfManager, storage, ovfDescriptorContent, host, poolRef, createImportSpecParams);

         // The spec is requested with the parameters as they are now, including any resource
         // mapping added during the datastore choice.
         return GetOvfImportSpecResult(ovfManager, ovfDescriptorContent, poolRef, datastore, createImportSpecParams);
      }

      /// <summary>
      /// Chooses where the disks go: the host's first datastore when none is given, the freest
      /// available member of a datastore cluster, or the given datastore. For a datastore cluster
      /// and a vApp package, it also fills ResourceMapping so that each child VM is placed on a
      /// member by free space.
      /// </summary>
      private DatastoreInterop GetImportVAppDatastore(Vim.OvfManager ovfManager, StorageResourceInterop storage, string ovfDescriptorContent, VMHostInterop host, Vim.ManagedObjectReference poolRef, Vim.OvfCreateImportSpecParams createImportSpecParams)
      {
         DatastoreInterop datastore = null;
         if (storage == null)
         {
            // With no storage given, the first datastore of the host is used; if the host has
            // none, the datastore stays null.
            var datastores = _client.StorageService.GetDatastore(new VIContainerInterop[] { host }, null, null, false);
            // With no datastore on the host, the import spec request is sent without a datastore
            // reference.
            if (datastores != null && datastores.Length > 0)
            {
               datastore = datastores[0];
            }
         }
         else if (storage is DatastoreClusterInterop)
         {
            //get the descriptor is vApp or VM
            Vim.OvfParseDescriptorResult descriptorResult = ParseOvfDescriptor(ovfManager, ovfDescriptorContent);

            // Only Available members of the cluster are candidates, each mapped to its free space
            // in KB.
            var availableDatastores = GetAvailableDatastoreList((DatastoreClusterInterop)storage);
            // The freest member becomes the default datastore for the spec; with no available
            // member this is null.
            datastore = GetDatastoreWithMostFreeSpace(availableDatastores);

            if (descriptorResult.VirtualApp)
            {
               // A preliminary import spec is built only to read each VM's disk sizes for
               // placement.
               Vim.OvfCreateImportSpecResult vmdkOvfImportSpecResult =
                  GetOvfImportSpecResult(ovfManager, ovfDescriptorContent, poolRef, datastore, createImportSpecParams);
               // Each entry pairs a VM's path in the vApp with its total flat disk capacity in KB.
               var vmInfoList = new List<KeyValuePair<string, long>>();
               CollectVmInfoFromImportSpec((Vim.VirtualAppImportSpec)vmdkOvfImportSpecResult.ImportSpec, "", vmInfoList);
               // VMs are sorted by descending disk size, so the largest ones are placed first.
               vmInfoList.Sort((first, second) => second.Value.CompareTo(first.Value));

               // Placement takes the largest VM first and puts each one onto whichever member
               // currently has the most free space.
               var vmdkToDatastoreMap = CreateVmToDatastoreResourceMap(vmInfoList, availableDatastores);
               createImportSpecParams.ResourceMapping = vmdkToDatastoreMap.ToArray();
            }
         }
         else
         {
            // Any storage that is neither null nor a datastore cluster is cast to a datastore, so
            // another type throws InvalidCastException here.
            datastore = (DatastoreInterop)storage;
         }
         return datastore;
      }

      /// <summary>
      /// Builds one resource map per VM in list order and lowers the free-space values in
      /// datastoreList as it goes. After the call, the dictionary no longer holds the members' real
      /// free space.
      /// </summary>
      private static List<Vim.OvfResourceMap> CreateVmToDatastoreResourceMap(List<KeyValuePair<string, long>> vmInfoList, Dictionary<DatastoreInterop, Decimal> datastoreList)
      {
         List<Vim.OvfResourceMap> resourceMapping = new List<Vim.OvfResourceMap>();
         foreach (var vmPair in vmInfoList)
         {
            //Find datastore with most free space
            var datastore = GetDatastoreWithMostFreeSpace(datastoreList);

            // Each VM's size is subtracted from the chosen datastore's free space, spreading the
            // load. With free space of 100 and 80 and VMs of 50 and 30, the first goes to the 100
            // datastore, leaving 50, and the second then goes to the 80 datastore.
            datastoreList[datastore] -= vmPair.Value;
            // Source is the VM path built by CollectVmInfoFromImportSpec, such as "app/db", so
            // each VM in a nested vApp gets its own mapping.
            Vim.OvfResourceMap resourceMap = new Vim.OvfResourceMap();
            resourceMap.Source = vmPair.Key;
            resourceMap.Datastore = datastore.Id.ConvertToMoRef();
            resourceMapping.Add(resourceMap);
         }
         return resourceMapping;
      }

      /// <summary>
      /// Walks a vApp import spec depth first. It adds one entry per VM holding the sum of its flat
      /// disk capacities, and it recurses into child vApps with their name added to the prefix. The
      /// top-level call passes an empty prefix, so a VM directly under the top vApp is keyed by its
      /// name alone.
      /// </summary>
      private static void CollectVmInfoFromImportSpec(Vim.VirtualAppImportSpec importSpec, string parentName, List<KeyValuePair<string, long>> vmInfoList)
      {
         foreach (var impSpec in importSpec.Child)
         {
            if (impSpec is Vim.VirtualMachineImportSpec)
            {
               var vmImpSpec = impSpec as Vim.VirtualMachineImportSpec;
               // A VM without qualifying disks still gets an entry, with a size of 0.
               long totalSize = 0;
               foreach (var devChange in vmImpSpec.ConfigSpec.DeviceChange)
               {
                  if (devChange.Device is Vim.VirtualDisk)
                  {
                     if (devChange.Device.Backing is Vim.VirtualDiskFlatVer2BackingInfo)
                     {
                        // Only flat version 2 disk backings count toward size; capacity is in KB,
                        // the same unit as the free-space values.
                        totalSize += ((Vim.VirtualDisk)devChange.Device).CapacityInKB;
                     }
                  }
               }
               // For example, VM "db" inside child vApp "app" is keyed "app/db", because the top
               // vApp's own name is not part of the prefix.
               vmInfoList.Add(new KeyValuePair<string, long>(parentName + vmImpSpec.ConfigSpec.Name, totalSize));
            }
            else if (impSpec is Vim.VirtualAppImportSpec)
            {
               //recursive call
               var vAppImpSpec = impSpec as Vim.VirtualAppImportSpec;
               // Nested VMs are keyed by path, as "vapp/vm", matching the source names used for
               // resource mapping.
               CollectVmInfoFromImportSpec(vAppImpSpec, parentName + vAppImpSpec.Name + "/", vmInfoList);
            }
         }
      }

      /// <summary>
      /// Requests an import spec from the server for the pool and the optional datastore. Call
      /// failures are converted into client errors, and the first error in the result is raised. A
      /// missing-object error without a message gets text naming the datastore or the pool, chosen
      /// by comparing IDs.
      /// </summary>
      private Vim.OvfCreateImportSpecResult GetOvfImportSpecResult(Vim.OvfManager ovfManager, string ovfDescriptorContent, Vim.ManagedObjectReference poolRef, DatastoreInterop datastore, Vim.OvfCreateImportSpecParams createImportSpecParams)
      {
         Vim.OvfCreateImportSpecResult importSpecResult;
         try
         {
            importSpecResult = ovfManager.CreateImportSpec(ovfDescriptorContent, poolRef,
               (datastore == null) ? null : datastore.Id.ConvertToMoRef(), createImportSpecParams);
         }
         catch (Exception error)
         {
            ViError viError = _client.ErrorService.ConvertRawServerException(
               "Client20_VappServiceImpl_GetOvfImportSpecResult_ViError", error);

            // The as cast yields null for any other error type, which is then rethrown as
            // converted.
            var managedObjectNotFoundError = viError as ViType.ErrorHandling.ManagedObjectNotFound;
            // Only server errors that carry no message get this text, chosen by whether the
            // missing object is the datastore or the pool.
            if (managedObjectNotFoundError != null && string.IsNullOrEmpty(managedObjectNotFoundError.Message))
            {
               // The datastore is compared by its ID and the pool by the string form of its
               // reference; when neither matches, the message stays empty.
               if (datastore != null && managedObjectNotFoundError.Obj == datastore.Id)
               {
                  ExceptionHelper.SetMessage(managedObjectNotFoundError, "Datastore is not found");
               }
               else if (managedObjectNotFoundError.Obj == poolRef.ConvertToStringId())
               {
                  ExceptionHelper.SetMessage(managedObjectNotFoundError, "ResourcePool is not found");
               }
            }

            // The converted error is thrown in place of the raw exception, so callers see the
            // client error type.
            throw viError;
         }

         // Only the first error in the import spec result is raised.
         if (importSpecResult.Error != null && importSpecResult.Error.Length != 0)
         {
            throw _client.ErrorService.CreateException("Client20_VappServiceImpl_ImportVApp_CreateImportSpecError",
               ErrorCategory.InvalidOperation,
               importSpecResult.Error[0]);
         }
         // Warnings in the result are not examined; only errors stop the import.
         return importSpecResult;
      }

      /// <summary>
      /// Queries the datastores under a datastore cluster and builds datastore objects from their
      /// properties. It returns those in the Available state, mapped to free space in KB. A null
      /// filter spec or a null response yields an empty dictionary.
      /// </summary>
      private Dictionary<DatastoreInterop, Decimal> GetAvailableDatastoreList(DatastoreClusterInterop datastoreCluster)
      {
         var availableDatastoreList = new Dictionary<DatastoreInterop, decimal>();
         var datastoreViewManager = new Dictionary<string, string>();
         // The filter spec is built from a single entry that maps the cluster's ID to its type
         // name.
         datastoreViewManager.Add(datastoreCluster.Id, DatastoreClusterImpl.ClassInfo.TypeName);

         Vim.PropertyFilterSpec propertyFilterSpec = null;
         propertyFilterSpec = _client.StorageService.CreateDatastorePropertyFilterSpec(
         datastoreViewManager);

         IEnumerable<Vim.ObjectContent> response = null;
         if (propertyFilterSpec != null)
         {
            response = _client.QueryService.RetrieveProperties(
               new Vim.PropertyFilterSpec[] { propertyFilterSpec });
         }

         if (response != null)
         {
            foreach (Vim.ObjectContent objContent in response)
            {
               // Objects of other types in the response are skipped; only datastores become
               // candidates.
               if (objContent.Obj.Type == DatastoreImpl.ClassInfo.TypeName)
               {
                  var propertiesMap = MoGetterHelper.ExtractProperties(objContent.PropSet);
                  DatastoreInterop datastore = Impl.V1.DatastoreManagement.DatastoreImpl.Create(objContent.Obj, _client, propertiesMap, null, null);

                  if (datastore.State == ViType.DatastoreManagement.DatastoreState.Available)
                  {
                     // Free space is converted to KB so it can be compared with disk capacities in
                     // KB; only datastores in the Available state are considered.
                     availableDatastoreList.Add(datastore, ViCore.Common.UnitConverter.ConvertMBToKB(datastore.FreeSpaceMB));
                  }
               }
            }
         }
         return availableDatastoreList;
      }

      /// <summary>
      /// Scans for the largest value. Only a strictly larger value replaces the current choice, so
      /// on a tie the member that comes first in the dictionary's enumeration order is kept.
      /// </summary>
      private static DatastoreInterop GetDatastoreWithMostFreeSpace(Dictionary<DatastoreInterop, Decimal> datastoreToFreeSpaceMap)
      {
         DatastoreInterop returnDatastore = null;
         // Starting at -1 lets a datastore with zero free space be chosen; an empty map returns
         // null.
         Decimal maxFreeSpace = -1;

         foreach (var datastoreFreePair in datastoreToFreeSpaceMap)
         {
            if (maxFreeSpace < datastoreFreePair.Value)
            {
               maxFreeSpace = datastoreFreePair.Value;
               returnDatastore = datastoreFreePair.Key;
            }
         }
         return returnDatastore;
      }

      /// <summary>
      /// Asks the server whether the host can run the package with the given deployment option. A
      /// failed call becomes a client error, and only the first reported validation error is
      /// raised. Warnings in the result are not examined.
      /// </summary>
      private void ValidateHost(Vim.VimClient vimClient, string ovfDescriptorContent, string deploymentOption, Vim.ManagedObjectReference hostRef)
      {
         Vim.OvfValidateHostParams validateHostParams = new Vim.OvfValidateHostParams();
         validateHostParams.DeploymentOption = deploymentOption;
         validateHostParams.Locale = _client.ConnectivityService.CurrentUserSession.Locale;

         Vim.OvfManager ovfManager = new Vim.OvfManager(vimClient, vimClient.ServiceContent.OvfManager);
         Vim.OvfValidateHostResult validateHostResult;
         try
         {
            validateHostResult = ovfManager.ValidateHost(ovfDescriptorContent, hostRef, validateHostParams);
         }
         catch (Exception error)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VappServiceImpl_ValidateHost_ViError", error);
         }

         if (validateHostResult.Error != null && validateHostResult.Error.Length != 0)
         {
            throw _client.ErrorService.CreateException("Client20_VappServiceImpl_ImportVApp_ValidateHostError",
               ErrorCategory.InvalidOperation,
               validateHostResult.Error[0]);
         }
      }

      /// <summary>
      /// Parses the descriptor text on the server. GetOvfConfiguration uses it to read properties,
      /// and the datastore choice uses it to tell a vApp package from a single VM.
      /// </summary>
      private Vim.OvfParseDescriptorResult ParseOvfDescriptor(Vim.OvfManager ovfManager, string ovfDescriptorContent)
      {
         Vim.OvfParseDescriptorParams parseDescriptiorParams = new Vim.OvfParseDescriptorParams();
         // Parsing uses an empty deployment option, so the default configuration's properties are
         // read.
         parseDescriptiorParams.DeploymentOption = "";
         parseDescriptiorParams.Locale = _client.ConnectivityService.CurrentUserSession.Locale;

         Vim.OvfParseDescriptorResult parseDescriptorResult;
         try
         {
            parseDescriptorResult = ovfManager.ParseDescriptor(ovfDescriptorContent, parseDescriptiorParams);
         }
         catch (Exception error)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VappServiceImpl_ParseOvfDescriptor_ViError", error);
         }

         // Only the first parse error is raised, as an invalid-operation error.
         if (parseDescriptorResult.Error != null && parseDescriptorResult.Error.Length != 0)
         {
            throw _client.ErrorService.CreateException("Client20_VappServiceImpl_ParseOvfDescriptor_Error",
               ErrorCategory.InvalidOperation,
               parseDescriptorResult.Error[0]);
         }
         return parseDescriptorResult;
      }
      #endregion

      #region NewVApp
      /// <summary>
      /// Forwards with no inventory location, so the new vApp goes into the datacenter's VM folder
      /// unless its parent is a vApp.
      /// </summary>
      public TaskInterop NewVApp(VIContainerInterop location, string name, int? numCpuShares, long? cpuReservationMhz, bool? cpuExpandableReservation, long? cpuLimitMhz, ViType.SharesLevel? cpuSharesLevel, int? numMemShares, long? memReservationMB, bool? memExpandableReservation, long? memLimitMB, ViType.SharesLevel? memSharesLevel)
      {
         return NewVApp(location, null, name, numCpuShares,
            cpuReservationMhz, cpuExpandableReservation,
            cpuLimitMhz, cpuSharesLevel, numMemShares,
            memReservationMB, memExpandableReservation,
            memLimitMB, memSharesLevel);
      }

      /// <summary>
      /// Validates the arguments and converts the share levels, then builds the resource spec from
      /// the defaults. A host location is moved to its cluster and then to the root pool, and a VM
      /// folder is chosen. The vApp itself is created inside the returned client-side task, and
      /// setup failures are converted with the NewVApp error key.
      /// </summary>
      public TaskInterop NewVApp(VIContainerInterop location, FolderContainerInterop inventoryLocation, string name, int? numCpuShares, long? cpuReservationMhz, bool? cpuExpandableReservation, long? cpuLimitMhz, ViType.SharesLevel? cpuSharesLevel, int? numMemShares, long? memReservationMB, bool? memExpandableReservation, long? memLimitMB, ViType.SharesLevel? memSharesLevel)
      {
         AssertApiVersion();

         if (location == null)
         {
            throw new ArgumentNullException("location");
         }
         // Null and empty names are both rejected, and the exception carries only the parameter
         // name.
         if (string.IsNullOrEmpty(name))
         {
            throw new ArgumentException("name");
         }

         try
         {
            Vim.SharesLevel? cpuShareLevel = null;
            if (cpuSharesLevel != null)
            {
               // Share levels are translated by member name, ignoring case, so each value maps to
               // the server member of the same name; a name without a counterpart makes Enum.Parse
               // throw, and the catch converts that.
               cpuShareLevel =
                  (Vim.SharesLevel)
                  Enum.Parse(typeof(Vim.SharesLevel), cpuSharesLevel.Value.ToString(), true);
            }
            Vim.SharesLevel? memShareLevel = null;
            if (memSharesLevel != null)
            {
               memShareLevel =
                  (Vim.SharesLevel)
                  Enum.Parse(typeof(Vim.SharesLevel), memSharesLevel.Value.ToString(), true);
            }

            // Unspecified settings are passed as null to the update helper, which receives the
            // default spec as its base.
            Vim.ResourceConfigSpec defaultConfigSpec = ComputeResourceServiceImpl.GetDefaultResourceConfigSpec();
            Vim.ResourceConfigSpec resPoolSpec = ComputeResourceServiceImpl.UpdateResourceConfigSpec40(
                        defaultConfigSpec,
                        numCpuShares, cpuReservationMhz, cpuExpandableReservation,
                        cpuLimitMhz, cpuShareLevel, numMemShares, memReservationMB,
                        memExpandableReservation, memLimitMB, memShareLevel);

            if (location is VMHostInterop)
            {
               // A host that belongs to a cluster is replaced by that cluster, so the vApp is
               // created under the cluster's root pool.
               var clusterProperties = new Dictionary<string, ApiVersion> { { "host", ApiVersion.Any } };
               // Retrieves every cluster together with its host list, then scans them for the
               // location's ID.
               var objects = _client.QueryService.RetrieveContent("ClusterComputeResource", clusterProperties);

               if (objects != null)
               {
                  bool isfound = false;
                  Vim.ManagedObjectReference foundClusterHostRef = null;
                  foreach (var objectContent in objects)
                  {
                     // The host property is read as a reference array, and each reference's string
                     // ID is compared with location.Id.
                     foreach (var hostRefObj in (Vim.ManagedObjectReference[])
                                       Array.Find(objectContent.PropSet,
                     prop => prop.Name == "host").Val
                     )
                     {
                        if (hostRefObj.ConvertToStringId() == location.Id)
                        {
                           isfound = true;
                           foundClusterHostRef = objectContent.Obj;
                        }
                     }
                     // The scan stops after the first cluster that contains the host.
                     if (isfound)
                        break;
                  }
                  if (isfound)
                  {
                     using (new ErrorCallbackScope(
                           new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
                     {
                        var clusterList = _client.InventoryService.GetCluster(new String[] { foundClusterHostRef.ConvertToStringId() }, null, null, true);
                        // The host location is replaced by its cluster object, so the pool lookup
                        // below works on the cluster.
                        location = clusterList[0];
                     }
                  }
               }
            }

            if (location is VMHostInterop || location is ClusterInterop)
            {
               using (new ErrorCallbackScope(
                     new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
               {
                  // The root resource pool named "Resources" becomes the parent of the new vApp.
                  var parentResourcePool = _client.InventoryService.GetResourcePool(null, new string[] { "Resources" },
                     new List<VIContainerInterop>(new VIContainerInterop[] { location }), false);
                  location = parentResourcePool[0];
               }
            }

            Vim.ManagedObjectReference folderRef = null;
            //Try to find a vAPP
            var vAppObject = ((InventoryItemImpl)location).GetNearestParentOfType<VAppInterop>(VAppImpl.ClassInfo.TypeName);
            // A VM folder is set only when the parent is not a vApp and is not nested inside one.
            if (!(location is VAppInterop) && vAppObject == null)
            {
               // The datacenter is found from the location's ancestors and supplies its "vm"
               // folder when no specific folder is given.
               var dcInventoryObject = ((InventoryItemImpl)location).GetNearestParentOfType<DatacenterInterop>(DatacenterImpl.ClassInfo.TypeName);
               folderRef = (
                  inventoryLocation == null || inventoryLocation is DatacenterInterop
                  ? _client.InventoryService.GetFolder(null, new string[] { "vm" }, new List<VIContainerInterop>(new VIContainerInterop[] { dcInventoryObject }), false)[0].Id.ConvertToMoRef()
                  : inventoryLocation.Id.ConvertToMoRef());
            }

            // An empty vApp config spec is sent, so only the name, the resource settings and the
            // folder are set at creation.
            Vim.VAppConfigSpec vAppConfigSpec = new Vim.VAppConfigSpec();
            return ClientSideTaskImpl.Run(null, null, (a, b) =>
            {
               // The name is encoded with EncodeViName before creation, and the new vApp reference
               // becomes a distinguished name under this connection for the result object.
               Vim.ManagedObjectReference vappRef =
                  new Vim.ResourcePool(_client.ConnectivityService.ViNetClient, location.Id.ConvertToMoRef())
                     .CreateVApp(MoServiceImpl.EncodeViName(name), resPoolSpec,
                        vAppConfigSpec, folderRef);
               return new VAppImpl(SdkTypes.DistinguishedName.AppendRdn(_client.ConnectionId, "VApp", vappRef.ConvertToStringId()));
            });
         }
         catch (Exception error)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VappServiceImpl_NewVApp_Error", error);
         }
      }
      #endregion

      #region CopyVApp
      /// <summary>
      /// Forwards with no inventory location, so the copy goes into the datacenter's VM folder
      /// outside vApps.
      /// </summary>
      public TaskInterop CopyVApp(VAppInterop vAppToCopy, string name, VIContainerInterop location, VMHostInterop destinationHost, DatastoreInterop datastore, VirtualDiskStorageFormat? diskStorageFormat, bool runAsynch)
      {
        return CopyVApp(vAppToCopy, name, location, null, destinationHost, datastore, diskStorageFormat, runAsynch);
      }

      /// <summary>
      /// Resolves the location and the datastore, builds a clone spec, starts the server clone task
      /// and returns it as a task object. The datastore is taken from the first source that
      /// applies: the given one, the destination host's first, the location host's first, a cluster
      /// location's first, and finally one found from the location's ancestors.
      /// </summary>
      public TaskInterop CopyVApp(VAppInterop vAppToCopy, string name, VIContainerInterop location, FolderContainerInterop inventoryLocation, VMHostInterop destinationHost, DatastoreInterop datastore, VirtualDiskStorageFormat? diskStorageFormat, bool runAsynch)
      {
         AssertApiVersion();

         if (location == null)
         {
            throw new ArgumentNullException("location");
         }

         if (diskStorageFormat.HasValue)
         {
            // Cloning accepts only Thick or Thin disk formats.
            if (diskStorageFormat.Value != VirtualDiskStorageFormat.Thick && diskStorageFormat.Value != VirtualDiskStorageFormat.Thin)
               throw ExceptionHelper.CreateClientSideException(
                  "ViClient_VappServiceImpl_CopyVApp_InvalidDiskStorageFormat",
                  ErrorCategory.InvalidArgument, null, null,
                  typeof(VimException),
                  ResourceHelper.ResourceService, _client.ConnectionId, diskStorageFormat.Value);
         }

         // A null or empty name reuses the source vApp's name for the copy.
         if (string.IsNullOrEmpty(name))
         {
            name = vAppToCopy.Name;
         }

         try
         {
            // An explicit destination host supplies the default datastore before the location is
            // considered.
            if (datastore == null && destinationHost != null)
               datastore = GetFirstDatastore(destinationHost);

            if (location is VMHostInterop)
            {
               // For a host location, the host's own datastores are tried before the location is
               // replaced by its cluster.
               if (datastore == null)
                  datastore = GetFirstDatastore(location);

               // This has to run before the root-pool lookup, so a clustered host resolves to the
               // cluster's pool.
               location = AdjustLocationIfInCluster(location);
            }

            if (location is VMHostInterop || location is ClusterInterop)
            {
               // Reached with a datastore still unset only when the location was a cluster from
               // the start, or a host whose datastore lookup had already returned one.
               if (datastore == null)
                  datastore = GetFirstDatastore(location);

               // After this, the location is a resource pool, so the parent lookups below start
               // from that pool.
               location = AdjustLocationToRootResourcePool(location);
            }

            var datacenter = ((InventoryItemImpl)location).GetNearestParentOfType<DatacenterInterop>(DatacenterImpl.ClassInfo.TypeName);

            // Reached only when no host supplied a datastore, for example when the location was a
            // resource pool or a vApp from the start.
            if (datastore == null)
               datastore = FindAppropriateDatastore(location);

            // A parent vApp, or a vApp location, keeps the folder and provisioning settings out of
            // the clone spec.
            var parentVApp = ((InventoryItemImpl)location).GetNearestParentOfType<VAppInterop>(VAppImpl.ClassInfo.TypeName);
            Vim.VAppCloneSpec cloneSpec = GetVAppCloneSpec(location, inventoryLocation, datastore, destinationHost, parentVApp, datacenter, diskStorageFormat);
            // CloneVApp_Task returns a server task reference, and the clone itself runs on the
            // server.
            Vim.ManagedObjectReference vappRef = new Vim.VirtualApp(_client.ConnectivityService.ViNetClient, vAppToCopy.Id.ConvertToMoRef()).CloneVApp_Task(MoServiceImpl.EncodeViName(name), location.Id.ConvertToMoRef(), cloneSpec);

            // The server task is wrapped with the clone task name and the runAsynch flag.
            return _client.TaskService.GetTaskById(SdkTypes.DistinguishedName.AppendRdn(_client.ConnectionId, "Task", vappRef.ConvertToStringId()), a => new CmdletTaskInfoImpl(EvteTo.VimAutomation.ViCore.Interop.V1.Task.CmdletTaskNameListViCore.CLONE_VAPP, runAsynch));

         }
         catch(Exception error)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VappServiceImpl_CopyVApp_Error", error);
         }      
      }

    /// <summary>
    /// Forwards with no disk format, which leaves provisioning unset in the clone spec.
    /// </summary>
    public TaskInterop CopyVApp(VAppInterop vAppToCopy, string name,VIContainerInterop location, VMHostInterop host, DatastoreInterop datastore, bool runAsync)
    {
      return CopyVApp(vAppToCopy, name, location, host, datastore, null, runAsync);
    }

      /// <summary>
      /// The datastore becomes the clone location. The VM folder and provisioning are set only
      /// outside vApps, and the host only when one was given. Formats other than Thick and Thin
      /// leave provisioning unset here, and CopyVApp already rejects them.
      /// </summary>
      private Vim.VAppCloneSpec GetVAppCloneSpec(VIContainerInterop location, FolderContainerInterop inventoryLocation, DatastoreInterop datastore, VMHostInterop destinationHost, VAppInterop parentVApp, DatacenterInterop datacenter, VirtualDiskStorageFormat? diskStorageFormat)
      {
         var vAppCloneSpec = new Vim.VAppCloneSpec();
         // datastore is set here, because every fallback in CopyVApp either returns a datastore or
         // throws.
         vAppCloneSpec.Location = datastore.Id.ConvertToMoRef();

         // The folder and provisioning settings apply only outside vApps; inside a vApp the disk
         // format is ignored.
         if (parentVApp == null && !(location is VAppInterop))
         {
            Vim.ManagedObjectReference vmFolder = inventoryLocation == null || inventoryLocation is DatacenterInterop
               ? _client.InventoryService.GetFolder(null, new string[] { "vm" }, new List<VIContainerInterop>(new VIContainerInterop[] { datacenter }), false)[0].Id.ConvertToMoRef()
               : inventoryLocation.Id.ConvertToMoRef();

            vAppCloneSpec.VmFolder = vmFolder;

            if (diskStorageFormat.HasValue)
            {
               switch (diskStorageFormat.Value)
               {
                  case VirtualDiskStorageFormat.Thick:
                     vAppCloneSpec.Provisioning = "thick";
                     break;
                  case VirtualDiskStorageFormat.Thin:
                     vAppCloneSpec.Provisioning = "thin";
                     break;
                  default:
                     break;
               }
            }
         }

         if (destinationHost != null)
         {
            vAppCloneSpec.Host = destinationHost.Id.ConvertToMoRef();
         }

         return vAppCloneSpec;
      }

      /// <summary>
      /// Takes the first datastore of the nearest ancestor cluster, or otherwise the first
      /// datastore of the host behind the nearest compute resource.
      /// </summary>
      private DatastoreInterop FindAppropriateDatastore(VIContainerInterop location)
      {
         DatastoreInterop datastore;
         var clusterObject = ((InventoryItemImpl)location).GetNearestParentOfType<ClusterInterop>(ClusterImpl.ClassInfo.TypeName);
         if (clusterObject != null)
         {
            datastore = GetFirstDatastore(clusterObject);
         }
         else
         {
            var computeResourceObj =
               ((InventoryItemImpl)location).GetNearestParentOfType<ComputeResourceImpl>(ComputeResourceImpl.ClassInfo.TypeName);
            datastore = GetFirstDatastore(computeResourceObj.Host);
         }

         return datastore;
      }

      /// <summary>
      /// Replaces a host or cluster with the first resource pool named "Resources" under it.
      /// </summary>
      private VIContainerInterop AdjustLocationToRootResourcePool(VIContainerInterop location)
      {
         using (new ErrorCallbackScope(
                                 new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
         {
            var parentResourcePool = _client.InventoryService.GetResourcePool(null, new string[] { "Resources" },
               new List<VIContainerInterop>(new VIContainerInterop[] { location }), false);
            location = parentResourcePool[0];
         }
         return location;
      }

      /// <summary>
      /// Scans all clusters for one whose host list contains the location's ID. It returns that
      /// cluster, or the location unchanged when no cluster holds it or the query returns null.
      /// </summary>
      private VIContainerInterop AdjustLocationIfInCluster(VIContainerInterop location)
      {
         var clusterProperties = new Dictionary<string, ApiVersion> { { "host", ApiVersion.Any } };
         var objects = _client.QueryService.RetrieveContent("ClusterComputeResource", clusterProperties);

         if (objects != null)
         {
            bool isfound = false;
            Vim.ManagedObjectReference foundClusterHostRef = null;
            foreach (var objectContent in objects)
            {
               foreach (var destinationHostRefObj in (Vim.ManagedObjectReference[])
                                 Array.Find(objectContent.PropSet,
               prop => prop.Name == "host").Val
               )
               {
                  if (destinationHostRefObj.ConvertToStringId() == location.Id)
                  {
                     isfound = true;
                     foundClusterHostRef = objectContent.Obj;
                  }
               }
               if (isfound)
                  break;
            }
            if (isfound)
            {
               using (new ErrorCallbackScope(
                     new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
               {
                  var clusterList = _client.InventoryService.GetCluster(new String[] { foundClusterHostRef.ConvertToStringId() }, null, null, true);
                  location = clusterList[0];
               }
            }
         }
         return location;
      }

      /// <summary>
      /// Returns the first datastore visible from the given object, and throws NotFound naming the
      /// object when there is none.
      /// </summary>
      private DatastoreInterop GetFirstDatastore(VIObjectInterop location)
      {
         var datastoreArr = _client.StorageService.GetDatastore(new VIObjectCoreInterop[] { location }, null, null, false);
         if (datastoreArr != null && datastoreArr.Length > 0)
         {
            return datastoreArr[0];
         }

         throw new ViType.ErrorHandling.NotFound(
            "Client20_VappServiceImpl_GetFirstDatastore_NoDatastores",
                                        ErrorCategory.ObjectNotFound,
                                        string.Format(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VappServiceImpl_GetFirstDatastore_NoDatastores, location.Name),
                                        VimExceptionSeverity.Critical, null, null, null, _client.ConnectionId, null, null);
      }
      #endregion

      #region SetVApp
      /// <summary>
      /// Reads the vApp's current resource config from the server and overlays the given values on
      /// it. It then writes the name and the config back through the vApp's resource pool
      /// interface. It returns a new VAppImpl built from the same UID rather than the object passed
      /// in.
      /// </summary>
      public VAppInterop SetVApp(VAppInterop target, string name, int? numCpuShares, long? cpuReservationMhz, bool? cpuExpandableReservation, long? cpuLimitMhz, ViType.SharesLevel? cpuSharesLevel, int? numMemShares, long? memReservationMB, bool? memExpandableReservation, long? memLimitMB, ViType.SharesLevel? memSharesLevel)
         {
            _client.ConnectivityService.TryVerifyIsConnected();

         // A null target is rejected as a ViError with the connection's ID, before any server
         // query.
         if (target == null)
         {
                  throw new ViError("Client20_VAppServiceImpl_SetVApp_VAppNotSpecified", ErrorCategory.InvalidArgument, EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VAppServiceImpl_SetVApp_VAppNotSpecified, VimExceptionSeverity.Critical, null, null, null, _client.ConnectionId);
            }

            // Only an empty name is rejected; null leaves the name unchanged.
            if (name == "")
            {
                  throw new ViError("Client20_VAppServiceImpl_SetVApp_NameNotSpecified", ErrorCategory.InvalidArgument, EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VAppServiceImpl_SetVApp_NameNotSpecified, VimExceptionSeverity.Critical, null, null, null, _client.ConnectionId);
            }

         // Translate params
         Vim.SharesLevel? cpuShareLevel = null;
         // Uses the same name-based, case-insensitive translation as NewVApp.
         if (cpuSharesLevel != null)
         {
                  cpuShareLevel = (Vim.SharesLevel)Enum.Parse(typeof(Vim.SharesLevel), cpuSharesLevel.Value.ToString(), true);
         }
         Vim.SharesLevel? memShareLevel = null;
         if (memSharesLevel != null)
         {
                  memShareLevel = (Vim.SharesLevel)Enum.Parse(typeof(Vim.SharesLevel), memSharesLevel.Value.ToString(), true);
            }

         // Query vApp
            var vappListContent = _client.QueryService.RetrieveContent("VirtualApp", new Dictionary<string, ApiVersion> { { "config", ApiVersion.v2_5 } });

         Vim.ResourceConfigSpec resPoolSpec = null;
         // Matching is done by managed object value only.
         string targetMoRefId = target.Id.ConvertToMoRef().Value;
         // The config of every vApp was retrieved above, and this loop finds the target among them
         // by reference value.
         foreach (var vappContent in vappListContent)
         {
            if (vappContent.Obj.Value == targetMoRefId)
            {
               // Found target vApp in list of vApps on server
               // Make changes and write back
               resPoolSpec = (Vim.ResourceConfigSpec)vappContent.PropSet[0].Val;
               // These are cleared to avoid errors when Update call is executed
               resPoolSpec.CpuAllocation.OverheadLimit = null;
               resPoolSpec.MemoryAllocation.OverheadLimit = null;
               break;
            }
         }

            // No match means the target vApp was not among those returned, which is reported as a
            // retrieval failure.
            if (resPoolSpec == null)
         {
                  throw new ViError("Client20_VAppServiceImpl_SetVApp_RetrieveConfigurationFailed", ErrorCategory.InvalidArgument, EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VAppServiceImpl_SetVApp_RetrieveConfigurationFailed, VimExceptionSeverity.Critical, null, null, null, _client.ConnectionId);
         }

         // Update resource config spec with new values
         Vim.ResourceConfigSpec newResPoolSpec =
            ComputeResourceServiceImpl.UpdateResourceConfigSpec40(
               resPoolSpec,
               numCpuShares,
               cpuReservationMhz,
               cpuExpandableReservation,
               cpuLimitMhz,
               cpuShareLevel,
               numMemShares,
               memReservationMB,
               memExpandableReservation,
               memLimitMB,
               memShareLevel);

         // Only VimException is converted here; other exceptions propagate unchanged.
         try
         {
            //The best way to update a vApp is to update the changes to the underlying Resource Pool
            ((Vim.ResourcePool)new Vim.VirtualApp(_client.ConnectivityService.ViNetClient,
                               target.Id.ConvertToMoRef()))
               .UpdateConfig(name, newResPoolSpec);
         }
         catch (Vim.VimException error)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VAppServiceImpl_SetVApp_UpdateConfigurationFailed",
               error);
         }
            // The result is built from the UID alone, not from the updated config.
            return new VAppImpl(target.Uid);
      }
      #endregion        

      #region RemoveVApp
      /// <summary>
      /// Destroys the vApp together with its files when deleteFromDisk is set, otherwise only
      /// unregisters it. Either way it returns the server task, wrapped with the remove task name
      /// and the async flag.
      /// </summary>
      public TaskInterop RemoveVApp(VAppInterop vApp, bool deleteFromDisk, bool shouldRunAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         AssertApiVersion();

         try
         {
            CmdletTaskInfoProvider taskInfo =
               a => new CmdletTaskInfoImpl(EvteTo.VimAutomation.ViCore.Interop.V1.Task.CmdletTaskNameListViCore.REMOVE_VAPP, shouldRunAsync);

            Vim.VirtualApp vApRespool =  new Vim.VirtualApp(_client.ConnectivityService.ViNetClient, vApp.Id.ConvertToMoRef());
            Vim.ManagedObjectReference vimTaskRef;
            if (deleteFromDisk)
            {
               // The cast to ManagedEntity selects the generic Destroy_Task that removes the
               // entity and its files.
               vimTaskRef = ((Vim.ManagedEntity)vApRespool).Destroy_Task();
            }
            else
            {
               vimTaskRef = vApRespool.unregisterVApp_Task();
            }

            return _client.TaskService.GetTaskById(
               SdkTypes.DistinguishedName.AppendRdn(_client.ConnectionId, "Task",
               vimTaskRef.ConvertToStringId()), taskInfo);

         }
         catch(Exception error)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VAppServiceImpl_RemoveVApp_Error", error);
         }
      }
      #endregion

      #region StartVApp
      /// <summary>
      /// Starts the server power-on task for the vApp and returns it wrapped with the start task
      /// name and the runAsync flag.
      /// </summary>
      public TaskInterop StartVApp(VAppInterop vApp, bool runAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         AssertApiVersion();

         try
         {

            CmdletTaskInfoProvider taskInfo =
                a => new CmdletTaskInfoImpl(EvteTo.VimAutomation.ViCore.Interop.V1.Task.CmdletTaskNameListViCore.START_VAPP, runAsync);

            Vim.VirtualApp vApRespool = new Vim.VirtualApp(_client.ConnectivityService.ViNetClient, vApp.Id.ConvertToMoRef());
            var task = vApRespool.PowerOnVApp_Task();

            return _client.TaskService.GetTaskById(
               SdkTypes.DistinguishedName.AppendRdn(_client.ConnectionId, "Task",
               task.ConvertToStringId()), taskInfo);
      }
      catch(Exception error)
      {
         throw _client.ErrorService.ConvertRawServerException(
            "Client20_VAppServiceImpl_StartVApp_Error", error);
      }
      }
      #endregion

      #region StopVApp
      /// <summary>
      /// Passes force to PowerOffVApp_Task and otherwise follows the same steps as StartVApp.
      /// </summary>
      public TaskInterop StopVApp(VAppInterop vApp, bool force, bool runAsynch)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         AssertApiVersion();

         try
         {
            CmdletTaskInfoProvider taskInfo =
                a => new CmdletTaskInfoImpl(EvteTo.VimAutomation.ViCore.Interop.V1.Task.CmdletTaskNameListViCore.STOP_VAPP, runAsynch);

            Vim.VirtualApp vApRespool = new Vim.VirtualApp(_client.ConnectivityService.ViNetClient, vApp.Id.ConvertToMoRef());
            var task = vApRespool.PowerOffVApp_Task(force);

            return _client.TaskService.GetTaskById(
               SdkTypes.DistinguishedName.AppendRdn(_client.ConnectionId, "Task",
               task.ConvertToStringId()), taskInfo);
         }
         catch (Exception error)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VAppServiceImpl_StartVApp_Error", error);
         }
      }
      #endregion

      #region MoveVApp
      /// <summary>
      /// Classifies the destination. vApps, resource pools, hosts and clusters move the vApp as a
      /// resource pool, while VM folders and datacenters move it as an inventory item. Any other
      /// container, including a folder of another type, is rejected with its type name.
      /// </summary>
      public TaskInterop MoveVApp(VAppInterop vApp, VIContainerInterop destination, bool runAsynch)
      {
         var isDestinationResourcePool =
            destination is VAppInterop ||
            destination is ResourcePoolInterop ||
            destination is VMHostInterop ||
            destination is ClusterInterop;

         // Only VM-type folders or datacenters are accepted as folder targets.
         var isDestinationFolder =
            (destination is FolderInterop && ((FolderInterop)destination).Type == ViType.Inventory.FolderType.VM) ||
            destination is DatacenterInterop;

         TaskInterop task;
         if (isDestinationResourcePool)
            task = MoveVAppIntoResourcePool(vApp, destination, runAsynch);
         else if (isDestinationFolder)
            task = MoveVAppIntoFolder(vApp, destination, runAsynch);
         else
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VappServiceImpl_MoveVApp_InvalidDestinationContainer",
               ErrorCategory.InvalidArgument, vApp, null,
               typeof(ViError),
               ResourceHelper.ResourceService, _client.ConnectionId, destination.GetType().Name);

         return task;
      }

      /// <summary>
      /// Checks the connection and the datacenter rule, then adjusts the destination as done for
      /// virtual machines. It starts the folder move and wraps it in a client-side task whose
      /// result is the vApp read again by ID.
      /// </summary>
      private TaskInterop MoveVAppIntoFolder(VAppInterop vApp, VIContainerInterop destination, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         AssertMoveVAppIntoFolderParameters(vApp, destination);

         CmdletTaskInfoProvider taskInfo = a => new MoveTaskInfoImpl(EvteTo.VimAutomation.ViCore.Interop.V1.Task.CmdletTaskNameListViCore.MOVE_VAPP,
                                                           isRequestedAsync, new VIObjectInterop[] { vApp }, destination);

         // The destination is adjusted using the virtual machine implementation type, so a
         // datacenter becomes the folder that type is moved into.
         var adjustedDestination = _client.InventoryService.GetAdjustedMoveDestination(typeof(VirtualMachineImpl), vApp, destination);
         var task = _client.ComputeResourceService.MoveIntoFolder(vApp, adjustedDestination, taskInfo);

         return ClientSideTaskImpl.Run(null, task, null, (a, b) =>
         {
            return _client.MoService.GetMoById<VAppInterop>(vApp.Id, true);
         });
      }

      /// <summary>
      /// Hands the move to the resource pool service with the async flag, since a vApp is moved
      /// there as a resource pool.
      /// </summary>
      private TaskInterop MoveVAppIntoResourcePool(VAppInterop vApp, VIContainerInterop destination, bool isRequestedAsync)
      {
         return _client.ComputeResourceService.MoveResourcePool(vApp, destination, isRequestedAsync);
      }

      /// <summary>
      /// Compares the datacenters of the vApp and the destination by ID; a datacenter destination
      /// counts as its own datacenter.
      /// </summary>
      private void AssertMoveVAppIntoFolderParameters(VAppInterop vAppToMove, VIContainerInterop destination)
      {
         var vAppToMoveParentDc = ContainerGetter<DatacenterInterop>.GetMoParentByType(vAppToMove);
         var destinationParentDc = destination as DatacenterInterop ?? ContainerGetter<DatacenterInterop>.GetMoParentByType(destination);

         // Moving into a folder is allowed only within the same datacenter.
         if (vAppToMoveParentDc.Id != destinationParentDc.Id)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VappServiceImpl_MoveVApp_MoveBetweenDatacenters",
               ErrorCategory.InvalidArgument,null, null,
               typeof (ViError),
               ResourceHelper.ResourceService, _client.ConnectionId);
         }
      }
      #endregion MoveVApp
      /// <summary>
      /// Throws a critical NotSupported error that carries this connection's ID.
      /// </summary>
      internal void AssertApiVersion()
      {
         // All vApp operations that call this need API 4.0 or later.
         if (!_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            throw new ViType.ErrorHandling.NotSupported(
               "Client20_VappServiceImpl_AssertApiVersion_NotSupported",
               ErrorCategory.InvalidOperation, EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VappServiceImpl_NewVApp_NotSupported,
               VimExceptionSeverity.Critical, null, null, null, _client.ConnectionId, null, null);
         }
      }

      /// <summary>
      /// Reads the descriptor text from an opened import source and rejects null or empty text as a
      /// missing descriptor, so callers always get non-empty content.
      /// </summary>
      private string GetOvfDescriptorContent(Ovf.Import.ImportSource importManager)
      {
         string ovfDescriptorContent = importManager.GetOvfDescription();

         if (String.IsNullOrEmpty(ovfDescriptorContent))
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_VappServiceImpl_ImportVApp_MissingDecriptor",
               ErrorCategory.InvalidArgument, null, null,
               typeof(ViError), ResourceHelper.ResourceService,
               _client.ConnectionId);

         return ovfDescriptorContent;
      }
   }
}
