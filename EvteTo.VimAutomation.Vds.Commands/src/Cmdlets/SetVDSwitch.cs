/*
 * Implements Set-VDSwitch, which changes a distributed switch's settings, rolls its configuration
 * back, or restores it from a backup file, according to the parameter set. DoWork confirms each
 * switch, calls the matching switch service method and collects one task per switch for the base
 * class. RunAsync is exposed to the base class through ShouldRunAsync. Every setting is a nullable
 * or reference type, so omitted ones reach the service as null without any BoundParameters check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.Vds.Commands.Resources;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   [Cmdlet(VerbsCommon.Set, "VDSwitch", DefaultParameterSetName = DEFAULT_PARAMETER_SET, ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   [OutputType(new Type[] { typeof(VDSwitch) })]
   public class SetVDSwitch : VDCmdletBase
   {
      #region Parameters
      // DoWork compares ParameterSetName against these exact strings to pick the rollback or
      // restore path.
      private const string ROLLBACK_PARAMETER_SET = "RollBack";
      private const string FROM_BACKUP_PARAMETER_SET = "FromBackup";

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public string Name { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string ContactDetails { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string ContactName { get; set; }

      // Nullable so that an omitted value stays null; ValidateNotNull still rejects an explicit
      // $null.
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNull]
      public LinkDiscoveryProtocol? LinkDiscoveryProtocol { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNull]
      public LinkDiscoveryOperation? LinkDiscoveryProtocolOperation { get; set; }

      // ValidateRange rejects 0 or a negative count when one is given, while an omitted value
      // stays null.
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateRange(1, int.MaxValue)]
      public int? MaxPorts { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateRange(1, int.MaxValue)]
      public int? Mtu { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string Notes { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateRange(1, int.MaxValue)]
      public int? NumUplinkPorts { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string Version { get; set; }

      [Parameter(ParameterSetName = FROM_BACKUP_PARAMETER_SET, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string BackupPath { get; set; }

      // Restoring includes port groups unless this switch is given, since DoWork passes its
      // negation.
      [Parameter(ParameterSetName = FROM_BACKUP_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public SwitchParameter WithoutPortGroups { get; set; }

      [Parameter(ParameterSetName = ROLLBACK_PARAMETER_SET, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public SwitchParameter RollBackConfiguration { get; set; }

      // Takes switches from the pipeline or by position 1.
      [Parameter(ValueFromPipeline = true, Position = 1)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VDSwitch))]
      public VDSwitch[] VDSwitch { get; set; }

      [Parameter]
      public SwitchParameter RunAsync
      {
         get;
         set;
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get;
         set;
      }

      #endregion

      #region Protected members

      protected override bool ShouldRunAsync
      {
         get
         {
            return RunAsync;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Switches go to the base class as given, under the parameter name "VDSwitch".
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDSwitch);
         parameterName = "VDSwitch";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Changes, rolls back or restores each switch, depending on the parameter set.
      /// </summary>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         var taskList = new List<TaskInterop>();
         // Each item is cast to VDSwitchInterop; a switch whose prompt is declined is skipped.
         foreach (VDSwitchInterop vdSwitch in moList)
         {
            if (!ShouldProcess(vdSwitch.Name, Strings.Vds_SetVDSwitch_DoWork_ActionCaption))
            {
               continue;
            }
            try
            {
               if (ParameterSetName == ROLLBACK_PARAMETER_SET)
               {
                  taskList.Add(client.VDSwitchService.RollbackVds(vdSwitch));
               }
               else if (ParameterSetName == FROM_BACKUP_PARAMETER_SET)
               {
                  // The path is resolved again for each switch, and WriteVerbose lets the service
                  // write verbose messages while it restores.
                  taskList.Add(client.VDSwitchService.RestoreVDSwitch(vdSwitch, GetBackuPath(), !WithoutPortGroups, WriteVerbose));
               }
               else
               {
                  // Omitted settings arrive as null, so passing only -Mtu 9000 sends 9000 for Mtu
                  // and null for all the others; the argument order must match SetVds's
                  // parameters.
                  taskList.Add(client.VDSwitchService.SetVds(vdSwitch, ContactDetails, ContactName, LinkDiscoveryProtocol, LinkDiscoveryProtocolOperation,
                     MaxPorts, Mtu, Name, Notes, NumUplinkPorts, Version));
               }
            }
            catch (VimException.VimException vimException)
            {
               // Only VimException is caught, and the loop carries on with the next switch.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }
         // Holds one task per switch that was confirmed and did not fail.
         return taskList;
      }

      #endregion

      #region Private members

      // Rooted paths are kept, and relative ones are joined to the current file-system location,
      // so backup.zip in a folder named work becomes work\backup.zip. A location under any other
      // provider throws an invalid-argument error.
      private string GetBackuPath()
      {
         string bPath = BackupPath;
         if (!Path.IsPathRooted(bPath))
         {
            if (SessionState.Path.CurrentLocation.Provider.Name == "FileSystem")
               bPath = Path.Combine(SessionState.Path.CurrentFileSystemLocation.Path, bPath);
            else
            {
               throw ExceptionHelper.CreateClientSideException("Vds_Commands_NewVDSwitch_InvalidBackupPath", VimException.ErrorCategory.InvalidArgument, null, null, typeof(VimException.ViError), ResourceHelper.ResourceService, null, null);
            }
         }
         return bPath;
      }
      #endregion
   }
}
