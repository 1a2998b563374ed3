/*
 * Implements the Get-VMHost cmdlet, which returns host objects either from related objects or by
 * running a host query through a worker created for a server connection. For the RelatedObject
 * set, ProcessRecordErrorHandled converts each related object to hosts directly; every other set
 * goes through the base class pipeline. In that pipeline GetMoListFromCmdletParameter gathers the
 * bound Location, VM, ResourcePool, Datastore, DistributedSwitch and Tag objects into one list
 * without repeats. CreateWorker then hands that list, together with the name, id, recursion and
 * state values, to a GetVMHostWorker. Workers send each result back through WriteOutput, while
 * DoWork on the cmdlet itself only throws.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    [Cmdlet(VerbsCommon.Get, "VMHost", DefaultParameterSetName = "Default",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(VMHost))]
    public class GetVMHost : ContainerCmdletBase, ParallelConnectionExecutor
    {
        /// <summary>
        /// Backing fields for the parameters below; the object-valued ones reach the worker only
        /// inside the list built by GetMoListFromCmdletParameter.
        /// </summary>
        private StorageResource[] _datastore;

        private ResourcePool[] _resourcePool;

        private VirtualMachine[] _vm;

        /// <summary>
        /// Not part of that object list; CreateWorker passes it to the worker as a separate
        /// argument.
        /// </summary>
        private VMHostState[] _state;

        private DistributedSwitch[] _distributedSwitch;

        /// <summary>
        /// Name of the parameter set which is user when RelatedObject parameter is bound.
        /// </summary>
        private const string RELATED_OBJECT_PARAMETER_SET = "RelatedObject";

        /// <summary>
        /// Name of the ParameterSet of the cmdlet used to get VMs from distributed switches.
        /// </summary>
        private const string VDS_PARAMSET_NAME = "DistributedSwitch";

        /// <summary>
        /// Name of the secondary parameters set.
        /// </summary>
        private const string SECONDARY_PARAMSET_NAME = "SecondaryParameterSet";

        /// <summary>
        /// Gets the list of already resolved custom cmdlet parameter values.
        /// </summary>
        /// <remarks>
        /// Both moList and parameterName are optional.
        /// The base cmdlet expects at the very least the servers to be set.
        /// </remarks>
        /// <param name="moList">The already resolved parameter values.</param>
        /// <param name="parameterName">The name of the cmdlet parameter which is translated to MO array.</param>
        /// <param name="isServerParameterObnOnly">If true, the objects in moList are used for obtaining
        /// table of servers only and the operation is not executed on them.</param>
        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            // Filters are read in a fixed order (Location, VM, ResourcePool, Datastore,
            // DistributedSwitch, Tag), and the Contains checks keep an object that appears twice,
            // in one filter or across filters, from being added again.
            parameterName = string.Empty;
            var moVersions = new List<VIObjectCore>();

            // A null or empty array counts as unbound, so it adds neither a name nor objects.
            if (Location != null && Location.Length > 0)
            {
                parameterName += ", Location";
                foreach (var location in Location)
                {
                    if (!moVersions.Contains(location))
                    {
                        moVersions.Add(location);
                    }
                }
            }

            if (_vm != null && _vm.Length > 0)
            {
                parameterName += ", VM";
                foreach (var vm in _vm)
                {
                    if (!moVersions.Contains(vm))
                    {
                        moVersions.Add(vm);
                    }
                }
            }

            if (_resourcePool != null && _resourcePool.Length > 0)
            {
                parameterName += ", ResourcePool";
                foreach (var resourcePool in _resourcePool)
                {
                    if (!moVersions.Contains(resourcePool))
                    {
                        moVersions.Add(resourcePool);
                    }
                }
            }

            if (_datastore != null && _datastore.Length > 0)
            {
                parameterName += ", Datastore";
                foreach (var ds in _datastore)
                {
                    if (!moVersions.Contains(ds))
                    {
                        moVersions.Add(ds);
                    }
                }
            }

            if (_distributedSwitch != null && _distributedSwitch.Length > 0)
            {
                parameterName += ", DistributedSwitch";
                foreach (DistributedSwitch dvs in _distributedSwitch)
                {
                    if (!moVersions.Contains(dvs))
                    {
                        moVersions.Add(dvs);
                    }
                }
            }

            // Tag is tested with CommonUtil.IsEmpty rather than the null-and-length check used
            // above, but it is collected the same way.
            if (!CommonUtil.IsEmpty(Tag))
            {
                parameterName += ", Tag";
                foreach (Tag tag in Tag)
                {
                    if (!moVersions.Contains(tag))
                    {
                        moVersions.Add(tag);
                    }
                }
            }

            // Each bound filter appended a leading separator; with Location and Tag bound the
            // string is ", Location, Tag", and trimming leaves "Location, Tag".
            parameterName = parameterName.TrimStart(',', ' ');

            // When no filter was bound, moList is null rather than an empty array and
            // parameterName is empty; otherwise the collected objects are converted to their
            // VIObjectInterop versions.
            moList = moVersions.Count != 0 ? moVersions.ConvertToVersion<VIObjectInterop>().ToArray() : null;
            // False because the collected objects are inputs the worker filters hosts by, not just
            // a way to choose servers.
            isServerParameterObnOnly = false;
        }

        #region Parameters
        /// <summary>
        /// The value is stored by the base class; ValidateNotNullOrEmpty rejects null or an empty
        /// array when the parameter is bound.
        /// </summary>
        [Parameter(Position = 0, ParameterSetName = "Default")]
        [Parameter(Position = 0, ParameterSetName = VDS_PARAMSET_NAME)]
        [Parameter(Position = 0, ParameterSetName = SECONDARY_PARAMSET_NAME)]
        [ValidateNotNullOrEmpty]
        public override string[] Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        /// <summary>
        /// Not offered in the DistributedSwitch set; the worker passes the inverse of this switch
        /// as the recursion flag of the host query.
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [Parameter(ParameterSetName = SECONDARY_PARAMSET_NAME)]
        public override SwitchParameter NoRecursion
        {
            get { return _noRecursion; }
            set { _noRecursion = value; }
        }

        /// <summary>
        /// Only in the secondary set, so VM cannot be combined with State, which exists only in
        /// Default.
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = SECONDARY_PARAMSET_NAME)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(VirtualMachine), Critical = true)]
        public VirtualMachine[] VM
        {
            get { return _vm; }
            set { _vm = value; }
        }

        /// <summary>
        /// Also limited to the secondary set; the worker turns these pools into a separate resource
        /// pool filter.
        /// </summary>
        [Parameter(ParameterSetName = SECONDARY_PARAMSET_NAME)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(ResourcePool))]
        public ResourcePool[] ResourcePool
        {
            get { return _resourcePool; }
            set { _resourcePool = value; }
        }

        /// <summary>
        /// Takes datastores and datastore clusters alike as StorageResource; in the Default set it
        /// can be combined with State.
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = "Default")]
        [Parameter(ValueFromPipeline = true, ParameterSetName = SECONDARY_PARAMSET_NAME)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(Datastore), typeof(DatastoreCluster), Critical = true)]
        public StorageResource[] Datastore
        {
            get { return _datastore; }
            set { _datastore = value; }
        }

        /// <summary>
        /// Gets or sets the states parameter.
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        public VMHostState[] State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Hides the base Location with new but stores into the inherited _containers field; the
        /// accepted types match ValidLocationTypes.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = "Default")]
        [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = SECONDARY_PARAMSET_NAME)]
        [ProviderContext(SearchUp = false)]
        [ViParameter(Mandatory = false)]
        [ObnArgumentTransformation(typeof(Folder), typeof(Cluster), typeof(Datacenter), Critical = true)]
        public new VIContainer[] Location
        {
            get { return _containers; }
            set { _containers = value; }
        }

        /// <summary>
        /// The only parameter of its set besides Name, Tag and Server; the worker files these
        /// switches with the containers.
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = VDS_PARAMSET_NAME)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(DistributedSwitch), Critical = true)]
        public DistributedSwitch[] DistributedSwitch
        {
            get { return _distributedSwitch; }
            set { _distributedSwitch = value; }
        }

        [Parameter(ParameterSetName = "Default")]
        [Parameter(ParameterSetName = SECONDARY_PARAMSET_NAME)]
        [Parameter(ParameterSetName = VDS_PARAMSET_NAME)]
        [ObnArgumentTransformation(typeof(Tag), Critical = true)]
        public Tag[] Tag { get; set; }

        /// <summary>
        /// Server is the only parameter here that belongs to the ById set; when ids are present the
        /// worker queries by _id and passes no other filter.
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [Parameter(ParameterSetName = "ById")]
        [Parameter(ParameterSetName = VDS_PARAMSET_NAME)]
        [Parameter(ParameterSetName = SECONDARY_PARAMSET_NAME)]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public override VIServer[] Server { get; set; }
        #endregion

        /// <summary>
        /// Builds a new array on each read, listing the same three types the Location
        /// transformation accepts.
        /// </summary>
        protected override IEnumerable<Type> ValidLocationTypes
        {
            get
            {
                return new[]
                {
                    typeof (Folder),
                    typeof (Cluster),
                    typeof (Datacenter),
                };
            }
        }

        /// <summary>
        /// Null, so the cmdlet declares no affected object types.
        /// </summary>
        protected override Type[] AffectedObjectTypes
        {
            get { return null; }
        }

        /// <summary>
        /// Mandatory in its own set, and handled in ProcessRecordErrorHandled rather than by a
        /// worker.
        /// </summary>
        [Parameter(Mandatory = true, Position = 0,
            ValueFromPipeline = true,
            ParameterSetName = RELATED_OBJECT_PARAMETER_SET)]
        public VMHostRelatedObjectBase[] RelatedObject { get; set; }

        #region ctor

        /// <summary>
        /// Sets the operation name from the resource string under this key.
        /// </summary>
        public GetVMHost()
        {
            _opName = ResourceHelper.ResourceService.GetString("Core_GetVmHost_Ctor_OperationName");
        }

        #endregion

        #region Data Flow methods

        protected override void ProcessRecordErrorHandled()
        {
            // In this set, objects that are not VMHostRelatedObject are skipped with no output and
            // no error.
            if (ParameterSetName == RELATED_OBJECT_PARAMETER_SET)
            {
                foreach (VMHostRelatedObjectBase vmhostRelatedObject in RelatedObject)
                {
                    VMHostRelatedObject hostRelatedObject = vmhostRelatedObject as VMHostRelatedObject;
                    if (hostRelatedObject != null)
                    {
                        // A VimException from one related object is reported and the loop
                        // continues with the next one; hosts already written before the failure
                        // stay written.
                        try
                        {
                            foreach (VMHost host in hostRelatedObject.ToVMHost())
                            {
                                WriteObject(host);
                            }
                        }
                        catch (VimException ex)
                        {
                            // Process the Exception in Advanced Cmdlet Error Callback to generate a Error Record with respect
                            // the parameters passed to the cmdlet.
                            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                        }
                    }
                }
            }
            else
            {
                // Process the record in a well-known way.
                base.ProcessRecordErrorHandled();
            }
        }

        /// <summary>
        /// Any call throws; per-connection work is supplied through CreateWorker instead.
        /// </summary>
        protected override List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> refs)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostWorker class");
        }

        public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
        {
            // moList is the list built by GetMoListFromCmdletParameter, downcast to ViCore interop
            // types; name, id, recursion and state go as separate arguments because they are not
            // objects in that list.
            var worker =
                new GetVMHostWorker(outputSink, connectionId, moList.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(),
                    _name, _id, _noRecursion, _state);
            return worker;
        }

        // This method is called from the worker context for each output item in order to write the output
        // This method is supposed to be called in a reentrant way from multiple threads
        // Note that this method should not do anything but write its input to the output stream.
        // This is required in order to maintain the order of the output objects through the output handling
        // pipeline.
        public void WriteOutput(Object obj)
        {
            WriteObject(obj);
        }
        #endregion
    }
}
