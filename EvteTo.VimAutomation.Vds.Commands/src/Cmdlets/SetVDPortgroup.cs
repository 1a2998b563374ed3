/*
 * Implements Set-VDPortgroup, which changes the settings of distributed port groups, rolls their
 * configuration back, or restores it from a backup file, chosen by the parameter set.
 * TryValidateParameterList_OnBeginProcessing checks the combined VLAN options at begin processing
 * and throws on conflicts. DoWork then confirms each group and starts one service task per group,
 * passing only the optional settings that were actually bound. Setting any VLAN parameter
 * registers an obsolete warning. Their values live in backing fields that DoWork and the
 * validation read directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Commands.Resources;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   [Cmdlet(VerbsCommon.Set, "VDPortgroup", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   [OutputType(new Type[] { typeof(VDPortgroup) })]
   public class SetVDPortgroup : VDCmdletBase
   {
      #region Parameters

      ///////////////////////////////////////////////////////////////////////
      //
      // Cmdlet parameters
      //
      ///////////////////////////////////////////////////////////////////////

      protected const string ROLLBACK_PARAMETER_SET = "Rollback";
      // These names must match the ParameterSetName values tested in DoWork; DEFAULT_PARAMETER_SET
      // comes from the base class.
      protected const string FROM_BACKUP_PARAMETER_SET = "FromBackup";

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public string Notes { get; set; }

      // A plain int reads 0 when not given, so DoWork checks BoundParameters to tell an explicit 0
      // from an omitted value.
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public int NumPorts { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateRange(0, 4095)]
      [Obsolete("'VlanId' parameter is obsolete. Use 'Set-VDVlanConfiguration' cmdlet instead.")]
      public int VlanId
      {
         [DebuggerStepThrough]
         get
         {
            return _vlanId;
         }
         set
         {
            // The warning is registered as soon as PowerShell binds the parameter, so any use of
            // VlanId produces it.
            RegisterObsoleteWarning(Strings.Vds_SetVDPortGroup_VlanId_Obsolete, true);
            _vlanId = value;
         }
      }
      // DoWork and the validation read this field directly; it is 0 when unbound, which is why
      // DoWork also checks BoundParameters.
      private int _vlanId;

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Obsolete("'VlanTrunkRange' parameter is obsolete. Use 'Set-VDVlanConfiguration' cmdlet instead.")]
      public VlanRangeList VlanTrunkRange
      {
         [DebuggerStepThrough]
         get
         {
            return _vlanTruncRange;
         }
         set
         {
            RegisterObsoleteWarning(Strings.Vds_SetVDPortGroup_VlanTrunkRange_Obsolete, true);
            _vlanTruncRange = value;
         }
      }
      // Null unless VlanTrunkRange was given; DoWork passes it as it is, and the validation checks
      // each range in it.
      private VlanRangeList _vlanTruncRange = null;

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateRange(0, 4095)]
      [Obsolete("'PrivateVlanId' parameter is obsolete. Use 'Set-VDVlanConfiguration' cmdlet instead.")]
      public int PrivateVlanId
      {
         [DebuggerStepThrough]
         get
         {
            return _privateVlanId;
         }
         set
         {
            RegisterObsoleteWarning(Strings.Vds_SetVDPortGroup_PrivateVlanId_Obsolete, true);
            _privateVlanId = value;
         }
      }
      private int _privateVlanId;

      // A non-nullable enum, so, like NumPorts, DoWork turns it into null when it is not bound.
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public DistributedPortGroupPortBinding PortBinding
      {
         get;
         set;
      }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Obsolete("'DisableVlan' parameter is obsolete. Use 'Set-VDVlanConfiguration' cmdlet instead.")]
      public SwitchParameter DisableVlan
      {
         get
         {
            return _disableVlan;
         }
         set
         {
            RegisterObsoleteWarning(Strings.Vds_SetVDPortGroup_DisableVlan_Obsolete, true);
            _disableVlan = value;
         }
      }
      // False unless -DisableVlan is given; the validation rejects it alongside any VLAN value.
      private bool _disableVlan = false;

      // Mandatory within its own set, so this switch alone selects the rollback path in DoWork.
      [Parameter(ParameterSetName = ROLLBACK_PARAMETER_SET, Mandatory = true)]
      public SwitchParameter RollbackConfiguration
      {
         get;
         set;
      }

      // Selects the restore path; GetBackupPath resolves a relative path.
      [Parameter(ParameterSetName = FROM_BACKUP_PARAMETER_SET, Mandatory = true)]
      public string BackupPath
      {
         get;
         set;
      }

      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VDPortgroup))]
      [ViParameter(Mandatory = true)]
      public VDPortgroup[] VDPortgroup
      {
         get;
         set;
      }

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
         var resultMoList = new List<VIObjectCoreInterop>();
         // Port groups are converted for the base class under the parameter name "VDPortgroup".
         resultMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDPortgroup));
         parameterName = "VDPortgroup";
         moList = resultMoList;
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Changes, rolls back or restores each port group, depending on the parameter set; settings left
      /// unbound keep their values.
      /// </summary>
      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         // BoundParameters holds only the parameters that were given, which lets unset value-type
         // settings be told apart from zero or default values.
         var bound = MyInvocation.BoundParameters;
         var taskList = new List<TaskInterop>();
         // Each item is cast to VDPortgroupInterop; the prompt is shown per group, and a declined
         // group is skipped.
         foreach (VDPortgroupInterop portgroup in moList)
         {
            if (!ShouldProcess(portgroup.Name, Strings.Vds_SetVDPortgroup_Action))
            {
               continue;
            }
            try
            {
               if (ParameterSetName == ROLLBACK_PARAMETER_SET)
               {
                  taskList.Add(client.VDPortgroupService.RollbackVDPortgroup(portgroup));
               }
               else if (ParameterSetName == FROM_BACKUP_PARAMETER_SET)
               {
                  // The backup path is resolved on each pass against the current location at that
                  // time. WriteVerbose is passed so the service can write verbose messages.
                  taskList.Add(client.VDPortgroupService.SetVDPortgroup(portgroup, GetBackupPath(), WriteVerbose));
               }
               else
               {
                  // Each bound value type is passed as is and each unbound one as null, so
                  // -NumPorts 0 passes 0 while omitting it passes null. Name and Notes are null
                  // when omitted, and the trunk range and DisableVlan come from their fields.
                  taskList.Add(client.VDPortgroupService.SetVDPortgroup(portgroup, Name, Notes,
                     bound.ContainsKey("NumPorts") ? NumPorts : (int?)null,
                     bound.ContainsKey("PortBinding") ? PortBinding : (DistributedPortGroupPortBinding?)null,
                     _vlanTruncRange,
                     bound.ContainsKey("VlanId") ? _vlanId : (int?)null,
                     bound.ContainsKey("PrivateVlanId") ? _privateVlanId : (int?)null,
                     _disableVlan));
               }
            }
            catch (VimException.VimException vimException)
            {
               // Only VimException is caught here; it goes to the error service, and the loop
               // continues with the next group.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }
         return taskList;
      }

      // Rules that involve several parameters are checked here, after the base checks, and any
      // breach throws a VimException.
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         base.TryValidateParameterList_OnBeginProcessing();

         // DisableVlan conflicts with any VLAN value, so -DisableVlan -VlanId 10 is rejected.
         if (_disableVlan && (MyInvocation.BoundParameters.ContainsKey("VlanId")
            || MyInvocation.BoundParameters.ContainsKey("PrivateVlanId")
            || MyInvocation.BoundParameters.ContainsKey("VlanTrunkRange")))
         {
            throw new VimException.VimException("Vds_SetVDPortgroup_TryValidateParameterList_OnBeginProcessing_DisableVlan",
               VimException.ErrorCategory.InvalidOperation,
               Strings.Vds_SetVDPortgroup_TryValidateParameterList_OnBeginProcessing_DisableVlan,
               VimException.VimExceptionSeverity.Error);
         }

         // At most one VLAN style may be given. VlanId with PrivateVlanId counts 2 and is
         // rejected, while VlanId alone counts 1.
         int vlanCounter = 0;
         if (MyInvocation.BoundParameters.ContainsKey("VlanId"))
         {
            vlanCounter += 1;
         }
         if (MyInvocation.BoundParameters.ContainsKey("VlanTrunkRange"))
         {
            vlanCounter += 1;
         }
         if (MyInvocation.BoundParameters.ContainsKey("PrivateVlanId"))
         {
            vlanCounter += 1;
         }
         if (vlanCounter > 1)
         {
            throw new VimException.VimException("Vds_SetVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanParameters",
               VimException.ErrorCategory.InvalidOperation,
               Strings.Vds_SetVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanParameters,
               VimException.VimExceptionSeverity.Error);
         }

         // Each range must run upward. A range from 200 to 100 has StartVlanId above EndVlanId and
         // is rejected, while equal ends pass.
         if (_vlanTruncRange != null)
         {
            foreach (VlanRange range in _vlanTruncRange)
            {
               if (range.StartVlanId > range.EndVlanId)
               {
                  throw new VimException.VimException("Vds_SewVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanRangeParameter",
                     VimException.ErrorCategory.InvalidOperation,
                     String.Format(Strings.Vds_SewVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanRangeParameter, range),
                     VimException.VimExceptionSeverity.Error);
               }
            }
         }

         // Dynamic binding only produces a warning, and the value is still passed on.
         if (PortBinding == DistributedPortGroupPortBinding.Dynamic)
         {
            MessageHelper.WriteObsoleteWarning(Resources.Strings.Vds_SetVDPortgroup_PortBinding_DynamicTypeObsolete, false);
         }
      }

      // Turns BackupPath into a rooted path. A relative path such as backup.zip is joined to the
      // current file-system location, while a rooted path is returned unchanged.
      protected string GetBackupPath()
      {
         string bPath = BackupPath;
         if (!Path.IsPathRooted(bPath))
         {
            // A relative path cannot be resolved when the current location belongs to another
            // provider, such as the registry, so an invalid-argument error is thrown.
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
