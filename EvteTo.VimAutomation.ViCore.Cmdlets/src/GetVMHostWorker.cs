/*
 * Runs the host query for one connection on behalf of Get-VMHost. DoWork sorts the objects it
 * receives by type into filter lists. It then either looks hosts up by id or asks the inventory
 * service for a stream of hosts matching names, containers, datastores, states, resource pools,
 * VMs and tags. Each host is passed to WriteOutput as soon as the stream yields it, and no tasks
 * are returned.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using System.Collections.Generic;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    public class GetVMHostWorker : CmdletWorker
    {
        /// <summary>
        /// Values taken from the cmdlet when the worker is created; they are stored as given, null
        /// included when a parameter was unbound.
        /// </summary>
        private readonly string[] _name;
        private readonly string[] _id;
        private readonly bool _noRecursion;
        private readonly VMHostState[] _state;

        public GetVMHostWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList,
            string[] name, string[] id, bool noRecursion, VMHostState[] state)
            :
                base(outputSink, connectionId, moList)
        {
            _name = name;
            _state = state;
            _id = id;
            _noRecursion = noRecursion;
        }

        protected override List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
        {
            var containers = new List<VIObject>();
            var vmList = new List<VirtualMachine>();
            var resourcePoolList = new List<ResourcePool>();
            var dataStoreList = new List<StorageResource>();
            var tagList = new List<Tag>();
            // A null moList leaves every list empty.
            if (moList != null)
            {
                // Filter parameters to move only one validation time
                foreach (var obj in moList)
                {
                    // Each object lands in the first list whose type test it passes, so the order
                    // of these tests decides where an object fitting several types goes.
                    // DistributedSwitch objects join the containers, and objects of no listed type
                    // are dropped.
                    if (obj is ResourcePool)
                    {
                        resourcePoolList.Add((ResourcePool)obj);
                    }
                    else if (obj is VirtualMachine)
                    {
                        vmList.Add((VirtualMachine)obj);
                    }
                    else if (obj is VIContainer)
                    {
                        containers.Add((VIContainer)obj);
                    }
                    else if (obj is StorageResource)
                    {
                        dataStoreList.Add((StorageResource)obj);
                    }
                    else if (obj is DistributedSwitch)
                    {
                        containers.Add((DistributedSwitch)obj);
                    }
                    else if (obj is Tag)
                    {
                        tagList.Add((Tag)obj);
                    }
                }
            }

            // Empty resource pool, VM and datastore lists become null, while containers and tags
            // are passed as lists even when empty.
            var resourcePools = resourcePoolList.Count == 0 ? null : resourcePoolList.ToArray();
            var vms = vmList.Count == 0 ? null : vmList.ToArray();
            var datastores = dataStoreList.Count == 0 ? null : dataStoreList.ToArray();

            // When ids are given, the query uses only them; names, containers, states and the
            // other filters are passed as null.
            if (!CommonUtil.IsEmpty(_id))
            {
                // ManagedObjectNotFound errors raised while the stream is read are routed to the
                // callback set up for that type.
                using (new ErrorCallbackScope(
                    new StandardErrorCallback().SetCollectedType(
                        typeof(ManagedObjectNotFound)
                    )
                ))
                {
                    foreach (VMHostInterop result in Client.InventoryService.GetVMHostStream(_id, null, null, true, null, null, null, null))
                    {
                        WriteOutput(result);
                    }
                }
            }
            else
            {
                // The recursion argument is the inverse of _noRecursion, so recursion is on unless
                // NoRecursion was set.
                foreach (VMHostInterop result in Client.InventoryService.GetVMHostStream(_name, containers.ConvertToVersion<VIObjectInterop>(), !_noRecursion, datastores.ConvertToVersion<StorageResourceInterop>(), _state, resourcePools.ConvertToVersion<ResourcePoolInterop>(), vms.ConvertToVersion<VirtualMachineInterop>(), tagList.ConvertToVersion<TagInterop>()))
                {
                    WriteOutput(result);
                }
            }
            // Null because results were already written and there are no tasks to track.
            return null;
        }
    }

}
