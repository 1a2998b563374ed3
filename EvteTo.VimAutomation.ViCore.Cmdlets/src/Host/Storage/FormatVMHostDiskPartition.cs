/*
 * Implements a PowerShell cmdlet that formats each VMHostDiskPartition received, giving the new
 * volume the name passed in VolumeName. GetMoListFromCmdletParameter hands the partitions to the
 * base cmdlet as interop objects under the "VMHostDiskPartition" parameter name, and DoWork then
 * walks that list. For each partition, DoWork asks for confirmation, calls the storage service to
 * format it and writes the result to the pipeline. A VimException on one partition is written as a
 * non-terminating error, and the loop goes on to the next partition.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities.Repositories;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   [Cmdlet(VerbsCommon.Format, "VMHostDiskPartition",
      ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true)]
   [OutputType(typeof(VMHostDiskPartition))]
   public class FormatVMHostDiskPartition : BaseCmdlet
   {
      private string _volumeName;
      private VMHostDiskPartition[] _vmHostDiskPartition;

      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string VolumeName
      {
         get { return _volumeName; }
         set { _volumeName = value; }
      }

      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public VMHostDiskPartition[] VMHostDiskPartition
      {
         get { return _vmHostDiskPartition; }
         set { _vmHostDiskPartition = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkVIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // VMHostDiskPartition is mandatory and validated as not empty, so the array converted
         // here is always present when this runs.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHostDiskPartition).ToArray();
         parameterName = "VMHostDiskPartition";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var shouldProcessActionMessageTemplate = Resources.Strings.Core_FormatVMHostDiskPartition_DoWork_ActionMessage;
         var shouldProcessActionCaption = Resources.Strings.Core_FormatVMHostDiskPartition_DoWork_ActionCaption;
         // The foreach casts every list element to VMHostDiskPartitionInterop, so the list must
         // hold only partitions.
         foreach (VMHostDiskPartitionInterop vmHostDiskPartition in moList)
         {
            try
            {
               // The message template gets the partition number as {0} and the disk's device name
               // as {1}.
               var shouldProcessConfirmation = string.Format(shouldProcessActionMessageTemplate,
                  vmHostDiskPartition.PartitionNumber, vmHostDiskPartition.VMHostDisk.DeviceName);
               // With ConfirmImpact High, the default $ConfirmPreference (High) makes PowerShell
               // prompt for each partition unless -Confirm:$false is given, and -WhatIf skips the
               // format entirely.
               if (ShouldProcess(shouldProcessConfirmation, shouldProcessConfirmation, shouldProcessActionCaption))
               {
                  WriteObject(client.StorageService.FormatVMHostDiskPartition(VolumeName, vmHostDiskPartition));
               }
            }
            catch (VimException e)
            {
               _messageHelper.WriteNonTerminatingError(e);
            }
         }

         // Results are already written inside the loop, so an empty task list is returned.
         return new List<TaskInterop>();
      }

   }
}
