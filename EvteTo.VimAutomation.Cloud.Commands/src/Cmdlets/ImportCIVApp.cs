namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Cloud.Commands.Resources;
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

   /// <summary>Imports a VM as a new vApp to the organization

   /// The Import-CIVApp cmdlet imports a VM as a new vApp to the specified organization, or 
   /// imports a VM into an existing vApp
   /// </summary>
   [Cmdlet(
      VerbsData.Import,
      "CIVApp",
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(CIVApp))]
   public class ImportCIVApp : CIBaseCmdlet
   {
      /// <summary>Default parameter set</summary>
      private const string DefaultParamSet = "Default";

      /// <summary>Import into existing vApp parameter set</summary>
      private const string ImportIntoExistingVAppParamSet = "importIntoExistingVApp";

      /// <summary>Represents the name of the imported vApp.</summary> 
      private string _name;

      /// <summary>Represents the VM to import as new vApp for organization.</summary> 
      private VirtualMachine _vm;

      /// <summary>Represents the computer name.</summary>
      private string _computerName;

      /// <summary>
      /// Represents the description of the imported vApp.
      /// </summary> 
      private string _description;

      /// <summary>
      /// Represents the OrgVdc which will accommodate the new vApp from the given VM.
      /// </summary> 
      private OrgVdc _orgVdc;

      /// <summary>Represents the cloud server</summary>
      private CIServer[] _server;

      /// <summary>Represents the no copy parameter</summary>
      private SwitchParameter _noCopy;

      /// <summary>Gets or sets whether the command should wait for the task to complete</summary>
      private SwitchParameter _runAsync = false;

      /// <summary>Represents the vApp where the VM is going to be imported.</summary> 
      private CIVApp _vApp;

      /// <summary>
      /// Represents the virtual machine name if no existing vApp is provided,
      /// the vApp name else.
      /// </summary> 
      private string _vmName;

      /// <summary>Gets or sets the VirtualMachine</summary>
      [Parameter(
          Mandatory = true,
          ValueFromPipeline = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      public VirtualMachine VM
      {
         get { return this._vm; }
         set { this._vm = value; }
      }

      /// <summary>Gets or sets the computer name</summary>
      [Parameter]
      public string ComputerName
      {
         get { return this._computerName; }
         set { this._computerName = value; }
      }

      /// <summary>Gets or sets the description</summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      public string Description
      {
         get { return this._description; }
         set { this._description = value; }
      }

      /// <summary>Gets or sets the vApp name</summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return this._name; }
         set { this._name = value; }
      }

      /// <summary>Gets or sets the VirtualMachine name</summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string VMName
      {
         get { return this._vmName; }
         set { this._vmName = value; }
      }

      /// <summary> Gets or sets the no copy parameter </summary>
      [Parameter]
      public SwitchParameter NoCopy
      {
         get { return this._noCopy; }
         set { this._noCopy = value; }
      }

      /// <summary>Gets or sets the asynchronous mode</summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return this._runAsync; }
         set { this._runAsync = value; }
      }

      /// <summary> Gets or sets the cloud server </summary> 
      [Parameter]
      [ObnArgumentTransformationAttribute(typeof(CIServer), Critical = true)]
      public CIServer[] Server
      {
         get { return this._server; }
         set { this._server = value; }
      }

      /// <summary>Gets or sets the OrgVdc</summary>
      [Parameter(ParameterSetName = ImportCIVApp.DefaultParamSet, Mandatory = true, ValueFromPipeline = true)]
      [Alias(new string[] { "Vdc" })]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformationAttribute(typeof(OrgVdc))]
      [ViParameter(Mandatory = true, ParameterSetName = DefaultParamSet)]
      public OrgVdc OrgVdc
      {
         get { return _orgVdc; }

         set { _orgVdc = value; }
      }

      /// <summary>Gets or sets the vApp</summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = ImportIntoExistingVAppParamSet)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformationAttribute(typeof(CIVApp))]
      [ViParameter(Mandatory = true, ParameterSetName = ImportIntoExistingVAppParamSet)]
      public CIVApp VApp
      {
         get { return _vApp; }

         set { _vApp = value; }
      }

      /// <summary>Indicates whether the Cmdlet should run asynchornously</summary>
      protected override bool ShouldRunAsync
      {
         // An unset switch converts to false, so the cmdlet waits for completion unless RunAsync
         // is given.
         get { return (bool)this._runAsync; }
      }

      /// <summary>
      /// Method override to allow the cmdlet to perform custom processing of the VIObjects from
      /// the global list of moList. This is mandatory when <see cref="ConnectionRequired"/> is false.
      /// </summary>
      /// <param name="moList">Returns the VIObject parameter as a list of VIObjectInterop</param>
      /// <param name="parameterName">Returns the name of the VIObject parameter. Used for results formatting and Error messages.</param>
      /// <param name="isServerParameterObnOnly">
      /// If true: Derived class may supports VIObjects as input for its VIServer parameter,
      /// thus base class would use only it for initialization.As such, the VIObject parameter specified by the derived class
      /// will only be used to generate contextual error messages
      /// If false: base class would use VIObject parameter specified  by the derived class to figure out the VIServers to connect to.
      /// </param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Each parameter set exposes exactly one target object, so at most one entry is added
         // here.
         var tmpMoList = new List<VIObjectCoreInterop>();
         moList = null;

         parameterName = null;

         switch (this.ParameterSetName)
         {
            case DefaultParamSet:
               // Given the Mandatory attribute this should not be empty, but if it is,
               // parameterName stays null and moList stays null.
               if (CommonUtil.IsEmpty(this.OrgVdc))
               {
                  break;
               }

               parameterName = "OrgVdc";
               // A single OrgVdc, not an array, so Add is used instead of AddRange.
               tmpMoList.Add(MoHelper.ConvertToVersion<VIObjectCoreInterop>(this.OrgVdc));
               break;

            case ImportIntoExistingVAppParamSet:
               // Mirrors the default set: VApp is the only target object for this parameter set.
               if (!CommonUtil.IsEmpty(this.VApp))
               {
                  parameterName = "VApp";
                  tmpMoList.Add(MoHelper.ConvertToVersion<VIObjectCoreInterop>(this.VApp));
               }

               break;
         }

         if (tmpMoList.Count != 0)
         {
            moList = tmpMoList.ToArray();
         }

         // False means the connection is chosen from the target object rather than from Server
         // alone.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Method override to allow the cmdlet to perform custom processing of the VIObjects from
      /// the global list of moList. This is mandatory when <see cref="ConnectionRequired"/> is false.
      /// </summary>
      /// <param name="client">The client to be used.</param>
      /// <param name="moList">The global list of VIObjects from the <see cref="CmdletParameterBinderAttribute"/></param>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         OrgVdcInterop orgVdc = null;
         CIVAppInterop vApp = null;

         // Only the first entry is used, because each parameter set contributes at most one
         // object; whichever cast does not match stays null.
         if (!CommonUtil.IsEmpty(moList))
         {
            // Both casts are tried on the same entry; the parameter set below decides which of the
            // two is used.
            orgVdc = moList[0] as OrgVdcInterop;
            vApp = moList[0] as CIVAppInterop;
         }

         var taskList = new List<TaskInterop>();

         // Any other parameter set name returns an empty task list and does nothing.
         switch (this.ParameterSetName)
         {
            case DefaultParamSet:
               this.ImportVmAsVApp(client, taskList, orgVdc);
               break;
            case ImportIntoExistingVAppParamSet:
               this.ImportVmIntoVApp(client, taskList, vApp);
               break;
         }

         return taskList;
      }

      /// <summary>Imports VM into a vApp</summary>
      private void ImportVmIntoVApp(CIClient client, List<TaskInterop> taskList, CIVAppInterop vApp)
      {
         // vApp is dereferenced without a check, so this path needs VApp to have produced an entry
         // in moList.
         string action = string.Format(Strings.Core_ImportCloudVApp_VMIntoVapp_DoWork_ActionMessage, this._vm.Name,
                                       vApp.Name);

         string target = string.Format(Strings.Core_ImportCloudVApp_DoWork_Target, this._vm.Name);
         // Honours -WhatIf and -Confirm; when the user declines, nothing is imported and no task
         // is returned.
         if (ShouldProcess(target, action))
         {
            try
            {
               // Importing new Cloud Vapp
               TaskInterop task = client.VAppService.ImportVmIntoVApp(MoHelper.ConvertToVersion<VirtualMachineInterop>(this._vm), this._vmName, vApp, this._computerName, (bool)this._noCopy, (bool)this._runAsync);

               // In async mode the task is returned to the caller; otherwise the method blocks
               // here until the task completes, showing progress as it runs.
               if ((bool)this.RunAsync)
               {
                  taskList.Add(task);
               }
               else
               {
                  CoreServiceFactory.CoreService.TaskService.WaitForTask(new TaskInterop[] { task }, ProgressCallback);
               }
            }
            catch (CIException vimException)
            {
               // This catch statement is added so that auto-generated exceptions can be written as nonterminating errors
               this._messageHelper.WriteNonTerminatingError(vimException);
               // Errors are written as non-terminating so that other pipeline input can still be
               // processed.
               return;
            }
            catch (Exception ex)
            {
               // Potential unhandled exception that is not a CIException, wrap it in a CI exception
               this.MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               // The connection id is passed so the error can name the server it came from.
               return;
            }
         }

      }

      /// <summary>Imports VM to become a new vApp</summary>
      private void ImportVmAsVApp(CIClient client, List<TaskInterop> taskList, OrgVdcInterop organizationVdc)
      {
         // Both the vApp name and the VM name fall back to the source VM's name when not given;
         // for a VM named "web01" with no Name or VMName, both become "web01".
         string name = this._name ?? this._vm.Name;
         string vmName = this._vmName ?? this._vm.Name;
         // The confirmation message shows the resolved vApp name, not the raw parameter, which may
         // be null.
         string action = string.Format(Strings.Core_ImportCloudVApp_VM_DoWork_ActionMessage, this._vm.Name, name);

         string target = string.Format(Strings.Core_ImportCloudVApp_DoWork_Target, this._vm.Name);
         if (ShouldProcess(target, action))
         {
            try
            {
               // The task is always added to the list, even when not running async; whether to
               // wait is then left to the base class through ShouldRunAsync.
               taskList.Add(client.VAppService.ImportVmAsVApp(MoHelper.ConvertToVersion<VirtualMachineInterop>(this._vm), this._computerName, this._description, name, vmName, (bool)this._noCopy, organizationVdc, (bool)this._runAsync));
            }
            catch (CIException vimException)
            {
               // This catch statement is added so that auto-generated exceptions can be written as nonterminating errors
               _messageHelper.WriteNonTerminatingError(vimException);
               // A failure in one import is written as a non-terminating error, so later pipeline
               // input is still processed.
               return;
            }
            catch (Exception ex)
            {
               // Potential unhandled exception that is not a CIException, wrap it in a CI exception
               MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               return;
            }

         }
      }
   }
}
