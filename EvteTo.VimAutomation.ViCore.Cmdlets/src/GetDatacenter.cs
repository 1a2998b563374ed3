/*
 * Returns datacenters for a PowerShell Get cmdlet along two routes. In the ExternalRelatedObject
 * set, ProcessRecordErrorHandled turns each DatacenterRelatedObject into datacenters directly.
 * Every other set goes through base processing. There GetMoListFromCmdletParameter gathers the
 * Location folders and the VM, Cluster, VMHost and Tag objects into one mixed list. The parallel
 * executor then gives that list to one GetDatacenterWorker per connection. The worker sorts the
 * list back into typed lists and queries InventoryService.GetDatacenterStream. A lookup by id
 * takes a separate path that ignores all the other filters.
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
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

using BaseCmdlet=EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker=EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using VIObjectCoreInterop=EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
   /// <summary>
   /// The Get-Datacenter returns a list of Datacenter objects based
   /// on the session connection to the vCenter Server system.  If filtering
   /// criteria is defined, the returned data will be filtered down based on
   /// the provided criteria.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "Datacenter", DefaultParameterSetName = LOCATION_PARAMETER_SET, ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(Datacenter))]
   public class GetDatacenter : ContainerCmdletBase, ParallelConnectionExecutor {
        #region Parameter Sets

        ///<summary>
        /// Parameter set to retrieve datacenters by their related objects like
        /// Virtual Machine, Cluster or Host.
        ///</summary>
        private const string EXTERNAL_RELATED_OBJECT_PARAMETER_SET = "ExternalRelatedObject";
      /// <summary>
      /// Set for filtering by VM, Cluster, VMHost and Tag. It shares Name and Tag with the Location
      /// set.
      /// </summary>
      private const string RELATED_OBJECT_PARAMETER_SET = "RelatedObject";
      private const string LOCATION_PARAMETER_SET = "Location";
        /// <summary>
        /// Backing fields for the VM, Cluster and VMHost parameters. GetMoListFromCmdletParameter
        /// reads them directly, and a null field means the parameter was not given.
        /// </summary>
        private VirtualMachine[] _vm;
        private Cluster[] _cluster;
        private VMHost[] _vmHost;

        #endregion

        #region Parameters
        ///<summary>
        /// Names of datacenters to be retrieved from the vCenter Server system.  Name supports
        /// wildcards to be retrieved from the vCenter Server system.
        ///</summary>
        [Parameter(Mandatory = false, Position = 0, ParameterSetName = RELATED_OBJECT_PARAMETER_SET)]
        [Parameter(Mandatory = false, Position = 0, ParameterSetName = LOCATION_PARAMETER_SET)]
        [ValidateNotNullOrEmpty()]
        public override string[] Name {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// VirtualMachines to which the DataCenter are hosted
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = RELATED_OBJECT_PARAMETER_SET)]
        [ValidateNotNullOrEmpty()]
        [ObnArgumentTransformation(typeof(VirtualMachine), Critical = true)]
        public VirtualMachine[] VM {
            get { return _vm; }
            set { _vm = value; }
        }

        /// <summary>
        /// Clusters to which the DataCenter are hosted
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = RELATED_OBJECT_PARAMETER_SET)]
        [ValidateNotNullOrEmpty()]
        [ObnArgumentTransformation(typeof(Cluster), Critical = true)]
        public Cluster[] Cluster {
            get { return _cluster; }
            set { _cluster = value; }
        }

        /// <summary>
        /// Parameter specifies the Host on which DataCenter is hosted.
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = RELATED_OBJECT_PARAMETER_SET)]
        [ValidateNotNullOrEmpty()]
        [ObnArgumentTransformation(typeof(VMHost), Critical = true)]
        public VMHost[] VMHost {
            get { return _vmHost; }
            set { _vmHost = value; }
        }

        /// <summary>
        /// Location object on which DataCenter is hosted.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = LOCATION_PARAMETER_SET)]
        [ProviderContext(SearchUp = false)]
        [ViParameter(Mandatory = false)]
        [ObnArgumentTransformation(typeof(Folder), Critical = true)]
        public new Folder[] Location {
            // Rebuilds a Folder array from _containers, which holds the location values. Null
            // stays null.
            get {
                Folder[] result = null;

                if (_containers != null) {
                    // Check for default value anywhere in the _containers array, it should either be the array itself of have all elements equal to the singleton instance.
                    if (_containers is DefaultMoValue[]) {
                        // The shared default container array is swapped for the default folder
                        // array, so that callers reading Location receive folder-typed defaults.
                        if (_containers == DefaultContainerValue.ArrayInstance) {
                            result = DefaultFolderValue.ArrayInstance;
                        } else if (_containers == DefaultFolderValue.ArrayInstance) {
                            result = (DefaultFolderValue[])_containers;
                        } else {
                            // A DefaultMoValue array that is neither shared default array is
                            // rejected, and the exception message names its runtime type.
                            throw new ArgumentException("Invalid Location default value: " + _containers.GetType().FullName);
                        }
                    } else {
                        // Casts each element to Folder. An element that is not a Folder makes the
                        // cast throw InvalidCastException.
                        result = Array.ConvertAll(_containers, input => (Folder)input);
                    }
                }

                return result;
            }
            // Stores the value in _containers, the field the getter converts back.
            set { _containers = value; }
        }

        /// <summary>
        /// Indicates that the datacenters are searched only directly in the
        /// specified location and not recursively.
        /// </summary>
        [Parameter(ParameterSetName = LOCATION_PARAMETER_SET)]
        public override SwitchParameter NoRecursion {
            get { return _noRecursion; }
            set { _noRecursion = value; }
        }

        /// <summary>
        /// Specifies the Tag assigned to datacenter that is to be returned. Get-Datacenter returns only the datacenters that have the tag.
        /// </summary>
        [Parameter(ParameterSetName = LOCATION_PARAMETER_SET)]
        [Parameter(ParameterSetName = RELATED_OBJECT_PARAMETER_SET)]
        [ValidateNotNullOrEmpty()]
        [ObnArgumentTransformation(typeof(Tag), Critical = true)]
        public Tag[] Tag { get; set; }

        /// <summary>
        /// Related object on which the datacenter to be retrieved.
        /// </summary>
        [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true, ParameterSetName = EXTERNAL_RELATED_OBJECT_PARAMETER_SET)]
        public DatacenterRelatedObjectBase[] RelatedObject { get; set; }

        /// <summary>
        /// Server belongs to the Id, RelatedObject and Location sets but not to
        /// ExternalRelatedObject, which never reaches the per-connection workers.
        /// </summary>
        [Parameter(ParameterSetName = ID_PARAMETER_SET)]
        [Parameter(ParameterSetName = RELATED_OBJECT_PARAMETER_SET)]
        [Parameter(ParameterSetName = LOCATION_PARAMETER_SET)]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public override VIServer[] Server { get; set; }

       #endregion

      protected override IEnumerable<Type> ValidLocationTypes {
         get {
            // Folders are the only type of location accepted for datacenters.
            return new Type[] { typeof(Folder) };
         }
      }

        protected override Type[] AffectedObjectTypes {
            get { return null; }
        }

      #region Cmdlet Constructor

      /// <summary>
      /// Initializes a new instance of the GetDatacenter class.
      /// </summary>
      public GetDatacenter() {
         // The operation name is read from a resource string by key.
         _opName = ResourceHelper.ResourceService.GetString("Core_GetDatacenter_Ctor_OperationName");
      }

      #endregion

      #region Cmdlet Overriden APIs

      #region Check For Error APIs

      /// <summary>
      /// Builds one list from every object-valued filter and a comma-joined name of the parameters
      /// it came from. For example, with only VM and Cluster given, parameterName grows from "" to
      /// ",VM,Cluster" and is trimmed to "VM,Cluster". With Location and VM given, it becomes
      /// "Location,VM".
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly) {
         isServerParameterObnOnly = false;
         parameterName = "";
         var moList2 = new List<VIObjectCore>();
        if (CommonUtil.IsEmpty(Location) == false) {
            moList2.AddRange(Location);
            // The constant's value, "Location", doubles as the parameter name here.
            parameterName = LOCATION_PARAMETER_SET;
        }
        if (_vm != null) {
            moList2.AddRange(_vm);
            parameterName += ",VM";
        } 
        if ( _cluster != null) {
            moList2.AddRange(_cluster);
            parameterName += ",Cluster";
        }
        if (_vmHost != null) {
            moList2.AddRange(_vmHost);
            parameterName += ",VMHost";
        }
        // Tags go into the same list as the inventory objects, and the worker later separates them
        // out by type.
        if (Tag != null) {
            parameterName += ",Tag";
            moList2.AddRange(Tag);
        }

        // When no filter object was given, moList is null rather than an empty list.
        moList = moList2.Count > 0 ? MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(moList2) : null;
        if (!String.IsNullOrEmpty(parameterName)) {
            parameterName = parameterName.TrimStart(',');
        }
      }

      protected override void ProcessRecordErrorHandled() {
         // This set bypasses the base pipeline and the workers. RelatedObject values that are not
         // DatacenterRelatedObject are skipped without output or error.
         if (ParameterSetName == EXTERNAL_RELATED_OBJECT_PARAMETER_SET) {
            foreach (var rel in RelatedObject) {
               if (rel is DatacenterRelatedObject) {
                  var rdc = (DatacenterRelatedObject)rel;
                  try {
                     foreach (var dc in rdc.ToDatacenter()) {
                        WriteObject(dc);
                     }
                  }
                  catch (VimException vimException) {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                  }
               }
            }
         }
         else {
            base.ProcessRecordErrorHandled();
         }
      }

      #endregion

      #region Cmdlet Logic APIs

      /// <summary>
      /// This per-client override only throws, because the query runs in GetDatacenterWorker, which
      /// CreateWorker creates.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> refs) {
         throw new NotImplementedException("The cmdlet logic is implemented in GetDatacenterWorker class");
      }

      #endregion

      #endregion

      #region ParallelConnectionExecutor implementation

      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId,
            List<Sdk.Interop.V1.VIObjectCoreInterop> moList) {
         // Name, Id and NoRecursion travel as values. Location, VM, Cluster, VMHost and Tag arrive
         // inside moList, gathered by GetMoListFromCmdletParameter.
         return new GetDatacenterWorker(outputSink, connectionId,
                  CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList), _name, _id, _noRecursion);
   }

   #endregion

      #region Implementation of OutputSink

      public void WriteOutput(object obj) {
         WriteObject(obj);
      }

    #endregion
   }

    public class GetDatacenterWorker : CmdletWorker {
        public GetDatacenterWorker(ThreadSafeList outputSink, string connectionId,
            List<VIObjectCoreInterop> moList, string[] name, string[] id, bool noRecursion)
            : base(outputSink, connectionId, moList) {
            _name = name;
            _id = id;
            _noRecursion = noRecursion;
        }

        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList) {
            var containerList = new List<VIContainerInterop>();
            var vmList = new List<VirtualMachineInterop>();
            var clusterList = new List<ClusterInterop>();
            var vmHostList = new List<VMHostInterop>();
            var tagList = new List<TagInterop>();

            // Sorts the mixed object list into the typed lists by runtime type, which undoes the
            // merging done in GetMoListFromCmdletParameter.
            CommonUtil.DispatchItemsByType(moList, clusterList, vmHostList, vmList, containerList, tagList);

            // A non-empty id list makes this a lookup by id only. Name, containers, related
            // objects and tags are passed as null and recursion as true. ManagedObjectNotFound
            // errors are collected by the callback scope, and the method returns before the
            // filtered query.
            if (CommonUtil.IsEmpty(_id) == false) {
                using (new ErrorCallbackScope(
                    new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound)))) {
                    foreach (DatacenterInterop dc in
                        Client.InventoryService.GetDatacenterStream(_id, null, null, true, null, null, null)) {
                        WriteOutput(dc);
                    }

                    return null;
                }
            }

            // Recursion is the inverse of NoRecursion, so a set switch searches only directly
            // inside the given folders. Empty cluster, VM and host lists are passed as null, while
            // the container and tag lists are passed even when empty. Here _id is null or empty,
            // because any ids took the path above.
            foreach (DatacenterInterop dc in
                    Client.InventoryService.GetDatacenterStream(_id, _name, containerList, !_noRecursion,
                            clusterList.Count == 0 ? null : clusterList.ToArray(),
                            vmList.Count == 0 ? null : vmList.ToArray(),
                            vmHostList.Count == 0 ? null : vmHostList.ToArray(), tagList)) {
                WriteOutput(dc);
            }

            return null;
        }

        private readonly string[] _name;
        private readonly string[] _id;
        private readonly bool _noRecursion;
    }
}
