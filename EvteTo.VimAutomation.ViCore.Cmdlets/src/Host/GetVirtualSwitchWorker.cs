/*
 * Runs the virtual switch query for one connection. It takes one of two paths: a lookup by switch
 * id, or a search by name within the given hosts, VMs or datacenters. In the second path, the
 * search is filtered by switch type. Both paths write any results in bulk through WriteOutput.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.Sdk.Interop.V1.CmdletHelper;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities.Helpers;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   public class GetVirtualSwitchWorker : CmdletWorker
   {
      #region Private members

      private readonly string[] _name;
      private readonly string[] _id;
      private readonly bool _distributed;
      private readonly bool _standard;

      #endregion

      #region Constructors

      public GetVirtualSwitchWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId,
         List<VIObjectCoreInterop> moList, string[] name, bool distributed, bool standard, string[] id)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
         _standard = standard;
         _distributed = distributed;
      }

      #endregion

      protected override List<ViCore.Interop.V1.Task.TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // A null moList stays null instead of being downcast, so the search is not limited by
         // inventory objects.
         var hostList = moList == null ? null : Sdk.Util10.CommonUtil.DowncastList<VIObjectCoreInterop, VIObjectInterop>(moList);
         IEnumerable<object> virtualSwitchList;

         // Retrieve switch via switch id parameter
         if (!Sdk.Util10.CommonUtil.IsEmpty(_id))
         {
            // The error scope lasts only for the id lookup, and within it ManagedObjectNotFound
            // errors are set as the collected type. In this lookup, standard switches are always
            // requested, and distributed ones only when API version 4.0 is supported.
            using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound))))
            {
               virtualSwitchList = Client.VirtualNetworkService.GetVirtualSwitch(null, _id, null, true, Client.ConnectivityService.IsApiVersionSupported(4, 0));
               if (virtualSwitchList != null)
               {
                  WriteOutput(virtualSwitchList, true);
               }
            }
         }
         // Retrieve virtual switches by switch types
         else
         {
            // With neither switch, standard switches are searched, and distributed switches too
            // when API 4.0 is supported. Standard alone gives standard true and distributed false.
            // Distributed alone gives standard false and distributed true.
            var getStandSwitch = !_standard && !_distributed || _standard;
            var getDistSwitches = !_standard && !_distributed ? Client.ConnectivityService.IsApiVersionSupported(4, 0) : _distributed;

            virtualSwitchList = Client.VirtualNetworkService.GetVirtualSwitch(_name, null, hostList, getStandSwitch, getDistSwitches);

            if (virtualSwitchList != null)
            {
               WriteOutput(virtualSwitchList, true);
            }
         }

         return null;
      }
   }
}
