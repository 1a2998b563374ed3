/*
 * Represents a cluster group of virtual machines whose members are loaded lazily. The constructor
 * only stores the raw group data. The first read of Member turns the group's VM references into id
 * strings, looks them up through the client's inventory service, and caches the array; later reads
 * return the cached array.
 */
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using Util10 = EvteTo.VimAutomation.ViCore.Util10;
using vSdk = EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Cluster
{
   public class DrsClusterVMGroupImpl :
      DrsClusterGroupImpl,
      DrsClusterVMGroupInterop
   {
      private VirtualMachine[] _member;

      #region Constructor
      public DrsClusterVMGroupImpl(string name,
         Inventory.ClusterImpl cluster,
         vSdk.ClusterVmGroup extensionData,
         VimClient client) : base(name, Types.V1.Cluster.DrsClusterGroupType.VMGroup, cluster, extensionData, client)
 
      {
         _extensionData = extensionData;
      }

      #endregion

      /// <summary>
      /// Converts each VM reference of the stored group into an id string, then fetches all
      /// matching VMs in one inventory call.
      /// </summary>
      void InitializeVirtualMachines()
      {
         var vmIdList = new List<string>();
         ((vSdk.ClusterVmGroup)_extensionData).Vm.ToList().ForEach(vmMoRef =>
         {
            vmIdList.Add(Util10.MoHelper.ConvertToStringId(vmMoRef));
         });
         _member = _client.InventoryService.GetVM(vmIdList.ToArray(), null, null, null, true,null,null).ToArray();
      }

      /// <summary>
      /// VirtualMachine member of the DrsClusterVMGroup.
      /// </summary>
      public VirtualMachine[] Member
      {
         get
         {
            // An empty result is still a non-null array, so it is cached too and not fetched
            // again.
            if (_member == null)
            {
               InitializeVirtualMachines();
            }
            return _member;
         }
      }
   }
}
