/*
 * Gets the SCSI controllers of virtual machines, including the parent machines of hard disks
 * passed on the pipeline. GetMoListFromCmdletParameter merges the base getter's object list with
 * those parents and fills _hardDiskList with the disks whose parent it added. The cmdlet's own
 * DoWork only throws. CreateWorker builds a GetScsiControllerWorker for each connection, handing
 * it that list together with Name and Id. Each worker sends the Uids of its objects to the virtual
 * device service in one call and passes the returned controllers to the output.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   /// <summary>
   /// <para type="synopsis">Gets SCSI controllers.</para>
   /// 
   /// <para type="description">The Get-ScsiController cmdlet gets the SCSI controllers.</para>
   /// 
   /// </summary>
   /// 
   /// <para type="link">about_Common_Parameters</para>
   /// <para type="link">New-ScsiController</para>
   /// <para type="link">Remove-ScsiController</para>
   /// <para type="link">Set-ScsiController</para>
   [Cmdlet(VerbsCommon.Get, "ScsiController", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(ScsiController))]
   public class GetScsiController : VirtualDeviceGetter, ParallelConnectionExecutor
   {
      private HardDisk[] _hardDisk;
      /// <summary>
      /// Disks whose parent was added to the object list by GetMoListFromCmdletParameter. The same
      /// instance goes to every worker as the hard disk filter, so it must be filled before
      /// CreateWorker runs.
      /// </summary>
      private readonly List<HardDiskInterop> _hardDiskList = new List<HardDiskInterop>();
      #region parameters     
      /// <summary>
      /// <para type="description">The SCSI controller Id.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return _id; }
         set
         {
            // Keeps the earlier Id value in the base class's _previousIdValue before the new one
            // replaces it.
            _previousIdValue = _id;
            _id = value;
         }
      }

      /// <summary>
      /// <para type="description">One or more hard disks.</para>
      /// </summary>
      [Parameter(
         ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public HardDisk[] HardDisk
      {
         get { return _hardDisk; }
         set { _hardDisk = value; }
      }

      /// <summary>
      /// <para type="description">The vCenter Server systems or ESX hosts on which you want to 
      /// run the cmdlet. If no value is passed to this parameter, the command runs 
      /// on the default servers. For more information about default servers, see the 
      /// description of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }
      #endregion

      #region CmdletGetVirtualDevice overrides
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         var mos = GetDispachableMoList();

         if (_hardDisk != null)
         {
            // Groups the piped disks by parent, so each parent is added once and its disks are
            // kept together.
            var tmpVmDevices = new Dictionary<ViCore.Interop.V1.VIObjectCoreInterop, List<HardDiskInterop>>();
            foreach (HardDiskInterop device in _hardDisk)
            {
               try
               {
                  // The parent is converted to the ViCore interop type so that it can be compared
                  // with the entries of mos.
                  var parentId = MoHelper.ConvertToVersion<ViCore.Interop.V1.VIObjectCoreInterop>(device.Parent);
                  // A disk piped twice is stored once. For example, disks A, A, B on VM1 and C on
                  // VM2 give {VM1: [A, B], VM2: [C]}.
                  if (!tmpVmDevices.ContainsKey(parentId))
                  {
                     tmpVmDevices.Add(parentId, new List<HardDiskInterop>(new[] { device }));
                  }
                  else if (!tmpVmDevices[parentId].Contains(device))
                  {
                     tmpVmDevices[parentId].Add(device);
                  }
               }
               catch (ViCore.Types.V1.ErrorHandling.NotAuthenticated ex)
               {
                  // An authentication or connection failure on one disk is written as a
                  // non-terminating error. That disk is skipped and the loop goes on with the
                  // rest.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
               catch (ViServerConnectionException ex)
               {
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }

            foreach (var parent in tmpVmDevices.Keys)
            {
               // Only parents not yet in mos are added, and only their disks go into
               // _hardDiskList. With the example above, if VM1 was already in mos, VM2 is appended
               // and _hardDiskList becomes [C].
               if (!mos.Contains(parent))
               {
                  mos.Add(parent);
                  _hardDiskList.AddRange(tmpVmDevices[parent]);
               }
            }
         }

         // Ends the cmdlet with a terminating error when neither the base parameters nor the hard
         // disks produced any object, and names the parameters that could have supplied one.
         if (mos.Count == 0)
         {
            throw ExceptionHelper.CreateClientSideException("Core_VirtualDeviceGetter_GetMoListFromCmdletParameter_InsufficientParameters",
               ErrorCategory.InvalidData,
               null,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               null,
               GetMandatoryParameterList());
         }

         moList = mos.ToArray();
         // A fixed label for the object list, used in place of a single parameter name.
         parameterName = "virtual device";
         isServerParameterObnOnly = true;
      }

      protected override string GetMandatoryParameterList()
      {
         // Puts HardDisk first in the base class's list of parameters that can supply objects, for
         // the insufficient-parameters message.
         return "HardDisk, " + base.GetMandatoryParameterList();
      }

      protected override System.Collections.Generic.List<ViCore.Interop.V1.Task.TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client, System.Collections.Generic.List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The work runs only through CreateWorker, so this override is not meant to be reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetScsiControllerWorker class");
      }
      #endregion

      #region ParallelConnectionExecutor implementation
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Passes the shared _hardDiskList by reference rather than a copy for each connection.
         return new GetScsiControllerWorker(
                                    outputSink: outputSink,
                                    connectionId: connectionId,
                                    moList: CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList),
                                    hardDiskList: _hardDiskList,
                                    name: Name,
                                    id: Id);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion
   }

   public class GetScsiControllerWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly string[] _name;
      private readonly string[] _id;
      private readonly List<HardDiskInterop> _hardDiskList;

      public GetScsiControllerWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<ViCore.Interop.V1.VIObjectCoreInterop> moList,
         List<HardDiskInterop> hardDiskList,
         string[] name,
         string[] id)
         : base(outputSink, connectionId, moList)
      {
         _hardDiskList = hardDiskList;
         _id = id;
         _name = name;
      }

      protected override List<TaskInterop> DoWork(List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The service call takes Uids, so every object of this connection's batch is reduced to
         // its Uid first.
         var uidList = new List<string>();
         foreach (ViCore.Interop.V1.VIObjectInterop obj in moList)
         {
            uidList.Add(obj.Uid);
         }

         try
         {
            // When the list is empty, null is passed instead of the disk list.
            foreach (VirtualDeviceInterop o in Client.VirtualDeviceService.GetScsiController(uidList, _id, _hardDiskList.Count > 0 ? _hardDiskList : null, null, _name))
            {
               WriteOutput(o);
            }
         }
         catch (VimException ex)
         {
            // Because the whole loop is inside the try, a VimException during the call or the
            // enumeration ends this worker's output. The error then goes to the error service.
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
         }
         // Nothing runs as a task here, so there is no task list to return.
         return null;
      }
   }

}
