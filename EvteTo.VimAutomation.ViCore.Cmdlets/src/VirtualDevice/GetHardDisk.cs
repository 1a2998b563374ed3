/*
 * Implements the Get-HardDisk cmdlet and the worker that carries out its query. The cmdlet picks
 * its input objects by parameter set: DatastorePath takes them from Datastore, ProviderPath from
 * Path, RelatedObject converts piped related objects itself, and any other set defers to the base
 * getter. For the non-related sets, CreateWorker copies the filter arrays into a
 * GetHardDiskWorker. That worker's DoWork sends the object Uids and filters to the virtual device
 * service and emits each disk through WriteOutput. VimExceptions are reported through the error
 * service instead of ending the run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DatastoreProvider;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkCmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
    /// <summary>
    /// <para type="synopsis">Retrieves the specified virtual hard disks.</para>
    /// <para type="description">The Get-HardDisk cmdlet retrieves the specified virtual hard disks.</para>
    /// <para type="link">(Get-VICommonParameterHelp -Online:$false -ParameterName Id)</para>
    /// <para type="link">(Get-VICommonParameterHelp -Online:$false -ParameterName Server)</para>
    /// <para type="link">(Get-VirtualMachine)</para>
    /// <para type="link">(New-Template)</para>
    /// <para type="link">(Get-Template)</para> 
    /// <para type="link">(Get-VirtualMachineGuest)</para> 
    /// <para type="link">(Get-VirtualSwitch)</para>
    /// <para type="link">(Get-VMHostNetworkAdapter)</para>
    /// <para type="link">(New-VM)</para>
    /// <para type="link">(New-HardDisk)</para>
    /// <para type="link">(New-VM)</para>
    /// <para type="link">(Get-VM)</para>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-HardDisk -VM "VM_01"
    ///     </code>
    ///     <para>
    ///         Gets the specified hard disks for the virtual machines named "VM_01" 
    ///     </para>
    /// </example>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-HardDisk -Datastore "Datastore_01"
    ///     </code>
    ///     <para>
    ///         Gets the hard disks which are stored in the datastore named "Datastore_01".
    ///     </para>
    /// </example>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-VM -Name "VM_01" | Get-HardDisk -Datastore "Datastore01"
    ///     </code>
    ///     <para>
    ///         Gets the hard disk(s) on the VM named "VM_01" that are hosted on the datastore named "Datastore01".
    ///     </para>
    /// </example>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-VM -Name "VM_01" | Get-HardDisk -DatastorePath "[Datastore01] HardDisk.vmdk"
    ///     </code>
    ///     <para>
    ///         Gets the specific hard disk on the VM named "VM_01" based on the specified disk location.
    ///     </para>
    /// </example>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-NetworkAdapter -VM "MyVM" | Get-HardDisk
    ///     </code>
    ///     <para>Gets all hard disks of the relatedobject VM.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "HardDisk", DefaultParameterSetName = ProviderPathSet,
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(HardDisk))]
    public partial class GetHardDisk : VirtualDeviceGetter, ParallelConnectionExecutor
    {
        /// <summary>
        /// Parameter set names; ProviderPathSet is the cmdlet's default set, as the Cmdlet
        /// attribute states.
        /// </summary>
        private const string DatastorePathSet = "DatastorePath";
        private const string ProviderPathSet = "ProviderPath";
        private const string RelatedobjectParameterSet = "RelatedObject";

        /// <summary>
        /// _datastorePath and _diskType start as null; the worker turns them into lists only when
        /// they are set, and passes null otherwise.
        /// </summary>
        private string[] _datastorePath;
        private DiskType[] _diskType;
        /// <summary>
        /// These four start from the DefaultValue helpers' shared array instances rather than null,
        /// and CreateWorker forwards _datastore and _path as they stand.
        /// </summary>
        private Datastore[] _bindDatastore = DefaultDatastoreValue.ArrayInstance;
        private Datastore[] _datastore = DefaultDatastoreValue.ArrayInstance;
        private DatastoreItem[] _path = DefaultDatastoreItemValue.ArrayInstance;
        private HardDiskRelatedObjectBase[] _relatedObject = DefaultHardDiskRelatedObjectBaseValue.ArrayInstance;

        /// <summary>
        /// Only parameter of the RelatedObject set; it is mandatory there and takes pipeline input,
        /// which ProcessRecordErrorHandled handles without any worker.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = RelatedobjectParameterSet, ValueFromPipeline = true)]
        public HardDiskRelatedObjectBase[] RelatedObject
        {
            get { return _relatedObject; }
            set { _relatedObject = value; }
        }

        [Parameter(ParameterSetName = "VirtualDeviceGetter")]
        [Parameter(ParameterSetName = DatastorePathSet)]
        [Parameter(ParameterSetName = ProviderPathSet)]
        [ValidateNotNullOrEmpty]
        public new string[] Id
        {
            [DebuggerStepThrough]
            get { return _id; }
            set
            {
                // The old value is kept in the inherited _previousIdValue before the new one
                // replaces it.
                _previousIdValue = _id;
                _id = value;                
            }
        }

        /// <summary>
        /// Default-set input: GetMoListFromCmdletParameter turns these datastore items into the
        /// object list, and the worker also receives them as a path filter.
        /// </summary>
        [Parameter(ParameterSetName = ProviderPathSet)]
        [ProviderContext(SearchUp = false)]
        [ValidateNotNull]
        [DatastoreItemTransformationAttributte]
        public DatastoreItem[] Path
        {
            [DebuggerStepThrough]
            get { return _path; }
            [DebuggerStepThrough]
            set { _path = value; }
        }

        /// <summary>
        /// Carries no Parameter attribute, so it can't be bound by name on the command line; it
        /// holds only the provider-context binding stored in _bindDatastore.
        /// </summary>
        [ProviderContext(SearchUp = false)]
        public Datastore[] ProviderDatastore
        {
            [DebuggerStepThrough]
            get { return _bindDatastore; }
            [DebuggerStepThrough]
            set { _bindDatastore = value; }
        }

        /// <summary>
        /// In the DatastorePath set this is both the object source for GetMoListFromCmdletParameter
        /// and a filter the worker passes to the service; it accepts pipeline input only in that
        /// set.
        /// </summary>
        [Parameter(ValueFromPipeline = true, ParameterSetName = DatastorePathSet)]
        [ValidateNotNull]
        [ObnArgumentTransformation(typeof(Datastore))]
        [ViParameter(Mandatory = true)]
        [ProviderContext(SearchUp = false)]
        public Datastore[] Datastore
        {
            [DebuggerStepThrough]
            get { return _datastore; }
            [DebuggerStepThrough]
            set { _datastore = value; }
        }

        /// <summary>
        /// Passed to the service as a list of strings, for example "[Datastore01] HardDisk.vmdk" as
        /// in the help example.
        /// </summary>
        [Parameter(ParameterSetName = DatastorePathSet)]
        [ValidateNotNull]
        public string[] DatastorePath
        {
            [DebuggerStepThrough]
            get { return _datastorePath; }
            [DebuggerStepThrough]
            set { _datastorePath = value; }
        }

        /// <summary>
        /// Not offered in the RelatedObject set; the worker copies it into a List&lt;DiskType&gt;
        /// when it is set.
        /// </summary>
        [Parameter(ParameterSetName = "VirtualDeviceGetter")]
        [Parameter(ParameterSetName = DatastorePathSet)]
        [Parameter(ParameterSetName = ProviderPathSet)]        
        public DiskType[] DiskType
        {
            get { return _diskType; }
            set { _diskType = value; }
        }

        [Parameter(ParameterSetName = "VirtualDeviceGetter")]
        [Parameter(ParameterSetName = DatastorePathSet)]
        [Parameter(ParameterSetName = ProviderPathSet)]
        [ObnArgumentTransformation(typeof(VIServer), Critical=true)]
        public new VIServer[] Server { get; set; }


        #region Cmdlet logic

        /// <summary>
        /// The outcome of TryValidateProviderPath is discarded, and this override always reports
        /// the parameters as valid.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            TryValidateProviderPath();
            return true;
        }

        /// <summary>
        /// Returns the objects the workers will search, the parameter they came from, and a flag
        /// set to true for the two datastore-based sets; other sets use the base logic.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(out IList<SdkObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {                     
            if (ParameterSetName == DatastorePathSet)
            {
                moList = MoHelper.ConvertToVersion<SdkObjectCoreInterop>(Datastore);
                parameterName = nameof(Datastore);
                isServerParameterObnOnly = true;
            }
            else  if (ParameterSetName == ProviderPathSet)
            {
                moList = MoHelper.ConvertToVersion<SdkObjectCoreInterop>(_path);
                parameterName = nameof(Path);
                isServerParameterObnOnly = true;
            }
            else
            {
                base.GetMoListFromCmdletParameter(out moList, out parameterName, out isServerParameterObnOnly);
            }

            // A null list from any branch is fatal: the client-side error lists the mandatory
            // parameters as "Path, Datastore, " followed by the base class list.
            if (moList == null)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Core_VirtualDeviceGetter_GetMoListFromCmdletParameter_InsufficientParameters", 
                    VimException.ErrorCategory.InvalidArgument, 
                    null, null, typeof (VimException.ViError), 
                    ResourceHelper.ResourceService, 
                    null, new object[] {GetMandatoryParameterList()});
            }
        }


        /// <summary>
        /// Throws if called; retrieval is done by GetHardDiskWorker instances built in
        /// CreateWorker.
        /// </summary>
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetHardDiskWorker class");
        }

        /// <summary>
        /// The RelatedObject set is served here directly, without workers; every other set falls
        /// through to the base processing.
        /// </summary>
        protected override void ProcessRecordErrorHandled()
        {
            if (ParameterSetName == RelatedobjectParameterSet)
            {
                try
                {
                    // Entries that are not HardDiskRelatedObject are skipped silently. A
                    // VimException from one entry is reported and the loop moves on to the next;
                    // any other exception ends the loop and goes to ProcessException.
                    foreach (var relatedHardDisk in RelatedObject)
                    {
                        if (relatedHardDisk is HardDiskRelatedObject)
                        {
                            try
                            {
                                var hardDisks = ((HardDiskRelatedObject)relatedHardDisk).ToHardDisk();
                                foreach (var hardDisk in hardDisks)
                                    WriteObject(hardDisk);
                            }
                            catch (VimException.VimException vimException)
                            {
                                CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                            }
                        }
                    }
                }
                catch(Exception e)
                {
                    ProcessException(e);
                }
            }
            else
            {
                base.ProcessRecordErrorHandled();
            }            
        }

        /// <summary>
        /// Resolves a provider path to the folder to search. A datastore item is used as is and a
        /// datastore is replaced by its root folder. Anything else yields null after a
        /// non-terminating error naming the path and, where known, the item's type.
        /// </summary>
        private DatastoreItem TryGetDatastoreItemFromResolvedPath(PSDriveInfo driveInfo, String resolvedPath)
        {
            DatastoreItem diskPathFolder = null;
            //get datastore file-system item
            VIObjectCoreInterop currentDatastorePathItem = null;
            try
            {
                // The drive is cast to DatastoreDriveInfo; a failing cast or lookup is caught
                // below and reported as an invalid path.
                currentDatastorePathItem = ((DatastoreDriveInfo)driveInfo).GetItem(resolvedPath);
            }
            catch (Exception exception)
            {
                _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                    "Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPath",
                    VimException.ErrorCategory.InvalidArgument,
                    _path, exception, typeof(VimException.VimException), ResourceHelper.ResourceService, null,
                    resolvedPath, exception.Message));
            }
            // A lookup that found nothing is reported with an empty detail message, and null is
            // returned.
            if (currentDatastorePathItem == null)
            {
                _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                    "Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPath",
                    VimException.ErrorCategory.InvalidArgument, _path, null, typeof(VimException.VimException),
                    ResourceHelper.ResourceService, null, resolvedPath, string.Empty));
            }
            else if (currentDatastorePathItem is DatastoreItem)
            {
                diskPathFolder = (DatastoreItem) currentDatastorePathItem;
            }
            else if (currentDatastorePathItem is Datastore)
            {
                // A one-element array is passed, and element 0 is taken as that datastore's root
                // folder.
                diskPathFolder = currentDatastorePathItem.GetClient().DatastoreService.GetDatastoreRootFolder(new DatastoreInterop[] { (DatastoreInterop)currentDatastorePathItem })[0];                
            }
            else
            {
                _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                    "Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPathItem",
                    VimException.ErrorCategory.InvalidArgument, _path, null, typeof(VimException.VimException),
                    ResourceHelper.ResourceService, null, resolvedPath, currentDatastorePathItem.GetType().Name));
            }
            return diskPathFolder;
        }


        /// <summary>
        /// Puts this cmdlet's own object sources in front of the base list used in the
        /// insufficient-parameters error.
        /// </summary>
        protected override string GetMandatoryParameterList()
        {
            return "Path, Datastore, " + base.GetMandatoryParameterList();
        }

        #endregion

        #region IParallelConnectionExecutor methods

        public SdkCmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkObjectCoreInterop> moList)
        {
            // The connection's objects are downcast to the ViCore interop type. The raw fields
            // _datastore and _path are forwarded, while Name and Id come through the properties.
            return new GetHardDiskWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkObjectCoreInterop, VIObjectCoreInterop>(moList), _datastore, _datastorePath, _diskType, _path, Name, Id); 
        }

        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }

        #endregion
    }

    /// <summary>
    /// Runs one connection's share of the query; it keeps the cmdlet's filters as read-only
    /// references to the same arrays, not copies of their contents.
    /// </summary>
    public class GetHardDiskWorker : CmdletWorker
    {
        private readonly Datastore[] _datastore;
        private readonly string[] _datastorePath;
        private readonly DiskType[] _diskType;
        private readonly DatastoreItem[] _path;
        private readonly string[] _name;
        private readonly string[] _id;

        public GetHardDiskWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, Datastore[] datastore, string[] datastorePath, DiskType[] diskType, DatastoreItem[] path, string[] name, string[] id)
            : base(outputSink, connectionId, moList)
        {
            _datastore = datastore;
            _id = id;
            _name = name;
            _path = path;
            _diskType = diskType;
            _datastorePath = datastorePath;
        }

        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
        {
            //separate containers which support recursion and hard disks
            var uidList = new List<string>();
            foreach (var mo in moList)
            {
                // Datastores and datastore items are left out of the Uid list because they reach
                // the service through the datastore and path arguments instead. For example,
                // moList {VM, Datastore} yields one Uid, and a list of only datastores yields
                // none.
                if (mo is DatastoreInterop || mo is DatastoreItemInterop)
                    continue;

                uidList.Add(mo.Uid);
            }
            try
            {
                // An empty Uid list is sent as null. In this call _id comes before the datastore
                // filters and _name comes last, unlike in the other device workers.
                foreach (var disk in Client.VirtualDeviceService.GetVirtualHardDisk(uidList.Count > 0 ? uidList : null, null, _id, MoHelper.ConvertToVersion<DatastoreInterop>(_datastore), _datastorePath != null ? new List<String>(_datastorePath) : null, MoHelper.ConvertToVersion<DatastoreItemInterop>(_path), _diskType != null ? new List<DiskType>(_diskType) : null, _name))
                {
                    WriteOutput(disk);
                }
            }
            catch (VimException.VimException vimException)
            {
                // A VimException is reported through the error service and ends this worker's
                // output; other exceptions propagate to the caller.
                CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }

            // Null is returned because disks are emitted directly rather than tracked as tasks.
            return null;
        }

    }
}
