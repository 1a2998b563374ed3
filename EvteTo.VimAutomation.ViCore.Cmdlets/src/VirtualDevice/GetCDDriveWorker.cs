/*
 * Worker for one connection id that gathers the Uid of every given managed object, asks the
 * client's virtual device service for the CD drives under them, filtered by the stored name and id
 * arrays, and hands each drive to WriteOutput.
 */
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
    public class GetCDDriveWorker : CmdletWorker
    {
        private readonly string[] _name;
        private readonly string[] _id;

        public GetCDDriveWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] name, string[] id)
            : base(outputSink, connectionId, moList)
        {
            _name = name;
            _id = id;
        }

        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
        {
            var uidList = new List<string>();
            foreach (var mo in moList)                
                uidList.Add(mo.Uid);

            // Even an empty Uid list is passed as is; errors from the service are not caught here
            // and propagate out of DoWork.
            foreach (var cdDrive in Client.VirtualDeviceService.GetVirtualCDDrive(uidList, null, _name, _id))
            {
                WriteOutput(cdDrive);
            }                
            return null;
        }
    }
}
