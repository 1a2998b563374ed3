/*
 * Sets each piped host diagnostic partition to active or inactive, according to the single
 * mandatory Active value. GetMoListFromCmdletParameter hands the partitions to the base cmdlet.
 * DoWork asks for confirmation per partition, calls the storage service and writes each result
 * straight to the pipeline instead of returning tasks. A VimException on one partition is written
 * as a non-terminating error and the loop continues.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Set, "VMHostDiagnosticPartition", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   [OutputType(typeof(VMHostDiagnosticPartition))]
   public class SetVMHostDiagnosticPartition : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Cmdlet parameters

      /// <summary>
      /// Mandatory, so an explicit true or false is always given. The same value is applied to
      /// every partition in the call.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0)]
      public bool Active
      {
         get { return _active; }
         set { _active = value; }
      }

      /// <summary>
      /// The partitions to change; they can be passed by position 1 or through the pipeline.
      /// </summary>
      [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public VMHostDiagnosticPartition[] VMHostDiagnosticPartition
      {
         get { return _vmHostDiagnosticPartition; }
         set { _vmHostDiagnosticPartition = value; }
      }
      #endregion

      #region Cmdlet overrides
      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            // This cmdlet works directly with PSObjects with type VMHostDiagnosticPartition, so 
            // there are no specific type of objects to work with.
            return null;
         }
      }

      /// <summary>
      /// Extracting the MoList from the VMHostDiagnosticPartition cmdlet parameter.
      /// </summary>
      /// <param name="moList"></param>
      /// <param name="parameterName"></param>
      /// <param name="isServerParameterObnOnly"></param>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // The result becomes the moList that DoWork casts to the diagnostic partition interop
         // type.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_vmHostDiagnosticPartition);
         parameterName = "VMHostDiagnosticPartition";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Activates or deactivates the diagnostic partitions
      /// </summary>
      protected override List<TaskInterop> DoWork(Interop.V1.VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList )
      {
         // The caption is the same for every partition, so it is read once outside the loop.
         string actionCaption = Strings.Core_SetVMHostDiagnosticPartition_DoWork_ActionCaption;

         foreach ( Interop.V1.Host.VMHostDiagnosticPartitionInterop partition in moList )
         {
            // The message names the partition and its host id, with the target state as a word.
            // For example, Active $true formats as "active" and $false as "inactive".
            string actionMsg =
               string.Format ( Strings.Core_SetVMHostDiagnosticPartition_DoWork_ActionMessage ,
                               partition.CanonicalName ,
                               partition.VMHostId ,
                               _active ? "active" : "inactive" );
            if ( this.ShouldProcess ( actionMsg , actionMsg , actionCaption ) )
            {
               try
               {
                  // Each result is written as soon as its call returns, so output appears per
                  // partition rather than after the loop.
                  this.WriteObject (
                     client.StorageService.SetVmHostDiagnosticPartition ( partition , _active )
                     );
               }
               catch ( VimException e )
               {
                  // Only VimException is caught here. Such a failure is reported without stopping
                  // the remaining partitions.
                  this._messageHelper.WriteNonTerminatingError ( e );
                  continue;
               }
            }
         }
         // Results were already written inside the loop, so an empty task list is returned.
         return new List<TaskInterop>();
      }
      #endregion

      #region Private members

      private bool _active;
      private VMHostDiagnosticPartition[] _vmHostDiagnosticPartition = null;
      #endregion
   }
}
