/*
 * Looks up SCSI LUNs and writes them to the worker's output. When Id filters are given, it ignores
 * the passed objects, scans hosts from the inventory service and keeps only LUNs whose Id or Uid
 * matches. Otherwise it asks the storage service for the LUNs of each passed host, HBA or
 * datastore. The key, canonical name and LUN type filters are passed to the storage service on
 * both paths. A VimException is reported for the failing item, and the loop goes on with the rest.
 */
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using System.Management.Automation;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   public class GetScsiLunWorker : CmdletWorker
   {
      private readonly string[] _id;
      private readonly string[] _key;
      private readonly string[] _canonicalName;
      private readonly string[] _lunType;

      public GetScsiLunWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] id,
                              string[] key, string[] canonicalName, string[] lunType)
         : base(outputSink, connectionId, moList)
      {
         _id = id;
         _key = key;
         _lunType = lunType;
         _canonicalName = canonicalName;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // A non-empty Id list overrides moList completely, so LUNs are searched across the
         // streamed hosts instead of the piped objects.
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(_id))
         {
            var idMatchers = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(_id);
            var vmHosts = Client.InventoryService.GetVMHostStream(null, null, null, true, null, null, null, null);
            foreach (VMHostInterop vmHost in vmHosts)
            {
               // Hosts in any state other than Connected or Maintenance are skipped without an
               // error.
               if (vmHost.ConnectionState == VMHostState.Connected || vmHost.ConnectionState == VMHostState.Maintenance)
               {
                  try
                  {
                     var luns = Client.StorageService.GetScsiLun(vmHost, _key, _canonicalName, _lunType);
                     foreach (ScsiLunInterop lun in luns)
                     {
                        // The || means a LUN matching on both Id and Uid is still written only
                        // once.
                        if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(idMatchers, lun.Id) || EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(idMatchers, lun.Uid))
                           WriteOutput(lun);
                     }
                  }
                  catch (VimException e)
                  {
                     // Reporting here instead of rethrowing lets the next host still be searched.
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                  }
               }
            }
         }
         else
         {
            foreach (VIObjectCoreInterop entity in moList)
            {
               try
               {
                  // An entity that is not a host, HBA or datastore matches no case and produces no
                  // output and no error.
                  switch (entity)
                  {
                     case VMHostInterop vmHost:
                        WriteOutput(Client.StorageService.GetScsiLun(vmHost, _key, _canonicalName, _lunType), true);
                        break;
                     case HbaInterop _:
                        WriteOutput(Client.StorageService.GetScsiLun((HbaInterop)entity, _key, _canonicalName, _lunType), true);
                        break;
                     case DatastoreInterop _:
                        WriteOutput(Client.StorageService.GetScsiLun((DatastoreInterop)entity, _key, _canonicalName, _lunType), true);
                        break;
                  }
               }
               catch (VimException e)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }

         // No tasks are started, so null is returned.
         return null;
      }
   }
}
