using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using System.Text;

   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// <para type="synopsis">
   ///    Add a new SCSI controller to a virtual machine.
   /// </para>
   /// <para type="description">
   ///    The <c>New-ScsiController</c> cmdlet adds a new SCSI controller to a virtual machine.
   /// </para>
   /// <para type="link">(Get-ScsiController)</para>
   /// <para type="link">(Set-ScsiController)</para>
   /// <para type="link">(Get-VIAccount)</para>
   /// </summary>
   /// <remarks>
   /// Requires:
   /// PowerCLI version is 4.5 or above
   /// PowerShell version is 2.0 or above
   /// vSphere version is 5.1 or above
   /// </remarks>
   /// <example>
   ///   <code>PS C:\> New-VM -Name "vm1" -VMHost Host -Datastore Ds | Get-HardDisk | New-ScsiController -Type VirtualLsiLogicSAS</code>
   ///   <para>This example creates a new virtual machine with one hard disk and adds a SCSI controller of type VirtualLsiLogicSAS for it.</para>
   /// </example>
   [Cmdlet(VerbsCommon.New, "ScsiController", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(ScsiController))]
   public class NewScsiController : BaseCmdlet
   {
      #region Properties

      /// <summary>
      /// <para type="description">Hard disk to which the controller will be attached.</para>
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ValidateNotNull]
      [ValidateNotDeprecatedArray]
      public HardDisk HardDisk
      {
         // Only one disk is taken per record; piped disks are handled one at a time.
         get { return _hardDisk; }
         set { _hardDisk = value; }
      }
      private HardDisk _hardDisk;

      /// <summary>
      /// <para type="description">SCSI controller type.</para>
      /// </summary>
      [Parameter(Position = 1)]
      public ScsiControllerType Type
      {
         // The nullable field tracks whether Type was passed; reading it when unset gives the enum
         // default.
         get { return _type.GetValueOrDefault(default(ScsiControllerType)); }
         set { _type = value; }
      }
      private ScsiControllerType? _type;

      /// <summary>
      /// <para type="description">Bus sharing mode.</para>
      /// </summary>
      [Parameter(Position = 2)]
      public ScsiBusSharingMode BusSharingMode
      {
         get { return _busSharingMode.GetValueOrDefault(default(ScsiBusSharingMode)); }
         set { _busSharingMode = value; }
      }
      private ScsiBusSharingMode? _busSharingMode;

      #endregion

      #region BaseCmdlet Methods

      protected override void GetMoListFromCmdletParameter(
     out IList<VIObjectCoreInterop> moList,
     out String parameterName,
     out bool isServerParameterObnOnly)
      {
         // Always a one-element list, which DoWork relies on when it calls Single().
         moList = new List<VIObjectCoreInterop>();
         moList.Add(Sdk.Util10.MoHelper.ConvertToVersion<VIObjectCoreInterop>(_hardDisk));
         parameterName = "HardDisk";
         isServerParameterObnOnly = false;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new[] { typeof(VirtualMachine) }; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var resultTaskList = new List<TaskInterop>();
         // Single() throws if the base class hands over any count other than one.
         var hardDisk = (HardDiskInterop)moList.Single();
         var actionMessage = String.Format(ResourceHelper.ResourceService.GetString("Core_NewScsiController_DoWork_ActionMessage"),
                                            JoinPassedParameters(", "));

         if (ShouldProcess(hardDisk.Name, actionMessage))
         {
            // The controller is added to the machine that owns the disk, reached through the
            // disk's Parent.
            var vm = ((Types.V1.VirtualDevice.VirtualDevice)hardDisk).Parent as VirtualMachineInterop;

            try
            {
               // The disk is passed in a list, so this one disk is attached to the new controller.
               var task = client.VirtualDeviceService.NewScsiController(vm, new List<HardDiskInterop> { hardDisk }, this.Type, this.BusSharingMode, false, _messageHelper);
               // A null task is skipped, so the result list holds only real tasks.
               if (task != null)
               {
                  resultTaskList.Add(task);
               }
            }
            catch (VimException vimEx)
            {
               _messageHelper.WriteNonTerminatingError(vimEx);
            }
            catch (Exception ex)
            {
               MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
            }
         }

         return resultTaskList;
      }

      /// <summary>
      /// Lists only the parameters that were passed, e.g. "Type: VirtualLsiLogicSAS,
      /// BusSharingMode: NoSharing" when both are set and "" when neither is.
      /// </summary>
      private string JoinPassedParameters(string separator)
      {
         var exceptionMessage = new StringBuilder();
         if (_type.HasValue) 
            exceptionMessage.AppendFormat("Type: {0}{1}", this.Type, separator);

         if (_busSharingMode.HasValue) 
            exceptionMessage.AppendFormat("BusSharingMode: {0}{1}", this.BusSharingMode, separator);

         // Trims the trailing separator; an empty builder is left as it is.
         if (exceptionMessage.Length > separator.Length)
            exceptionMessage.Remove(exceptionMessage.Length - separator.Length, separator.Length);

         return exceptionMessage.ToString();
      }

      #endregion
   }
}
