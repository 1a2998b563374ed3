/*
 * Removes hard disks from virtual machines, and with -DeletePermanently it asks the service to
 * delete the disk as well. The bound disks reach DoWork as interop objects by way of
 * GetMoListFromCmdletParameter. One ShouldProcess prompt covers all disks. After that, each disk
 * is removed in its own service call. A failure on one disk is written as a non-terminating error,
 * and the loop goes on to the next disk, so the returned list holds tasks only for the disks whose
 * call succeeded.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using VM = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using HardDisk = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.HardDisk;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Remove, "HardDisk", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveHardDisk : BaseCmdlet
   {
      #region Parameters

      private HardDisk[] _hardDiskList = null;
      /// <summary>
      /// Defaults to false, so when the switch is absent the service receives false.
      /// </summary>
      private SwitchParameter _deletePermanently = false;

      [Parameter(ValueFromPipeline = true, Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public HardDisk[] HardDisk
      {
         get { return _hardDiskList; }
         set { _hardDiskList = value; }
      }

      [Parameter]
      public SwitchParameter DeletePermanently
      {
         get { return _deletePermanently; }
         set { _deletePermanently = value; }
      }

      #endregion

      #region Cmdlet Helpers

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
          out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(HardDisk);
         parameterName = "HardDisk";
         isServerParameterObnOnly = false;
      }

      protected override Type[] AffectedObjectTypes { get { return new Type[] { typeof(VM) }; } }
      #endregion

      public RemoveHardDisk()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_RemoveHardDisk_Ctor_OperationName");
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var tasks = new List<TaskInterop>();

         var hardDisks = CommonUtil.DowncastList<VIObjectCoreInterop, HardDiskInterop>(CommonUtil.NullToDefault(moList));
         var hardDisksAsNamedObjects = CommonUtil.UpcastList<HardDiskInterop, NamedObject>(hardDisks);
         // This is a single confirmation for the whole batch. Declining it means no disk is
         // touched and an empty list is returned.
         if (ShouldProcess(FormattingHelper.NamesToString(hardDisksAsNamedObjects), _opName))
         {
            // Each disk is removed separately rather than in one array, so one bad disk does not
            // stop the others. For example, with three disks where the second call throws, tasks
            // from the first and third are still returned.
            foreach (HardDiskInterop currentHardDisk in hardDisks)
            {
               try
               {
                  // The one-element VirtualDeviceInterop array matches the array parameter of
                  // RemoveVirtualDevice. _deletePermanently is passed straight through to the
                  // service.
                  tasks.AddRange(client.VirtualDeviceService.RemoveVirtualDevice(new VirtualDeviceInterop[] { currentHardDisk }, 
                     _deletePermanently, ShouldRunAsync));
               }
               catch (VimException vimEx)
               {
                  // VimException is reported through the instance _messageHelper, which needs no
                  // connection id.
                  _messageHelper.WriteNonTerminatingError(vimEx);
               }
               catch (Exception ex)
               {
                  // Any other exception is reported through the static MessageHelper together with
                  // the client's ConnectionId.
                  MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               }
            }
         }

         return tasks;
      }
   }
}
