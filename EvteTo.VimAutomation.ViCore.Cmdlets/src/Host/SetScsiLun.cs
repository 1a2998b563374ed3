using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10.Surrogate.DefaultValue;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ClientExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// Sets a local SCSI LUN device.<para />
   /// 
   /// Use this cmdlet to set a local SCSI LUN.
   /// 
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "ScsiLun", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(new Type[] { typeof(ScsiLun) })]
   public class SetScsiLun : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// Specifies the SCSI LUN to set.
      /// </summary>
      [Parameter(Position = 2, ValueFromPipeline = true, Mandatory = true)]
      [ValidateNotNull]
      public ScsiLun[] ScsiLun {
         get {
            return _scsiLun;
         }
         set {
            _scsiLun = value;
         }
      }
      private ScsiLun[] _scsiLun;
      
      /// <summary>
      /// Specifies a new multipath policy for the SCSI LUN.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNull]
      public ScsiLunMultipathPolicy MultipathPolicy
      {
         get
         {
            return _multipathPolicy;
         }
         set
         {
            _multipathPolicy = value;
            // The flag records that the caller bound this parameter, since the enum default cannot
            // be told apart from a real choice.
            _multipathPolicySpecified = true;
         }
      }
      private ScsiLunMultipathPolicy _multipathPolicy;
      private bool _multipathPolicySpecified;
      
      /// <summary>
      /// Specifies a SCSI LUN path.
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ValidateNotNull]
      [ScsiLunPathTransformation]
      [ObnArgumentTransformation(typeof(ScsiLunPath), ContextPrincipalName = "ScsiLun")]
      public ScsiLunPath PreferredPath
      {
         get
         {
            return _preferredPath;
         }
         set
         {
            _preferredPath = value;
         }
      }
      private ScsiLunPath _preferredPath;

      /// <summary>
      /// Specifies number of I/O requests to be routed to a new path.
      /// 
      /// This parameter is only valid for <see cref="ScsiLunMultipathPolicy.RoundRobin" />
      /// 
      /// multipath policy.
      /// </summary>
      [Parameter]
      [ValidateRange(0, 2147483647)]
      [ValidateNotNullOrEmpty]
      public int CommandsToSwitchPath
      {
         get
         {
            return _commandsToSwitchPath;
         }
         set
         {
            _commandsToSwitchPath = value;
            // Marks the value as given, so an explicit 0 is sent rather than treated as "leave
            // unchanged".
            _commandsToSwitchPathSpecified = true;
         }
      }
      private int _commandsToSwitchPath;
      private bool _commandsToSwitchPathSpecified;

      /// <summary>
      /// Specifies number of blocks (512 bytes each) to be routed to a new path.
      /// 
      /// This parameter is only valid for <see cref="ScsiLunMultipathPolicy.RoundRobin" />
      /// 
      /// multipath policy.
      /// </summary>
      [Parameter]
      [ValidateRange(0, 2147483647)]
      [ValidateNotNullOrEmpty]
      public int BlocksToSwitchPath
      {
         get
         {
            return _blocksToSwitchPath;
         }
         set
         {
            _blocksToSwitchPath = value;
            // Marks the value as given, so an explicit 0 is sent rather than treated as "leave
            // unchanged".
            _blocksToSwitchPathSpecified = true;
         }
      }
      private int _blocksToSwitchPath;
      private bool _blocksToSwitchPathSpecified;

      /// <summary>
      /// Specifies switching path to be based only on <see cref="SetScsiLun.BlocksToSwitchPath" />.
      /// 
      /// If <see cref="SetScsiLun.CommandsToSwitchPath" /> is specified an error will be thrown - collision when setting parameters happens.
      /// 
      /// This parameter is only valid for <see cref="ScsiLunMultipathPolicy.RoundRobin" />
      /// 
      /// multipath policy.
      /// </summary>
      [Parameter]
      public SwitchParameter NoCommandsSwitch
      {
         get
         {
            return _noCommandsSwitch;
         }
         set
         {
            _noCommandsSwitch = value;
         }
      }
      private bool _noCommandsSwitch;

      /// <summary>
      /// Specifies switching path to be based only on <see cref="SetScsiLun.CommandsToSwitchPath" />.
      /// 
      /// If <see cref="SetScsiLun.BlocksToSwitchPath" /> is specified an error will be thrown - collision when setting parameters happens.
      /// 
      /// This parameter is only valid for <see cref="ScsiLunMultipathPolicy.RoundRobin" />
      /// 
      /// multipath policy.
      /// </summary>
      [Parameter]
      public SwitchParameter NoBlocksSwitch
      {
         get
         {
            return _noBlocksSwitch;
         }
         set
         {
            _noBlocksSwitch = value;
         }
      }
      private bool _noBlocksSwitch;
      
      /// <summary>
      /// The SCSI LUN will be marked as an SSD.
      /// </summary>
      [Parameter]
      public bool IsSsd
      {
         get
         {
            // Unset reads as false for PowerShell, but DoWork uses the nullable field so that "not
            // set" differs from an explicit false.
            if (!_isSsd.HasValue)
            {
               return false;
            }
            return _isSsd.Value;
         }
         set
         {
            _isSsd = value;
         }
      }
      private bool? _isSsd;

      /// <summary>
      /// The SCSI LUN will be marked as a local device.
      /// </summary>
      [Parameter]
      public bool IsLocal
      {
         get
         {
            // Unset reads as false; DoWork passes the nullable field so the flag is only changed
            // when given.
            if (!_isLocal.HasValue)
            {
               return false;
            }
            return _isLocal.Value;
         }
         set
         {
            _isLocal = value;
         }
      }
      private bool? _isLocal;

      /// <summary>
      /// Will turn on the LUN locator LED (if supported).
      /// </summary>
      [Parameter]
      public bool IsLocatorLedOn
      {
         get
         {
            // Unset reads as false; DoWork passes the nullable field so the LED state is only
            // changed when given.
            if (!_isLocatorLedOn.HasValue)
            {
               return false;
            }
            return _isLocatorLedOn.Value;
         }
         set
         {
            _isLocatorLedOn = value;
         }
      }
      private bool? _isLocatorLedOn;
      
      /// <summary>
      /// Deletion of existing partitions on disk.
      /// </summary>
      [Parameter]
      public SwitchParameter DeletePartitions
      {
         get
         {
            return _deletePartitions;
         }
         set
         {
            _deletePartitions = value;
         }
      }
      private bool _deletePartitions;
      
      /// <summary>
      /// Deletes existing partitions on disk without asking for confirmation.
      /// 
      /// </summary>
      [Parameter]
      public SwitchParameter Force
      {
         get
         {
            return _force;
         }
         set
         {
            _force = value;
         }
      }
      private bool _force;

      #endregion

      public SetScsiLun()
         : base()
      {
         _opName = Strings.Core_SetScsiLun_OperationName;
         // These properties track whether they were set (a flag or a nullable), so they are kept
         // out of the parameter backup to avoid an unset value looking explicitly given.
         _parameterBackupHelper.SetPropertySkipList(new string[] { "CommandsToSwitchPath", "BlocksToSwitchPath", "MultipathPolicy", "IsSsd", "IsLocal", "IsLocatorLedOn" });
      }


      protected override Type[] AffectedObjectTypes
      {
         get 
         { 
            return null; 
         }
      }

      protected override void GetMoListFromCmdletParameter(
          out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // The pipeline objects are converted to their interop form, and DoWork later receives
         // them in that form.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_scsiLun).ToArray();
         parameterName = "ScsiLun";
         isServerParameterObnOnly = false;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Fixed policy needs a preferred path to pin I/O to, so requesting it without one is
         // rejected before any LUN is touched.
         if (_multipathPolicySpecified && _multipathPolicy == ScsiLunMultipathPolicy.Fixed && PreferredPath == null)
         {
            throw ExceptionHelper.NewInvalidArgument("Core_SetScsiLun_TryValidateParameterList_PreferredPathNoSpecified", "PreferredPath");
         }

         // A preferred path only makes sense under Fixed; when no policy is given the path is
         // accepted and the current policy is left alone.
         if ((PreferredPath != null) && _multipathPolicySpecified && _multipathPolicy != ScsiLunMultipathPolicy.Fixed)
         {
            throw ExceptionHelper.NewInvalidArgument("Core_SetScsiLun_TryValidateParameterList_InvalidMultipathPolicy", "MultipathPolicy");
         }

         // A collision only exists with a nonzero count, since 0 already means the same thing as
         // NoCommandsSwitch.
         if (_noCommandsSwitch && _commandsToSwitchPathSpecified && _commandsToSwitchPath != 0)
         {
            throw ClientExceptionHelper.CreateClientSideException("Core_SetScsiLun_TryValidateParameterList_CommandsToSwitchCollision",
                                                            VimException.ErrorCategory.ArgumentException, null, null, typeof(VimException.VimException),
                                                            ResourceHelper.ResourceService, null);
         }

         // Same rule for blocks: an explicit 0 together with NoBlocksSwitch is allowed.
         if (_noBlocksSwitch && _blocksToSwitchPathSpecified && _blocksToSwitchPath != 0)
         {
            throw ClientExceptionHelper.CreateClientSideException("Core_SetScsiLun_TryValidateParameterList_BlocksToSwitchCollision",
                                                            VimException.ErrorCategory.ArgumentException, null, null, typeof(VimException.VimException),
                                                            ResourceHelper.ResourceService, null);
         }

         return true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         foreach (ScsiLunInterop scsiLun in moList)
         {
            string descr = String.Format(Strings.Core_SetScsiLun_DoWork_ActionMessage, _opName, scsiLun.CanonicalName);
            string descrCaption = Strings.Core_SetScsiLun_DoWork_ActionCaption;
            // Skipping moves on to the next LUN rather than stopping, so declining one item leaves
            // the rest of the pipeline input to be processed.
            if (!ShouldProcess(descr, descr, descrCaption))
            {
               continue;
            }

            string warning = String.Format(Strings.Core_SetScsiLun_DeletePartitions_ActionMessage, scsiLun.CanonicalName);
            string warningCaption = Strings.Core_SetScsiLun_DeletePartitions_ActionCaption;
            // A second prompt on top of ShouldProcess because deleting partitions destroys data;
            // Force skips only this prompt, not the ShouldProcess confirmation.
            if (_deletePartitions && !Force && !ShouldContinue(warning, warningCaption))
            {
               continue;
            }

            StorageService service = client.StorageService;
            ScsiLunInterop objLun = scsiLun;
            // Null means the policy is left unchanged; a value is only sent when the caller bound
            // MultipathPolicy, so the enum default is never applied by accident.
            ScsiLunMultipathPolicy? policy = _multipathPolicySpecified ? (ScsiLunMultipathPolicy?)_multipathPolicy : (ScsiLunMultipathPolicy?)null;
            // NoCommandsSwitch wins and sends 0, which disables command-based switching; otherwise
            // null leaves the current threshold untouched. Example: -CommandsToSwitchPath 50 sends
            // 50, omitting both sends null.
            int? commandsToSwitchPath = _noCommandsSwitch ? (int?)0 : (_commandsToSwitchPathSpecified ? (int?)_commandsToSwitchPath : (int?)null);
            // Same rule as for commands: NoBlocksSwitch sends 0, an explicit value is passed
            // through, and null means no change.
            int? blocksToSwitchPath = _noBlocksSwitch ? (int?)0 : (_blocksToSwitchPathSpecified ? (int?)_blocksToSwitchPath : (int?)null);

            var moPath = GetPreferredPath(scsiLun);
            var result = service.SetScsiLun(objLun, policy, moPath, commandsToSwitchPath,
                                            blocksToSwitchPath, _isLocal, _isSsd, _isLocatorLedOn,
                                            _deletePartitions);
            WriteObject(result);
         }

         // Work is synchronous and results are written per item, so no tasks are handed back to
         // the base class.
         return new List<TaskInterop>();
      }

      /// <summary>
      /// Returns real MoRef of the preferred path and validates whether it belongs to
      /// the same vCenter Server as the target scsi lun.
      /// </summary>
      /// <param name="scsiLun">The targeted lun.</param>
      /// <returns>The real MoRef of the preferred path.</returns>
      private string GetPreferredPath(ScsiLunInterop scsiLun)
      {
         // Null is returned when no path was given or the path failed the server check; the
         // service call then receives no preferred path.
         string moPath = null;

         if (PreferredPath != null)
         {
            // Checks for data if it is in the same vCenter
            if (PreferredPath is StringWrapperScsiLunPath)
            {
               // A string-wrapped path carries no server identity, so it is passed through without
               // the connection check.
               moPath = ((StringWrapperScsiLunPath)PreferredPath).String;
            }
            else
            {
               var realMo = MoHelper.ConvertToVersion<ScsiLunPathInterop>(PreferredPath);
               string scsiLunConnectionDn = DistinguishedName.GetConnectionDn(realMo.Uid);

               // A path from another connection cannot refer to this LUN; the error is
               // non-terminating, so the LUN is still updated with a null path.
               if (scsiLunConnectionDn != DistinguishedName.GetConnectionDn(scsiLun.Uid))
               {
                  _messageHelper.WriteNonTerminatingError(
                     ClientExceptionHelper.CreateClientSideException("Core_SetScsiLun_GetPreferredPath_PathFromDifferentServer",
                        VimException.ErrorCategory.ArgumentException, realMo, null, typeof(VimException.VimException),
                        ResourceHelper.ResourceService, scsiLunConnectionDn));
               }
               else
               {
                  moPath = PreferredPath.Name;
               }
            }
         }

         return moPath;
      }
   }
}
