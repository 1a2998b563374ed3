/*
 * Reads or backs up the firmware of each host for one connection, depending on the parameter set
 * name that GetVMHostFirmware.CreateWorker passes in along with DestinationPath. Backup mode calls
 * BackupVmHostFirmware with that path, which the cmdlet has already expanded and checked for
 * existence. Any other set name gets plain firmware information.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using Iv1C = EvteTo.VimAutomation.Sdk.Interop.V1;
using Iv1V = EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   public class GetVMHostFirmwareWorker : CmdletWorker
   {
      private readonly string _parameterSetName;
      private readonly string _destinationPath;

      public GetVMHostFirmwareWorker(ThreadSafeList outputSink, string connectionId, List<Iv1V.VIObjectCoreInterop> moList,
         string destinationPath, string parameterSetName)
         : base(outputSink, connectionId, moList)
      {
         _destinationPath = destinationPath;
         _parameterSetName = parameterSetName;
      }

      protected override List<Iv1V.Task.TaskInterop> DoWork(List<Iv1V.VIObjectCoreInterop> moList)
      {
         foreach (Iv1V.Inventory.VMHostInterop vmHost in moList)
         {
            // Starts as null so that a host whose call throws, or returns null, is skipped by the
            // check below rather than written.
            object firmware = null;
            try
            {
               // This is an exact, case-sensitive string match against the constant, so any other
               // set name falls through to the plain read.
               if (_parameterSetName == GetVMHostFirmware.BACKUP_PARAMETER_SET)
               {
                  firmware = Client.SystemManagementService.BackupVmHostFirmware(vmHost, _destinationPath);
               }
               else
               {
                  firmware = Client.SystemManagementService.GetVmHostFirmware(vmHost);
               }
            }
            catch (VimException vimException)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
            if (firmware != null)
            {
               WriteOutput(firmware);
            }
         }
         return null;
      }
   }
}
