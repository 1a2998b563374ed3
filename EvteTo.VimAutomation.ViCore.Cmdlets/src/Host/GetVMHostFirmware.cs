using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using Iv1 = EvteTo.VimAutomation.Sdk.Interop.V1;
using Iv1V = EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// Retrieves information about the firmware associated with a specified ESXi host
   /// in the inventory. Depending on the parameter set used, the cmdlet either retrieves
   /// firmware information or backs up firmware.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "VMHostFirmware", DefaultParameterSetName = "Default")]
   [OutputType(typeof(Types.V1.Host.HostFirmware), ParameterSetName = new[] { "Default" })]
   [OutputType(typeof(Types.V1.Host.HostFirmwareBundle), ParameterSetName = new[] { "Backup" })]
   public class GetVMHostFirmware : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Private members

      // Parameter set names are compared as strings in the worker, so they must stay unlocalized
      // and match exactly.
      private const string DEFAULT_PARAMETER_SET = "Default";  // DO NOT localize
      // Internal so the worker can compare the parameter set name it receives against this
      // constant.
      internal const string BACKUP_PARAMETER_SET = "Backup";   // DO NOT localize

      // Starts as the default host placeholder so a host can be supplied from the provider context
      // or default-host handling instead of the pipeline.
      private Types.V1.Inventory.VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      private bool _backupConfiguration;
      private string _destinationPath;
      private Types.V1.VIServer[] _server;

      #endregion

      #region Parameters

      /// <summary>
      /// Specifies the ESXi hosts for which information about the firmware should be retrieved.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Position = 0, ValueFromPipeline = true)]
      [Parameter(ParameterSetName = BACKUP_PARAMETER_SET, Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = true, AcceptableType = typeof(Types.V1.Inventory.VMHost))]
      [VmHostContextParameter]
      [Alias("Host")]
      [ViParameter(Mandatory = true)]
      [ValidateNotNull]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.VMHost))]
      public Types.V1.Inventory.VMHost[] VMHost
      {
         get
         {
            return _vmHost;
         }
         set
         {
            _vmHost = value;
         }
      }

      /// <summary>
      /// Specifies whether to back up the firmware configuration. If you do not
      /// specify this switch, the default firmware bundle for the ESXi host is
      /// backed up.
      /// </summary>
      [Parameter(ParameterSetName = BACKUP_PARAMETER_SET)]
      public SwitchParameter BackupConfiguration
      {
         get
         {
            return _backupConfiguration;
         }
         set
         {
            _backupConfiguration = value;
         }
      }

      /// <summary>
      /// Specifies the local directory on which the firmware backup should be stored.
      /// </summary>
      [Parameter(ParameterSetName = BACKUP_PARAMETER_SET, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string DestinationPath
      {
         get { return _destinationPath; }
         set { _destinationPath = value; }
      }

      /// <summary>
      /// Specifies the vCenter Servers or ESXi systems on which the operation is run. If no value is passed to this parameter, the command runs on the default servers.
      /// For more information about default servers, see the description of Connect-VIServer.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(Types.V1.VIServer), Critical = true)]
      public Types.V1.VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      // The host list is drawn only from the VMHost parameter; the Server parameter only serves to
      // resolve host names.
      protected override void GetMoListFromCmdletParameter(
         out IList<Iv1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<Iv1.VIObjectCoreInterop>(VMHost);
         parameterName = "VMHost";
         isServerParameterObnOnly = true;
      }

      // For Backup, the destination is expanded against the current session path and must already
      // exist; it is never created here.
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (ParameterSetName == BACKUP_PARAMETER_SET)
         {
            var expandedPath = FileSystemHelper.GetExpandedPath(DestinationPath, SessionState.Path);

            if (FileSystemHelper.IsPathExisting(expandedPath))
            {
               // Stores the expanded path so the worker receives an absolute location, not one
               // relative to the session's current directory.
               DestinationPath = expandedPath;
            }
            else
            {
               // Throws instead of returning false, so the command stops before any host is
               // contacted.
               throw ExceptionHelper.NewInvalidArgument("Core_GetVmHostFirmware_TryValidateParameterList_NonExistingDestinationPath", "DestinationPath");
            }
         }
         return true;
      }

      // The cmdlet logic is moved to GetVMHostFirmwareWorker class. See its DoWork method.
      protected override List<Iv1V.Task.TaskInterop> DoWork(Iv1V.VIAutomation client, List<Iv1V.VIObjectCoreInterop> moList)
      {
         // Never called, because the parallel executor runs CreateWorker per connection instead.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostFirmwareWorker class");
      }

      #region ParallelConnectionExecutor implementation

      // Reads the validated destination path and the active parameter set name, so validation must
      // run before workers are created.
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Iv1.VIObjectCoreInterop> moList)
      {
         return new GetVMHostFirmwareWorker(outputSink, connectionId, moList.DowncastList<Iv1.VIObjectCoreInterop, Iv1V.VIObjectCoreInterop>(),
            _destinationPath, ParameterSetName);
      }

      // Workers push results through here; the output is written on the cmdlet's own pipeline.
      public void WriteOutput(object obj)
      {
         this.WriteObject(obj);
      }
      #endregion
   }
}
