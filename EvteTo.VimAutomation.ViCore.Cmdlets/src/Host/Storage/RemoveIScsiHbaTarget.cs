/*
 * Removes iSCSI HBA targets from their hosts, with one confirmation and one storage service call
 * per target. GetMoListFromCmdletParameter hands the targets, taken from the Target parameter or
 * the pipeline, to the base cmdlet as core interop objects. DoWork then walks the interop list it
 * is given and casts each entry to an iSCSI target interop object. A failed removal is reported as
 * a non-terminating error, so the remaining targets are still processed, and nothing is written to
 * the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   /// <summary>
   /// <para type="synopsis">Removes iSCSI HBA target from the selected hosts.</para>
   /// <para type="description">The Remove-IScsiHbaTarget cmdlet removes iSCSI HBA target from the selected hosts.</para>
   /// <para type="link">Get-VMHostHba</para>
   /// <para type="link">Get-IScsiHbaTarget</para>
   /// <para type="link">Set-IScsiHbaTarget</para>
   /// <para type="link">New-IScsiHbaTarget</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Remove,
        "IScsiHbaTarget",
        SupportsShouldProcess = true,
        ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveIScsiHbaTarget : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Cmdlet Parameters

      /// <summary>
      /// Backing field for Target, read by GetMoListFromCmdletParameter to build the object list.
      /// </summary>
      private IScsiHbaTarget[] _iScsiHbaTarget;

      /// <summary>
      /// <para type="description"> Specifies iSCSI HBA targets to remove.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(IScsiHbaTarget))]
      public IScsiHbaTarget[] Target
      {
         get
         {
            return _iScsiHbaTarget;
         }
         set
         {
            _iScsiHbaTarget = value;
         }
      }

      /// <summary>
      /// <para type="Description">Specifies vSphere servers to run the cmdlet against.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return _server;
         }
         set
         {
            _server = value;
         }
      }

      #endregion

      private VIServer[] _server;

      #region Cmdlet terminating methods Overrides

      /// <summary>
      /// Reports no affected object types for this cmdlet.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // Converts the bound targets to the core interop type, and ToArray supplies the array
         // that fills the IList out parameter.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_iScsiHbaTarget).ToArray();
         parameterName = "IScsiHbaTarget";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var actionCaption = Strings.Core_RemoveIScsiHbaTarget_DoWork_ActionCaption;

         // The foreach cast assumes every entry is an iSCSI target interop object; any other entry
         // throws InvalidCastException instead of being skipped.
         foreach (IScsiHbaTargetInterop iScsiHbaTarget in moList)
         {
            var hbaTargetString = string.Format("{0}:{1}", iScsiHbaTarget.Address, iScsiHbaTarget.Port);
            var actionMessage = string.Format(Strings.Core_RemoveIScsiHbaTarget_DoWork_ActionMessage, hbaTargetString);

            // With ConfirmImpact High, PowerShell prompts under the default confirm preference.
            // With -WhatIf it reports the message and skips the removal.
            if (ShouldProcess(actionMessage, actionMessage, actionCaption))
            {
               try
               {
                  client.StorageService.RemoveIScsiHbaTarget(iScsiHbaTarget);
               }
               catch (VimException err)
               {
                  // Reports the failure without stopping, so one bad target does not block removal
                  // of the rest.
                  _messageHelper.WriteNonTerminatingError(err);
               }
            }
         }

         // An empty list is returned, because the loop makes the removal calls itself and tracks
         // no tasks.
         return new List<TaskInterop>();
      }
      #endregion
   }
}
