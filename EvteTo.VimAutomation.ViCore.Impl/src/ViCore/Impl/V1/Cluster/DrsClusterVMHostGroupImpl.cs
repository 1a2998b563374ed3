/*
 * Represents a cluster group of hosts whose member list is loaded on demand. The constructor
 * passes the host group data to the DRS cluster group base with the VMHostGroup type and keeps it.
 * The first read of Member turns the group's host references into string IDs and asks the client's
 * inventory service for the matching host objects, then caches them so later reads make no further
 * call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.Vim;
using EvteTo.VimAutomation.Common.Impl;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using InvInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using ObjectModelInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using HostNetworkingInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using DatastoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cluster
{
   public class DrsClusterVMHostGroupImpl : DrsClusterGroupImpl, DrsClusterVMHostGroupInterop
   {
      // Lazy attributes
      private VMHost[] _member;	

      public DrsClusterVMHostGroupImpl(string name, ClusterImpl cluster, 
                                       ClusterHostGroup extensionData, VimClient client)
         : base(name, DrsClusterGroupType.VMHostGroup, cluster, extensionData, client)
      {
         _extensionData = extensionData;
      }
      
      #region Helper Methods
      /// <summary>
      /// Builds one ID per host reference in the stored ClusterHostGroup, in array order, and
      /// fetches all the hosts in a single inventory call; the result replaces _member.
      /// </summary>
      private void InitializeVMHosts()
      {
         List<string> vmHostIdList = new List<string>();
         ((ClusterHostGroup)_extensionData).Host.ToList().ForEach(vmHostMoRef =>
            {
               vmHostIdList.Add(MoHelper.ConvertToStringId(vmHostMoRef));
            });

         _member = _client.InventoryService.GetVMHost(vmHostIdList.ToArray(), null, null, true, null, null, null, null, null).ToArray();
      }
      #endregion

      #region Lazy Attribute Accessors
	  /// <summary>
	  /// Null means not yet loaded; once filled, the same array is returned on every read.
	  /// </summary>
	  public VMHost[] Member
      {
         [DebuggerStepThrough]
         get
         {
            // Lazy initializer
            if (_member == null)
            {
               InitializeVMHosts();
            }
            return _member;
         }
      }
      #endregion
   }
}
