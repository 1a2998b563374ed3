using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Copies the provided hard disk to a new location.</para>
   /// </summary>
   /// <example>
   ///   <code>C:\PS>Copy-HardDisk -DestinationPath "samplevm/samplvm-2.vmdk" -HardDisk $hd</code>
   /// </example>
   [Cmdlet(
      VerbsCommon.Copy, "HardDisk",
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Low)]
   [OutputType(typeof(HardDisk))]
   public class CopyHardDisk : BaseCmdlet
   {
      #region Parameters

      private HardDisk[] _hardDisk;
      private string _destinationPath;
      private bool _force;
      private bool _runAsync;
      private VirtualDiskStorageFormat _destinationStorageFormat;
      private bool _destinationStorageFormatSpecified;


      /// <summary>
      /// <para type="description">Specifies the source virtual disk that you want to move or copy.</para>
      /// </summary>
      [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public HardDisk[] HardDisk
      {
         get { return _hardDisk; }
         set { _hardDisk = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the target location where you want to move or copy the virtual disk. The destination can be a datastore or host in a different location.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string DestinationPath
      {
         get { return _destinationPath; }
         set { _destinationPath = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the format you want to use for the new virtual disk.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public VirtualDiskStorageFormat DestinationStorageFormat
      {
         get { return _destinationStorageFormat; }
         // The specified flag is kept apart from the value because the enum default cannot tell an
         // omitted parameter from an explicit one.
         set
         {
            _destinationStorageFormat = value;
            _destinationStorageFormatSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">The cmdlet fails without confirmation if the destination path points to a non-existing directory or for a long-running operation that has already started when this parameter is not specified.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      /// <summary>
      /// <para type="description">Runs the cmdlet in an asynchronous mode. The cmdlet starts the task, immediately returning the information about the task before it completes. By using this mode you can execute multiple tasks without waiting for the previous ones to complete. To get the current status of a task, use the PowerCLI Get-Task* cmdlet.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      #endregion


      public CopyHardDisk()
      {
         // DestinationStorageFormat is left out of the parameter backup, so the specified flag set
         // by its setter stays the only record of whether it was given.
         _parameterBackupHelper.SetPropertySkipList("DestinationStorageFormat");
      }


      #region implemented abstract members of EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet

      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      /// <summary>
      /// Server parameter is by name only here, unlike the removal cmdlets, which pass false.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(HardDisk);
         parameterName = "HardDisk";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new[] { typeof(HardDisk) }; }
      }

      /// <summary>
      /// Rejects an explicitly given Unknown format at the start, before any disk is processed;
      /// when the parameter is left out, Unknown is the field default and is not an error.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         if (_destinationStorageFormatSpecified &&
             _destinationStorageFormat == VirtualDiskStorageFormat.Unknown)
         {
            throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_CopyHardDisk_TryValidateParameterList_OnBeginProcessing_DestinationStorageFormat",
               "DestinationStorageFormat");
         }
      }

      /// <summary>
      /// Copies each disk separately, asking for confirmation per disk, and returns only the tasks
      /// that were actually started.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client,
          List<VIObjectCoreInterop> moList)
      {
        var tasks = new List<TaskInterop>();

        string actionCaption = Resources.Strings.Core_CopyHardDisk_DoWork_ActionCaption;

        foreach (HardDiskInterop hd in moList)
        {
          string actionMsg = string.Format(Resources.Strings.Core_CopyHardDisk_DoWork_ActionMessage,
            Resources.Strings.Core_CopyHardDisk_OperationName, hd.Name);

          if (ShouldProcess(actionMsg, actionMsg, actionCaption))
          {
            TaskInterop task = null;
            try
            {
               task = client.VirtualDeviceService.CopyVirtualHardDisk(
                   hd,
                   _destinationPath,
                   (_destinationStorageFormatSpecified) ? (VirtualDiskStorageFormat?)_destinationStorageFormat : (VirtualDiskStorageFormat?)null,
                   _force,
                   ShouldRunAsync);
            }
            catch (VimException ex)
            {
              // An invalid destination path would fail the same way for every disk, so it becomes
              // a terminating error that stops the whole pipeline; other errors propagate
              // unchanged.
              if (ex.ErrorId == "Client20_VirtualDeviceServiceImpl_CopyVirtualHardDisk_InvalidDestinationPath")
              {
                throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(ex);
              }
              else
              {
                throw;
              }
            }

            // The service may return no task, in which case nothing is added to the output list.
            if (task != null)
            {
              tasks.Add(task);
            }
          }  // if (ShouldProcess)
        }   // foreach (HardDiskInterop)

        return tasks;
      }

      #endregion
   }
}
