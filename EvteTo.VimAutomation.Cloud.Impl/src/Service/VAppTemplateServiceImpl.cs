/*
 * Serves vApp template requests by turning query records into template objects and by driving the
 * server calls that create, fill, change or remove templates. Lookups choose admin or org-user
 * query records by the caller's role, narrow them through one shared filter, and build each result
 * with CreateVAppTemplate. The other operations reuse that lookup to refuse a duplicate name in
 * the catalog and to return a freshly read template. A local OVF import has two steps: the server
 * first makes an empty template that is also listed in the catalog; then a client-side task sends
 * the descriptor, polls until the server names the other files, and sends those from disk,
 * skipping any already transferred. Operations the server runs on its own hand back the server's
 * task, or a client-side task when the new template has none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Impl.V1.Service.Ovf.Import;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;
using CatalogView = EvteTo.VimAutomation.Cloud.Views.Catalog;
using CIEntityNotFoundException = EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions.CIEntityNotFoundException;
using ClientSideTaskImpl = EvteTo.VimAutomation.Cloud.Util10.ClientSideTaskImpl;
using File = EvteTo.VimAutomation.Cloud.Views.File;
using OrgVdc = EvteTo.VimAutomation.Cloud.Types.V1.OrgVdc;
using Task = EvteTo.VimAutomation.Cloud.Views.Task;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// vApp template lookup, import (from a vCenter VM or from a local OVF package), capture from a
   /// vApp, modification and removal.
   /// </summary>
   internal class VAppTemplateServiceImpl : BaseServiceImpl, VAppTemplateService
   {
      // The OVF descriptor is always uploaded under this file name in a vApp template.
      private const string OvfDescriptorFileName = "descriptor.ovf";
      /// <summary>
      /// Relation of the link on each template file entry that receives the file's bytes through an
      /// HTTP PUT in UploadFile.
      /// </summary>
      private const string UploadLinkRelation = "upload:default";
      /// <summary>
      /// Relation of the template's link to its catalog item; RemoveVAppTemplate uses it to delete
      /// that item after the template.
      /// </summary>
      private const string CatalogItemLinkRelation = "catalogItem";
      /// <summary>
      /// Transfer format sent when asking the server for an empty template to upload into.
      /// </summary>
      private const string OvfTransferFormat = "application/vnd.evteto.vcloud.ovf+xml";
      // The time between two reads of the template while the server parses the descriptor.
      private const int PollIntervalMs = 1000;

      /// <summary>
      /// All server access goes through the shared client handed to the base class, which also
      /// supplies IsSysAdmin and Client.
      /// </summary>
      public VAppTemplateServiceImpl(CIClientImpl client)
         : base(client)
      {
      }

      #region Get(s)

      /// <summary>
      /// Name patterns, catalogs and owners are applied together. A null or empty filter is not
      /// applied, so with all three null every record the role's query returns is kept.
      /// </summary>
      public IEnumerable<CIVAppTemplateInterop> GetCloudVAppTemplate(string[] name, List<CatalogInterop> catalogs, List<CIUserInterop> owners)
      {
         try
         {
            // Copying into a list runs the lazy iterators here, inside the try, so a failing query
            // or cast is converted by ExceptionUtil. Returning the iterator itself would let the
            // error surface later, outside this handler.
            return new List<CIVAppTemplateInterop>(IsSysAdmin
               ? GetCloudVAppTemplateSysAdmin(null, name, catalogs, owners)
               : GetCloudVAppTemplateRegularUser(null, name, catalogs, owners));
         }
         catch (Exception ex)
         {
            // Any failure, including one raised while filtering, is rethrown in converted form
            // under this error id, with the connection id attached.
            throw ExceptionUtil.ConvertException(ex, "CloudImpl_VAppTemplateServiceImpl_GetCloudVAppTemplateByName_Error", Client.ConnectionId);
         }
      }

      /// <summary>
      /// Ids go to the same role-specific readers with the other filters null, so the ids alone
      /// decide the result.
      /// </summary>
      public IEnumerable<CIVAppTemplateInterop> GetCloudVAppTemplate(string[] id)
      {
         try
         {
            return new List<CIVAppTemplateInterop>(IsSysAdmin
               ? GetCloudVAppTemplateSysAdmin(id, null, null, null)
               : GetCloudVAppTemplateRegularUser(id, null, null, null));
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, "CloudImpl_VAppTemplateServiceImpl_GetCloudVAppTemplate_Error", Client.ConnectionId);
         }
      }

      /// <summary>
      /// Gets one vApp template by id; throws when there is none.
      /// </summary>
      public CIVAppTemplateInterop GetCloudVAppTemplateById(string id)
      {
         // Only the first match is used. An id naming no template gives an empty sequence and
         // falls through to the not-found error.
         foreach (CIVAppTemplateInterop template in GetCloudVAppTemplate(new[] { id }))
         {
            return template;
         }

         throw new CIEntityNotFoundException(id);
      }

      /// <summary>
      /// Reads org-user records from the ids' views when ids are given, otherwise by name patterns
      /// or all at once. Each record that passes Matches is yielded as a template object.
      /// </summary>
      private IEnumerable<CIVAppTemplateInterop> GetCloudVAppTemplateRegularUser(string[] ids, string[] names, List<CatalogInterop> catalogs, List<CIUserInterop> owners)
      {
         IEnumerable<QueryResultVAppTemplateRecord> records;
         // Ids take priority over names; they are resolved through their views.
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(ids))
         {
            records = GetRecordsById<QueryResultVAppTemplateRecord>(ids);
         }
         else
         {
            // Without names, every record is fetched, and only catalogs and owners narrow the
            // result in Matches.
            records = !EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(names)
               ? Client.QueryService.GetHrefRecordsByWildcardNames<QueryResultVAppTemplateRecord>(names)
               : Client.QueryService.GetHrefRecords<QueryResultVAppTemplateRecord>();
         }

         foreach (var record in records)
         {
            // The org-user record carries the catalog and owner references only as raw attributes.
            string catalogHref = QueryServiceImpl.GetRecordAttribute(record, "catalog");
            string ownerHref = QueryServiceImpl.GetRecordAttribute(record, "owner");
            // Ids and names are tested again on top of the query, together with catalog and owner,
            // which these queries do not take.
            if (!Matches(record.Href, record.Name, catalogHref, ownerHref, ids, names, catalogs, owners))
            {
               continue;
            }

            // The org-user record supplies a description. The storage size comes as a raw
            // attribute string and is parsed in CreateVAppTemplate.
            yield return CreateVAppTemplate(record.Href, record.Type, record.Name, record.Description, record.Status,
               record.IsPublished, record.IsGoldMaster, record.CreationDate,
               QueryServiceImpl.GetRecordAttribute(record, "storageKB"),
               catalogHref, record.CatalogName, ownerHref, record.OwnerName, record.Vdc, record.VdcName);
         }
      }

      /// <summary>
      /// Same flow as the org-user reader, but on admin records, which carry the catalog and owner
      /// hrefs as typed properties.
      /// </summary>
      private IEnumerable<CIVAppTemplateInterop> GetCloudVAppTemplateSysAdmin(string[] ids, string[] names, List<CatalogInterop> catalogs, List<CIUserInterop> owners)
      {
         IEnumerable<QueryResultAdminVAppTemplateRecord> records;
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(ids))
         {
            records = GetRecordsById<QueryResultAdminVAppTemplateRecord>(ids);
         }
         else
         {
            // The admin records span all organizations.
            records = !EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(names)
               ? Client.QueryService.GetHrefRecordsByWildcardNames<QueryResultAdminVAppTemplateRecord>(names)
               : Client.QueryService.GetHrefRecords<QueryResultAdminVAppTemplateRecord>();
         }

         foreach (var record in records)
         {
            if (!Matches(record.Href, record.Name, record.Catalog, record.Owner, ids, names, catalogs, owners))
            {
               continue;
            }

            // Admin records pass no description, so templates found by a system administrator have
            // a null description.
            yield return CreateVAppTemplate(record.Href, record.Type, record.Name, null, record.Status,
               record.IsPublished, record.IsGoldMaster, record.CreationDate,
               QueryServiceImpl.GetRecordAttribute(record, "storageKB"),
               record.Catalog, record.CatalogName, record.Owner, record.OwnerName, record.Vdc, record.VdcName);
         }
      }

      /// <summary>
      /// Resolves each id to its view, then to the query record of the view.
      /// </summary>
      private IEnumerable<T> GetRecordsById<T>(string[] ids) where T : QueryResultRecord
      {
         // Views for all ids are fetched in one call. Each is cast to VAppTemplate, so a view of
         // another type throws InvalidCastException, which the public callers convert.
         foreach (SchemaConvertable view in Client.ViewService.GetCiView(ids, null, true))
         {
            var templateView = (VAppTemplate)(object)view;
            // The view's id, its name and the template id type name are used to find the one
            // record for that view, in the record type T the caller asked for.
            yield return Client.QueryService.GetHrefRecordByView<T>(
               templateView.Id,
               templateView.Name,
               CIVAppTemplateImpl.ApiTypeInfo.IdTypeName);
         }
      }

      /// <summary>
      /// A record passes when it matches the ids, any of the name patterns and belongs to one of
      /// the catalogs and owners; an empty filter accepts everything.
      /// </summary>
      private static bool Matches(string href, string name, string catalogHref, string ownerHref,
         string[] ids, string[] names, List<CatalogInterop> catalogs, List<CIUserInterop> owners)
      {
         // Ids are compared with the id cut from the record href, not with the href itself.
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(ids))
         {
            string id = IdUtil.GetIdFromUrl(href, CIVAppTemplateImpl.ApiTypeInfo.IdTypeName);
            // CommonUtil.MatchAny tests the value against the whole list; one hit is enough to
            // pass.
            if (!EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(ids, id))
            {
               return false;
            }
         }

         // A name filter rejects the record only when no entry in the list matches the record
         // name.
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(names) &&
             !EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(names, name))
         {
            return false;
         }

         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(catalogs))
         {
            // The catalog id is derived from the record's catalog href and compared with the Id of
            // each given catalog. A record whose href yields id X passes when any catalog in the
            // list has Id X.
            string catalogId = IdUtil.GetIdFromUrl(catalogHref, CatalogImpl.ApiTypeInfo.IdTypeName);
            if (!catalogs.Exists(catalog => catalog.Id == catalogId))
            {
               return false;
            }
         }

         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(owners))
         {
            // Owners follow the same rule as catalogs, using the id derived from the owner href.
            string ownerId = IdUtil.GetIdFromUrl(ownerHref, CIUserImpl.ApiTypeInfo.IdTypeName);
            if (!owners.Exists(owner => owner.Id == ownerId))
            {
               return false;
            }
         }

         // Reaching here means each non-empty filter matched; with all filters empty, every record
         // passes.
         return true;
      }

      private CIVAppTemplateImpl CreateVAppTemplate(string href, string type, string name, string description, string status,
         bool? isPublished, bool? isGoldMaster, DateTime? created, string storageKB,
         string catalogHref, string catalogName, string ownerHref, string ownerName, string vdcHref, string vdcName)
      {
         long storageKBValue;
         // A missing or unreadable size gives 0.
         long.TryParse(storageKB, out storageKBValue);

         // A record without a catalog href gives a template with no catalog.
         Catalog catalog = null;
         if (catalogHref != null)
         {
            catalog = new CatalogImpl(
               IdUtil.GetIdFromUrl(catalogHref, CatalogImpl.ApiTypeInfo.IdTypeName),
               catalogHref,
               catalogName,
               Client);
         }

         CIUser owner = null;
         // An owner object is built when either the href or the name is known, so it may carry
         // only a name.
         if (ownerHref != null || ownerName != null)
         {
            owner = new CIUserImpl(
               IdUtil.GetIdFromUrl(ownerHref, CIUserImpl.ApiTypeInfo.IdTypeName),
               ownerName,
               null,
               Client);
         }

         // The org VDC object is built on every call, from the id cut from the VDC href and the
         // VDC name.
         OrgVdc orgVdc = Client.OrganizationVdcService.CreateOrganizationVdc(
            IdUtil.GetIdFromUrl(vdcHref, OrgVdcImpl.ApiTypeInfo.IdTypeName), vdcName);

         // Missing flags become false and a missing creation date becomes DateTime.MinValue. The
         // parsed KB count goes through UnitConverter.ConvertKBToGB; an input such as "abc"
         // arrives here as 0.
         return new CIVAppTemplateImpl(
            IdUtil.GetIdFromUrl(href, CIVAppTemplateImpl.ApiTypeInfo.IdTypeName),
            name,
            description,
            "CIVAppTemplate",
            href,
            type,
            Client,
            EnumConvertionUtil.ConvertCloudVAppStatus(status),
            isPublished ?? false,
            isGoldMaster ?? false,
            created ?? DateTime.MinValue,
            EvteTo.VimAutomation.Sdk.Util10.UnitConverter.ConvertKBToGB(storageKBValue),
            catalog,
            owner,
            orgVdc);
      }

      #endregion

      #region Sections

      /// <summary>
      /// Returns the first section of the given type, or null when there is none.
      /// </summary>
      internal static T FindSection<T>(IEnumerable<OvfEnvelopeSection> sections) where T : OvfEnvelopeSection
      {
         // A null section list is treated like an empty one.
         if (sections != null)
         {
            foreach (OvfEnvelopeSection section in sections)
            {
               // The as test also accepts subclasses of T, and the first hit in list order wins.
               T typedSection = section as T;
               if (typedSection != null)
               {
                  return typedSection;
               }
            }
         }

         return null;
      }

      /// <summary>
      /// A template is customized on instantiation when its customization section says so; a
      /// template without the section is not.
      /// </summary>
      internal static bool IsCustomizeOnInstantiate(VAppTemplate view)
      {
         CustomizationSection section = FindSection<CustomizationSection>(view.Section);
         return section != null && section.CustomizeOnInstantiate;
      }

      #endregion

      #region Import

      /// <summary>
      /// Asks the VIM server that manages the VM to import it into the given VDC and catalog. The
      /// argument, role and name checks all run before any import request is sent.
      /// </summary>
      public TaskInterop ImportVmAsVAppTemplate(string name, VirtualMachineInterop vm, OrgVdcInterop organizationVdc,
         CatalogInterop catalog, string description, string computerName, bool noCopy, bool goldMaster, bool runAsync)
      {
         if (vm == null)
         {
            throw new ArgumentNullException("vm");
         }

         if (organizationVdc == null)
         {
            throw new ArgumentNullException("organizationVdc");
         }

         if (catalog == null)
         {
            throw new ArgumentNullException("catalog");
         }

         // Only a null name takes the VM's name; an empty string is kept as given.
         name = name ?? vm.Name;
         string operationName = string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_ImportVmAsVAppTemplate, vm.Name, name);

         // Importing from vCenter is a provider operation.
         Client.ConnectivityService.AssertUserIsSysAdmin(operationName);
         // The duplicate-name check runs after the role check and before the import request, so a
         // clash stops the operation before the server is asked to import.
         AssertVAppTemplateNameNotExistInCatalog(name, catalog);

         // The import is performed by the VIM server resolved from the VM object.
         VimServer vimServer = Client.ExtensionService.GetVimServerByVIObjectInterop(vm);

         ImportVmAsVAppTemplateParams importParams = new ImportVmAsVAppTemplateParams();
         importParams.Name = name;
         importParams.Description = description;
         importParams.VmName = vm.Name;
         importParams.ComputerName = computerName;
         // The managed object reference identifies the VM on that server. noCopy is passed on as
         // SourceMove.
         importParams.VmMoRef = ExtensionServiceImpl.GetMoRef(vm);
         importParams.SourceMove = noCopy;
         importParams.GoldMaster = goldMaster;
         importParams.Vdc = new Reference(organizationVdc.Href);
         importParams.Catalog = new Reference(catalog.Href);

         // The returned template is the server's first state of the new template, which may list
         // the task doing the import.
         VAppTemplate initialTemplate = vimServer.ImportVmAsVAppTemplate(importParams);
         // The import task is picked by this operation name; see GetTemplateTask for the fallback.
         return GetTemplateTask(initialTemplate, "vdcImportVmAsVAppTemplate", operationName);
      }

      public TaskInterop ImportVAppTemplate(string name, string ovfPath, OrgVdcInterop organizationVdc, CatalogInterop catalog,
         bool runAsync, CheckStoppingDelegate checkStopping)
      {
         if (string.IsNullOrEmpty(ovfPath))
         {
            throw new ArgumentNullException("ovfPath");
         }

         if (organizationVdc == null)
         {
            throw new ArgumentNullException("organizationVdc");
         }

         if (catalog == null)
         {
            throw new ArgumentNullException("catalog");
         }

         // A null or empty name defaults to the package file name without its extension; for
         // example, C:\pkgs\web.ovf gives web.
         name = string.IsNullOrEmpty(name) ? Path.GetFileNameWithoutExtension(ovfPath) : name;
         // The name check runs before the empty template is created, so a clash creates nothing on
         // the server.
         AssertVAppTemplateNameNotExistInCatalog(name, catalog);

         // The server creates an empty template that waits for its files.
         UploadVAppTemplateParams uploadParams = new UploadVAppTemplateParams();
         uploadParams.Name = name;
         uploadParams.TransferFormat = OvfTransferFormat;
         uploadParams.ManifestRequired = false;
         // The VDC view behind the interop object asks the server for the empty template. Its href
         // is what the upload later reads and fills.
         VAppTemplate template = ((Vdc)organizationVdc.ExtensionData).UploadVAppTemplate(uploadParams);

         // The template is listed in the catalog right away, so an interrupted import can be
         // found there and resumed.
         CatalogItem catalogItem = new CatalogItem();
         catalogItem.Name = name;
         catalogItem.Entity = new Reference(template.Href);
         ((CatalogView)catalog.ExtensionData).CreateCatalogItem(catalogItem);

         // The upload runs as a client-side task. Both the template and its catalog item already
         // exist when the task starts.
         return StartUpload(template.Href, ovfPath, name, checkStopping);
      }

      /// <summary>
      /// Sends the files of a template whose earlier import stopped, using the same upload path as
      /// a new import.
      /// </summary>
      public TaskInterop ResumeVAppTemplateImport(CIVAppTemplateInterop template, string ovfPath, bool runAsync,
         CheckStoppingDelegate checkStopping)
      {
         if (template == null)
         {
            throw new ArgumentNullException("template");
         }

         // Unlike a new import, a resume checks up front that the local descriptor file exists.
         if (string.IsNullOrEmpty(ovfPath) || !System.IO.File.Exists(ovfPath))
         {
            throw new CIException(
               "CloudImpl_VAppTemplateServiceImpl_ResumeVAppTemplateImport_NoOvfSource",
               ErrorCategory.InvalidArgument,
               string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_ResumeVAppTemplateImport_NoOvfSource, template.Name, ovfPath),
               VimExceptionSeverity.Error,
               template,
               null,
               null,
               Client.ConnectionId);
         }

         // Only a template still waiting for its files can take them.
         if (template.Status != CIVAppStatus.Unresolved && template.Status != CIVAppStatus.FailedCreation)
         {
            throw new CIException(
               "CloudImpl_VAppTemplateServiceImpl_ImportVAppTemplate_OVF_AlreadyImported",
               ErrorCategory.InvalidOperation,
               string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_ImportVAppTemplate_OVF_AlreadyImported, template.Name),
               VimExceptionSeverity.Error,
               template,
               null,
               null,
               Client.ConnectionId);
         }

         return StartUpload(template.Href, ovfPath, template.Name, checkStopping);
      }

      /// <summary>
      /// Uploads the package in a client-side task. The task's result is the imported template.
      /// </summary>
      private TaskInterop StartUpload(string templateHref, string ovfPath, string name, CheckStoppingDelegate checkStopping)
      {
         // The client-side task is named after the template and given the package path. Its body
         // does the whole upload and then looks the template up by id, so the task result has the
         // same type as a lookup result.
         return ClientSideTaskImpl.Run(
            name,
            ovfPath,
            (task, result) =>
            {
               VAppTemplate uploaded = UploadPackage(templateHref, ovfPath, checkStopping, task);
               return GetCloudVAppTemplateById(uploaded.Id);
            });
      }

      /// <summary>
      /// Sends the descriptor, waits for the server to list the files the descriptor names and
      /// sends each of them from the descriptor's folder. Files already transferred are skipped,
      /// which is what lets an import be resumed.
      /// </summary>
      private VAppTemplate UploadPackage(string templateHref, string ovfPath, CheckStoppingDelegate checkStopping, ClientSideTask task)
      {
         CloudClient viewClient = Client.ConnectivityService.ViewClient;
         // The template is read fresh from the server, so its file list and transfer counters show
         // what was already sent.
         VAppTemplate template = viewClient.GetView<VAppTemplate>(templateHref);

         // The descriptor is found by its fixed name in the server's file list.
         File descriptor = FindFile(template, OvfDescriptorFileName);
         if (descriptor == null)
         {
            if (template.OvfDescriptorUploaded == true)
            {
               // Nothing is left to send for this package.
               HandleTaskErrors(template);
               return template;
            }

            // With neither a descriptor entry nor the uploaded flag, the template cannot take this
            // package, so the import stops.
            throw new CIEntityNotFoundException(
               "CloudImpl_VAppTemplateServiceImpl_GetOvfFileStream_OvfFileEntityNotFound",
               string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_GetOvfFileStream_OvfFileEntityNotFound, template.Name));
         }

         // A descriptor that was already fully sent is not sent again on resume; IsTransferred
         // defines what counts as fully sent.
         if (!IsTransferred(descriptor))
         {
            // The stream is closed as soon as the PUT returns, before polling starts.
            using (Stream ovfStream = System.IO.File.OpenRead(ovfPath))
            {
               UploadFile(descriptor, ovfStream);
            }
         }

         // The server parses the descriptor and then lists the files it refers to.
         do
         {
            // Each pass first lets the caller stop the import, then raises a failed server task,
            // waits the poll interval and reads the template again. The body always runs at least
            // once, so at least one wait follows the descriptor upload.
            CheckStopping(checkStopping);
            HandleTaskErrors(template);
            Thread.Sleep(PollIntervalMs);
            template = viewClient.GetView<VAppTemplate>(templateHref);
         }
         // Polling continues while the server has not flagged the descriptor as uploaded and lists
         // at most one file, the descriptor itself. It ends once the flag is set, a second file
         // appears, or the file list is missing.
         while (template.OvfDescriptorUploaded != true && template.Files != null && template.Files.File != null &&
                template.Files.File.Length <= 1);

         // Package files are looked up next to the descriptor. The path is made absolute first, so
         // a relative path such as pkg\web.ovf resolves against the current directory.
         string folder = Path.GetDirectoryName(Path.GetFullPath(ovfPath));
         // A missing file list is treated as empty; the upload then goes straight to the final
         // read.
         File[] files = template.Files != null && template.Files.File != null ? template.Files.File : new File[0];
         for (int i = 0; i < files.Length; i++)
         {
            File file = files[i];
            // The descriptor was handled above and is recognized here by its name alone.
            if (file.Name == OvfDescriptorFileName || IsTransferred(file))
            {
               continue;
            }

            // The stop check runs between files, not during a transfer.
            CheckStopping(checkStopping);
            // Each server file name is joined to the local folder. After each sent file, the
            // percentage counts that file's index among all listed files, including the descriptor
            // and skipped ones; the third of four gives 75. It is set only when the task is the
            // SDK's ClientSideTaskImpl.
            string localPath = Path.Combine(folder, file.Name);
            // OpenPackageFile falls back to chunk files, and the using block closes either kind of
            // stream after the PUT.
            using (Stream fileStream = OpenPackageFile(localPath, template.Name))
            {
               UploadFile(file, fileStream);
            }

            (task as EvteTo.VimAutomation.Sdk.Util10.Task.ClientSideTaskImpl)?.SetPercentComplete(100.0 * (i + 1) / files.Length);
         }

         // The server finishes the import on its own once all files are in.
         template = viewClient.GetView<VAppTemplate>(templateHref);
         // A last read catches a server task that failed after the final file. StartUpload turns
         // the returned view into the result by looking up its id.
         HandleTaskErrors(template);
         return template;
      }

      /// <summary>
      /// A null delegate means the caller has no way to stop the import.
      /// </summary>
      private static void CheckStopping(CheckStoppingDelegate checkStopping)
      {
         if (checkStopping != null)
         {
            checkStopping();
         }
      }

      /// <summary>
      /// Opens a package file; a file the descriptor splits into chunks is read from its numbered
      /// chunk files (name.000000000, name.000000001, ...).
      /// </summary>
      private Stream OpenPackageFile(string localPath, string templateName)
      {
         // A whole file is used ahead of chunks when both exist.
         if (System.IO.File.Exists(localPath))
         {
            return System.IO.File.OpenRead(localPath);
         }

         // Only the first chunk is checked here; the later chunks are opened one by one as the
         // stream is read.
         if (System.IO.File.Exists(OvfChunkedFileStream.GetChunkPath(localPath, 0)))
         {
            return new OvfChunkedFileStream(localPath);
         }

         // With neither the file nor its first chunk present, the import stops with the missing
         // local path as the error target.
         throw new CIException(
            "CloudImpl_VAppTemplateImpl_ResumeVAppImport_CorruptedSource",
            ErrorCategory.ObjectNotFound,
            string.Format(Strings.CloudImpl_VAppTemplateImpl_ResumeVAppImport_CorruptedSource, templateName, localPath),
            VimExceptionSeverity.Error,
            localPath,
            null,
            null,
            Client.ConnectionId);
      }

      private void UploadFile(File file, Stream content)
      {
         // The upload target comes from the file entry's link with the upload relation, not from a
         // fixed URL.
         Link uploadLink = LinkUtil.GetLinkByRelation(file.Link, UploadLinkRelation);
         // The whole stream is sent in one PUT through the view client's REST client.
         Client.ConnectivityService.ViewClient.RestClient.Put(uploadLink.Href, content);
      }

      private static bool IsTransferred(File file)
      {
         // A file counts as sent only when both counters are present, the size is positive and the
         // transferred count reaches it. Size 100 with 100 transferred is done; with 60
         // transferred the file is sent again in full; a size of 0 or an unknown size never counts
         // as done.
         return file.Size.HasValue && file.BytesTransferred.HasValue && file.Size.Value > 0 &&
                file.BytesTransferred.Value >= file.Size.Value;
      }

      private static File FindFile(VAppTemplate template, string fileName)
      {
         if (template.Files != null && template.Files.File != null)
         {
            foreach (File file in template.Files.File)
            {
               // Names are compared exactly and case-sensitively, and the first entry with the
               // name is returned.
               if (file.Name == fileName)
               {
                  return file;
               }
            }
         }

         return null;
      }

      /// <summary>
      /// A failed server task on the template ends the import with the server's message.
      /// </summary>
      private void HandleTaskErrors(VAppTemplate template)
      {
         // A template without a task list has nothing to report.
         if (template.Tasks == null || template.Tasks.Task == null)
         {
            return;
         }

         foreach (Task serverTask in template.Tasks.Task)
         {
            // Only a task with status "error" that also carries an Error object stops the import,
            // and the first such task supplies the message.
            if (serverTask.Status == "error" && serverTask.Error != null)
            {
               throw new CIException(
                  "CloudImpl_VAppTemplateServiceImpl_HandleTaskErrors_ImportFailed",
                  ErrorCategory.InvalidOperation,
                  string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_HandleTaskErrors_ImportFailed, template.Name, serverTask.Error.Message),
                  VimExceptionSeverity.Error,
                  template.Name,
                  null,
                  null,
                  Client.ConnectionId);
            }
         }
      }

      /// <summary>
      /// Fails when the catalog already holds a template of that name.
      /// </summary>
      private void AssertVAppTemplateNameNotExistInCatalog(string name, CatalogInterop catalog)
      {
         // The name is passed as the only name filter and the catalog as the only catalog, through
         // the public lookup, so lookup failures arrive already converted.
         foreach (CIVAppTemplateInterop existing in GetCloudVAppTemplate(new[] { name }, new List<CatalogInterop> { catalog }, null))
         {
            // Each result is compared again by ordinal, case-insensitive equality, so only the
            // same name ignoring case clashes: Web clashes with web, but web2 does not.
            if (string.Equals(existing.Name, name, StringComparison.OrdinalIgnoreCase))
            {
               throw new CIException(
                  "CloudImpl_VAppTemplateServiceImpl_AssertVAppTemplateNameNotExistInCatalog",
                  ErrorCategory.ResourceExists,
                  string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_AssertVAppTemplateNameNotExistInCatalog, name, catalog.Name),
                  VimExceptionSeverity.Error,
                  name,
                  null,
                  null,
                  Client.ConnectionId);
            }
         }
      }

      #endregion

      #region Capture

      /// <summary>
      /// Captures the vApp into a new template, lists the template in the catalog and returns the
      /// task doing the capture. Only the vApp and the catalog are required.
      /// </summary>
      public TaskInterop NewTemplateFromVApp(string name, CIVAppInterop vApp, OrgVdcInterop orgVdc, CatalogInterop catalog,
         bool customizeOnInstantiate, string description, TimeSpan? storageLease)
      {
         if (vApp == null)
         {
            throw new ArgumentNullException("vApp");
         }

         if (catalog == null)
         {
            throw new ArgumentNullException("catalog");
         }

         // Only a null name takes the vApp's name.
         name = name ?? vApp.Name;
         string operationName = string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_NewTemplateFromVApp, vApp.Name, name);
         AssertVAppTemplateNameNotExistInCatalog(name, catalog);

         // Without a target VDC the template goes to the vApp's own VDC.
         Vdc vdc = orgVdc != null
            ? (Vdc)orgVdc.ExtensionData
            : new Vdc(LinkUtil.GetLink(((VApp)vApp.ExtensionData).Link, "up", CITypeList.Vdc).Href,
                      Client.ConnectivityService.ViewClient);

         // A customization section is sent on every capture, so the flag is set explicitly whether
         // true or false. A lease section is added only when a lease is given.
         List<OvfEnvelopeSection> sections = new List<OvfEnvelopeSection>();
         CustomizationSection customization = new CustomizationSection();
         customization.Info = new OvfMsg();
         customization.CustomizeOnInstantiate = customizeOnInstantiate;
         sections.Add(customization);
         if (storageLease != null)
         {
            LeaseSettingsSection lease = new LeaseSettingsSection();
            lease.Info = new OvfMsg();
            lease.StorageLeaseInSeconds = CommonUtil.GetIntegralLeaseSecs(storageLease);
            sections.Add(lease);
         }

         CaptureVAppParams captureParams = new CaptureVAppParams();
         captureParams.Name = name;
         captureParams.Description = description;
         captureParams.Source = new Reference(vApp.Href);
         captureParams.Section = sections.ToArray();

         // The VDC view starts the capture; the template it returns may still be in progress.
         VAppTemplate initialTemplate = vdc.CaptureVApp(captureParams);

         // The captured template is put into the catalog as a new catalog item.
         CatalogItem catalogItem = new CatalogItem();
         catalogItem.Name = name;
         catalogItem.Description = description;
         catalogItem.Entity = new Reference(initialTemplate.Href);
         ((CatalogView)catalog.ExtensionData).CreateCatalogItem(catalogItem);

         // The capture task is picked by this operation name.
         return GetTemplateTask(initialTemplate, "vdcCaptureTemplate", operationName);
      }

      public TaskInterop NewTemplateFromVApp(string name, CIVAppInterop vApp, CatalogInterop catalog, bool customizeOnInstantiate,
         string description, TimeSpan? storageLease)
      {
         // Passing a null VDC makes the main overload capture into the vApp's own VDC.
         return NewTemplateFromVApp(name, vApp, null, catalog, customizeOnInstantiate, description, storageLease);
      }

      /// <summary>
      /// Returns the server task that works on the new template; without one, a client-side task
      /// returns the template read again by id.
      /// </summary>
      private TaskInterop GetTemplateTask(VAppTemplate initialTemplate, string serverOperationName, string operationName)
      {
         Task serverTask = null;
         if (initialTemplate.Tasks != null && !EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(initialTemplate.Tasks.Task))
         {
            // The task whose OperationName equals the given one is preferred; otherwise the first
            // listed task is used. For example, tasks named a and vdcCaptureTemplate give the
            // second, and tasks a and b give a.
            serverTask = Array.Find(initialTemplate.Tasks.Task, element => element.OperationName == serverOperationName)
                         ?? initialTemplate.Tasks.Task[0];
         }

         if (serverTask == null)
         {
            // With no server task, the id is captured in the closure, and the client-side task
            // only reads the template back by id.
            string templateId = initialTemplate.Id;
            return ClientSideTaskImpl.Run(operationName, operationName,
               (@null, @null2) => GetCloudVAppTemplateById(templateId));
         }

         // A server task is returned as the interop task found by its id.
         return Client.TaskService.GetTaskById(serverTask.Id);
      }

      #endregion

      #region Modify / Remove

      public TaskInterop RemoveVAppTemplate(CIVAppTemplate vAppTemplate)
      {
         if (vAppTemplate == null)
         {
            throw new ArgumentNullException("vAppTemplate");
         }

         // The template's extension data is its server view; the delete call and the links come
         // from it.
         VAppTemplate view = (VAppTemplate)vAppTemplate.ExtensionData;
         string operationName = string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_RemoveVapp, vAppTemplate.Name);

         // The template is removed through its catalog item, so the catalog does not keep an
         // item that points nowhere.
         Link catalogItemLink = LinkUtil.GetLinkByRelation(view.Link, CatalogItemLinkRelation);
         // Without a catalog item link, the template is deleted directly, but only if the interop
         // object still names a catalog; otherwise the remove fails before any delete.
         if (catalogItemLink == null)
         {
            if (vAppTemplate.Catalog == null)
            {
               throw new CIException(
                  "CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate_ParentCatalogNotFound",
                  ErrorCategory.ObjectNotFound,
                  string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate_ParentCatalogNotFound, vAppTemplate.Name),
                  VimExceptionSeverity.Error,
                  vAppTemplate,
                  null,
                  null,
                  Client.ConnectionId);
            }

            Task deleteTask = view.Delete_Task();
            return Client.TaskService.GetTaskById(deleteTask.Id);
         }

         // The template delete starts first. The catalog item is deleted inside the client-side
         // task, which is handed the server task.
         Task templateDeleteTask = view.Delete_Task();
         TaskInterop serverTask = Client.TaskService.GetTaskById(templateDeleteTask.Id);
         string catalogItemHref = catalogItemLink.Href;
         // The task body returns the result it receives unchanged, so the catalog item cleanup
         // does not alter what the caller gets.
         return ClientSideTaskImpl.Run(operationName, serverTask, null, (task, result) =>
         {
            try
            {
               Client.ConnectivityService.ViewClient.RestClient.Delete(catalogItemHref);
            }
            catch (Exception e)
            {
               // The server usually removes the item together with the template.
               if (!(e is CIException) && !(ExceptionUtil.ConvertException(e, "CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate", Client.ConnectionId) is CIEntityNotFoundException))
               {
                  // A failure that is not a CIException and does not convert to not-found is
                  // reported as a warning through ExceptionUtil.ProcessCloudError, with the
                  // original error inside; the dropped cases are not reported.
                  ExceptionUtil.ProcessCloudError(
                     new CIException(
                        "CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate_CatalogItemDeleteFailed",
                        ErrorCategory.InvalidOperation,
                        string.Format(Strings.CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate_CatalogItemDeleteFailed, vAppTemplate.Name),
                        VimExceptionSeverity.Warning,
                        vAppTemplate,
                        e,
                        null,
                        Client.ConnectionId),
                     "CloudImpl_VAppTemplateServiceImpl_RemoveVAppTemplate_CatalogItemDeleteFailed",
                     Client.ConnectionId);
               }
            }

            return result;
         });
      }

      public CIVAppTemplate ModifyVAppTemplate(CIVAppTemplate vAppTemplate, string name, string description)
      {
         if (vAppTemplate == null)
         {
            throw new ArgumentNullException("vAppTemplate");
         }

         // Changes are made on the template's view and sent to the server in a single
         // UpdateServerData call.
         VAppTemplate view = (VAppTemplate)vAppTemplate.ExtensionData;
         // Null values leave the current name and description.
         if (name != null)
         {
            view.Name = name;
         }

         if (description != null)
         {
            // An empty description is not null, so it replaces the current one; the same holds for
            // an empty name.
            view.Description = description;
         }

         view.UpdateServerData();
         // The template is read again by id, so the result shows the server's state rather than
         // the edited view.
         return GetCloudVAppTemplateById(vAppTemplate.Id);
      }

      public CIVAppTemplate UpdateVAppTemplateStorageLease(CIVAppTemplate vAppTemplate, TimeSpan? storageLease, bool isStorageLeaseSpecified)
      {
         if (vAppTemplate == null)
         {
            throw new ArgumentNullException("vAppTemplate");
         }

         // This flag separates no change from a null lease, which is a real value here.
         if (isStorageLeaseSpecified)
         {
            VAppTemplate view = (VAppTemplate)vAppTemplate.ExtensionData;
            // The lease section is read from the view and written back on its own, apart from the
            // rest of the template.
            LeaseSettingsSection lease = view.GetLeaseSettingsSection();
            // A null lease is sent as 0, which the server reads as "never expires".
            lease.StorageLeaseInSeconds = CommonUtil.GetIntegralLeaseSecs(storageLease);
            lease.UpdateServerData();
         }

         // The template is read again whether or not the lease changed.
         return GetCloudVAppTemplateById(vAppTemplate.Id);
      }

      #endregion

      /// <summary>
      /// Reads a file that an OVF descriptor split into chunks: the chunks are the file name
      /// followed by a nine-digit index, read in order until the next one is missing.
      /// </summary>
      private class OvfChunkedFileStream : ChunkedStream
      {
         /// <summary>
         /// The base path is the unsplit file name. The base class keeps it as BasePath, together
         /// with the current Index used below.
         /// </summary>
         public OvfChunkedFileStream(string basePath)
            : base(basePath)
         {
         }

         internal static string GetChunkPath(string basePath, int index)
         {
            // The index is zero-padded to nine digits: disk.vmdk with index 0 gives
            // disk.vmdk.000000000, and with index 12 gives disk.vmdk.000000012.
            return string.Format("{0}.{1:D9}", basePath, index);
         }

         protected override Stream GetNextStream()
         {
            string chunkPath = GetChunkPath(BasePath, Index);
            // A missing chunk gives null, which is how the end of the data is signalled to
            // ChunkedStream.
            return System.IO.File.Exists(chunkPath) ? System.IO.File.OpenRead(chunkPath) : null;
         }
      }
   }
}
