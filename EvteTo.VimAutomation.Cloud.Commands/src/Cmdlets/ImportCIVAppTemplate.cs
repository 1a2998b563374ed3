/*
 * Imports a vApp template into a cloud org VDC in one of three ways, chosen by parameter set: from
 * a virtual machine, from an OVF file on disk, or by resuming an earlier template upload from a
 * source path. GetMoListFromCmdletParameter reports which managed object (OrgVdc or VAppTemplate)
 * ties the call to a server. DoWork receives a client and that object list and switches on
 * ParameterSetName to one private import method. Each import method builds ShouldProcess messages,
 * calls the client's VAppTemplateService and appends the returned task to the list DoWork returns.
 * Exceptions inside an import method are caught and written as non-terminating errors.
 */
namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.IO;
   using VimAutomation.ViCore.Util10;
   using VimAutomation.Cloud.Interop.V1.Service;
   using ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.Cloud.Commands.Resources;
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

   [Cmdlet(VerbsData.Import, "CIVAppTemplate", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Low), OutputType(typeof(CIVAppTemplate))]
   public class ImportCIVAppTemplate : CIBaseCmdlet
   {
      /// <summary>
      /// Parameter set names; the attributes and both switch statements use these constants, so
      /// ParameterSetName at run time matches one of them.
      /// </summary>
      private const string DefaultParamSet = "Default";
      private const string FromOvfParamSet = "fromOvf";
      private const string ResumeUploadParamSet = "resumeUpload";

      #region Parameters

      /// <summary>
      /// Mandatory only in the Default set, where it is the source machine and takes pipeline
      /// input.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet, Mandatory = true,
         ValueFromPipeline = true, Position = 0), ValidateNotNullOrEmpty]
      public VirtualMachine VM
      {
         get { return this._vm; }
         set { this._vm = value; }
      }
      private VirtualMachine _vm;


      /// <summary>
      /// Optional in the Default and fromOvf sets; when given, the import methods check that it
      /// belongs to the same server connection as the OrgVdc.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      [Parameter(ParameterSetName = FromOvfParamSet),
        ViParameter(ParameterSetName = DefaultParamSet),
        ViParameter(ParameterSetName = FromOvfParamSet),
        ObnArgumentTransformation(typeof(Catalog)), ValidateNotNullOrEmpty]
      public Catalog Catalog
      {
         get { return this._catalog; }
         set { this._catalog = value; }
      }
      private Catalog _catalog;


      /// <summary>
      /// Used only by the VM import and passed unchanged to the service.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      public string ComputerName
      {
         get { return this._computerName; }
         set { this._computerName = value; }
      }
      private string _computerName;


      [Parameter(ParameterSetName = DefaultParamSet)]
      public string Description
      {
         get { return this._description; }
         set { this._description = value; }
      }
      private string _description;


      /// <summary>
      /// When null, the VM import falls back to the VM's name and the OVF import to the source file
      /// name without its extension.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      [Parameter(ParameterSetName = FromOvfParamSet)]
      public string Name
      {
         get { return this._name; }
         set { this._name = value; }
      }
      private string _name;


      /// <summary>
      /// Mandatory for OVF import, optional for resume; in the resume set it is passed as given,
      /// with no path expansion or existence check.
      /// </summary>
      [Parameter(ParameterSetName = FromOvfParamSet, Mandatory = true)]
      [Parameter(ParameterSetName = ResumeUploadParamSet)]
      public string SourcePath
      {
         get { return this._sourcePath; }
         set { this._sourcePath = value; }
      }
      private string _sourcePath;


      /// <summary>
      /// Mandatory in the Default and fromOvf sets and taken from the pipeline in fromOvf; it
      /// becomes the single managed object handed to DoWork.
      /// </summary>
      [Alias("Vdc")]
      [Parameter(ParameterSetName = DefaultParamSet, Mandatory = true)]
      [Parameter(ParameterSetName = FromOvfParamSet, Mandatory = true,
         ValueFromPipeline = true),
        ViParameter(Mandatory = true, ParameterSetName = DefaultParamSet),
        ViParameter(Mandatory = true, ParameterSetName = FromOvfParamSet),
        ObnArgumentTransformation(typeof(OrgVdc)), ValidateNotNullOrEmpty]
      public OrgVdc OrgVdc
      {
         get { return this._orgVdc; }
         set { this._orgVdc = value; }
      }
      private OrgVdc _orgVdc;


      /// <summary>
      /// NoCopy and GoldMaster are read only by the VM import, which passes them straight to the
      /// service.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      public SwitchParameter NoCopy
      {
         get { return this._noCopy; }
         set { this._noCopy = value; }
      }
      private SwitchParameter _noCopy;


      /// <summary>
      /// Template whose upload is resumed; it becomes the managed object handed to DoWork in the
      /// resume set.
      /// </summary>
      [Parameter(ParameterSetName = ResumeUploadParamSet, Mandatory = true,
         ValueFromPipeline = true),
        ViParameter(Mandatory = true, ParameterSetName = ResumeUploadParamSet),
        ObnArgumentTransformation(typeof(CIVAppTemplate)),
        ValidateNotNullOrEmpty]
      public CIVAppTemplate VAppTemplate
      {
         get { return this._vAppTemplate; }
         set { this._vAppTemplate = value; }
      }
      private CIVAppTemplate _vAppTemplate;


      /// <summary>
      /// Only selects the resumeUpload set; its value is not read anywhere else in this class.
      /// </summary>
      [Parameter(ParameterSetName = ResumeUploadParamSet, Mandatory = true)]
      public SwitchParameter ResumeUpload
      {
         get { return this._resumeUpload; }
         set { this._resumeUpload = value; }
      }
      private SwitchParameter _resumeUpload;


      [Parameter(ParameterSetName = DefaultParamSet)]
      public SwitchParameter GoldMaster
      {
         get { return this._goldMaster; }
         set { this._goldMaster = value; }
      }
      private SwitchParameter _goldMaster;


      /// <summary>
      /// Defaults to false; passed to every service call and also exposed through ShouldRunAsync.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return this._runAsync; }
         set { this._runAsync = value; }
      }
      private SwitchParameter _runAsync = false;


      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server
      {
         get { return this._server; }
         set { this._server = value; }
      }
      private CIServer[] _server;

      #endregion


      /// <summary>
      /// Lets the base cmdlet see whether the caller asked not to wait for the tasks.
      /// </summary>
      protected override bool ShouldRunAsync { get { return this._runAsync; } }


      /// <summary>
      /// Picks the object that decides the server connection: OrgVdc in the Default and fromOvf
      /// sets, VAppTemplate in the resume set. When that parameter is empty, moList stays null
      /// rather than an empty array, and parameterName stays null.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList, out string parameterName,
         out bool isServerParameterObnOnly)
      {
         var moListLocal = new List<VIObjectCoreInterop>();
         moList = null;
         parameterName = null;
         switch (ParameterSetName)
         {
            case DefaultParamSet:
            case FromOvfParamSet:
               if (!CommonUtil.IsEmpty((object)OrgVdc))
               {
                  parameterName = "OrgVdc";
                  moListLocal.Add(MoHelper.ConvertToVersion<VIObjectCoreInterop>
                     (this.OrgVdc));
               }
               break;
            case ResumeUploadParamSet:
               if (!CommonUtil.IsEmpty((object)VAppTemplate))
               {
                  parameterName = "VAppTemplate";
                  moListLocal.Add(MoHelper.ConvertToVersion<VIObjectCoreInterop>
                     (this.VAppTemplate));
               }
               break;
         }
         if (moListLocal.Count != 0)
         {
            moList = moListLocal.ToArray();
         }
         // Always false here, in every parameter set.
         isServerParameterObnOnly = false;
      }


      /// <summary>
      /// Each branch adds at most one task; if the user declines ShouldProcess or an error is
      /// caught, the returned list is empty.
      /// </summary>
      protected override List<TaskInterop> DoWork(CIClient client,
        List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> newTasks = new List<TaskInterop>();

         switch (ParameterSetName)
         {
            case DefaultParamSet:
               {
                  ImportVmAsVAppTemplate(client, moList, newTasks);
               }
               break;
            case FromOvfParamSet:
               {
                  ImportVAppFromOvf(client, moList, newTasks);
               }
               break;
            case ResumeUploadParamSet:
               {
                  ResumeVAppUpload(client, moList, newTasks);
               }
               break;
         }
         return newTasks;
      }

      private void ImportVmAsVAppTemplate(CIClient client,
               List<VIObjectCoreInterop> moList, List<TaskInterop> taskList)
      {
         try
         {
            // Example: with no Name and a VM named "web01", the template is named "web01".
            var name = _name ?? _vm.Name;
            var catalog = MoHelper.ConvertToVersion<CatalogInterop>(_catalog);
            OrgVdcInterop orgVdc = null;
            // moList[0] is used only when it is an OrgVdcInterop; otherwise orgVdc stays null and
            // null is passed to the service.
            if (!CommonUtil.IsEmpty(moList))
            {
               var orgVdc1 = moList[0] as OrgVdcInterop;
               if (orgVdc1 != null)
               {
                  orgVdc = orgVdc1;
               }
            }

            var shouldProcessActionMessage = string.Format(
               Resources.Strings.Core_ImportCloudVAppTemplate_VM_DoWork_ActionMessage,
               _vm.Name, name);
            var shouldProcessTargetMessage = string.Format(
               Resources.Strings.Core_ImportCloudVAppTemplate_VM_Target,
               _vm.Name);

            // The same-client check runs only when a catalog was given, comparing it with the
            // client chosen from OrgVdc.
            if (catalog != null)
            {
               AssertSameClient(new[] { "OrgVdc", "Catalog" }, client,
                  new CIObjectInterop[] { catalog });
            }

            // Honors -WhatIf and -Confirm; when it returns false no service call is made and no
            // task is added.
            if (ShouldProcess(shouldProcessTargetMessage,
               shouldProcessActionMessage))
            {
               var newTask =
                  client.VAppTemplateService.ImportVmAsVAppTemplate(
                     name,
                     MoHelper.ConvertToVersion<VirtualMachineInterop>(_vm),
                     orgVdc,
                     catalog,
                     _description,
                     _computerName,
                     _noCopy,
                     _goldMaster,
                     _runAsync);

               taskList.Add(newTask);
            }
         }
         catch (CIException ex)
         {
            _messageHelper.WriteNonTerminatingError(ex);
         }
         catch (Exception ex)
         {
            // Non-CI exceptions are also reported with the client's connection id.
            this.MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
         }
      }

      private void ResumeVAppUpload(CIClient client,
            List<VIObjectCoreInterop> moList, List<TaskInterop> result)
      {
         try
         {
            CIVAppTemplateInterop vAppTemplate = null;
            if (!CommonUtil.IsEmpty(moList))
            {
               var tempVAppTemplate = moList[0] as CIVAppTemplateInterop;
               if (tempVAppTemplate != null)
               {
                  vAppTemplate = tempVAppTemplate;
               }
            }
            var shouldProcessActionMessage = String.Format(
               Resources.Strings.Core_ImportCloudVAppTemplate_OVFResume_DoWork_ActionMessage,
               vAppTemplate.Name);
            var shouldProcessTargetMessage = String.Format(
               Resources.Strings.Core_ImportCloudVAppTemplate_OVF_Target,
               vAppTemplate.Name);

            if (ShouldProcess(shouldProcessTargetMessage,
               shouldProcessActionMessage))
            {
               // The lambda reads the cmdlet's Stopping flag each time it is invoked, so the
               // service can check for a pipeline stop while the upload runs.
               result.Add(
                  client.VAppTemplateService.ResumeVAppTemplateImport(
                     vAppTemplate,
                     _sourcePath,
                     _runAsync,
                     () => Stopping));
            }
         }
         catch (CIException ex)
         {
            this.MessageHelper.WriteNonTerminatingError(ex);
         }
         catch (Exception ex)
         {
            this.MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
         }
      }

      private void ImportVAppFromOvf(CIClient client,
               List<VIObjectCoreInterop> moList, List<TaskInterop> result)
      {
         try
         {
            OrgVdcInterop orgVdc = null;
            if (!CommonUtil.IsEmpty(moList))
            {
               var tempOrgVdc = moList[0] as OrgVdcInterop;
               if (tempOrgVdc != null)
               {
                  orgVdc = tempOrgVdc;
               }
            }
            // The name comes from the raw SourcePath before expansion; example: "C:\ovf\web.ovf"
            // gives "web".
            var name = _name ?? Path.GetFileNameWithoutExtension(_sourcePath);
            // Expanded before the existence check, so a relative path is resolved against the
            // PowerShell location and not against the process working directory.
            var fullPath = ExpandPath(_sourcePath);

            // Throws when the file is missing; the general catch below then reports it as a
            // non-terminating error.
            AssertFileExists(fullPath);

            var shouldProcessActionMessage = string.Format(
               Resources.Strings.Core_ImportCloudVAppTemplate_OVF_DoWork_ActionMessage,
               name, _sourcePath);
            var shouldProcessTargetMessage = string.Format(
               Resources.Strings.Core_ImportCloudVAppTemplate_OVF_Target,
               name);

            var catalog = MoHelper.ConvertToVersion<CatalogInterop>(_catalog);

            if (catalog != null)
            {
               AssertSameClient(new[] { "OrgVdc", "Catalog" }, client,
                  new CIObjectInterop[] { catalog });
            }

            if (ShouldProcess(shouldProcessTargetMessage,
               shouldProcessActionMessage))
            {
               // The same Stopping callback as in the resume path is handed to the service for
               // this upload.
               result.Add(
                  client.VAppTemplateService.ImportVAppTemplate(name, fullPath, orgVdc, catalog, _runAsync,
                        () => Stopping));
            }
         }
         catch (CIException ex)
         {
            this.MessageHelper.WriteNonTerminatingError(ex);
         }
         catch (Exception ex)
         {
            this.MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
         }
      }

      /// <summary>
      /// Returns a PowerShell-absolute path unchanged and joins a relative one to the session's
      /// current file-system location; example: location C:\work and path "a.ovf" give
      /// C:\work\a.ovf.
      /// </summary>
      private string ExpandPath(string path)
      {
         string fullPath;
         string temp;
         if (this.SessionState.Path.IsPSAbsolute(path, out temp))
         {
            fullPath = path;
         }
         else
         {
            fullPath = SessionState.Path.Combine(
               SessionState.Path.CurrentFileSystemLocation.Path, path);
         }

         return fullPath;
      }

      /// <summary>
      /// Wraps a FileNotFoundException, whose message includes the path, in an
      /// UnexpectedErrorException and throws it as a distributed terminating error.
      /// </summary>
      private static void AssertFileExists(string path)
      {
         if (!File.Exists(path))
         {
            throw ExceptionHelper.MakeDistributedTerminatingError(
               new EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.UnexpectedErrorException(new FileNotFoundException(string.Format(
                  Resources.Strings.Core_ImportCloudVAppTemplate_OVF_OvfSourceNotFound,
                  path))));
         }
      }
   }
}
