using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using WrappingFactory = EvteTo.VimAutomation.ViCore.Cmdlets.Utilities.WrappingFactory;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    /// <summary>
    /// <para type="synopsis">
    /// Retrieves inventory items. Inventory items can be virtual machines, 
    /// hosts, datacenters, virtual switches, port groups, resource pools and virtual applications.
    /// You can select a VIContainer object where the folders are to be retrieved.</para>
    /// <para type="description">
    /// The Get-Inventory cmdlet retrieves all folder objects that reside in a vCenter Server
    /// instance. You can retrieve only the items that match the object's name, using the
    /// -Name parameter. By default, the recursive mode of the command is enabled, returning
    /// also the children objects of the specified folders. You can disable this behavior by
    /// using the -NoRecursion parameter.
    /// </para>
    /// <para type="description">
    /// You can choose also a specific folder where only its children objects 
    /// are retrieved using the -Location parameter.
    /// </para>
    /// <para type="description">
    /// The cmdlet returns a generic InventoryItem object. The object contains 
    /// all the common properties for all the inventory items. The concrete type of the item
    /// can be determined using the 'GetType()' method of the object
    /// </para>
    /// <example>
    /// <para>-------- Example 1 --------</para>
    /// <para>Get-Inventory</para>
    /// <para>Returns all items in the vCenter Server inventory.</para>
    /// </example>
    /// <example>
    /// <para>-------- Example 2 --------</para>
    /// <para>Get-Inventory -Location $cluster</para>
    /// <para>Returns all items that reside in the $cluster location.</para>
    /// </example>
    /// <example>
    /// <para>-------- Example 3 --------</para>
    /// <para>Get-Inventory -Name "vm0*"</para>
    /// <para>Returns all items that match the name "vm0*".</para>
    /// </example>
    /// <example>
    /// <para>-------- Example 4 --------</para>
    /// <para>Get-Inventory -Name "vm" -NoRecursion</para>
    /// <para>Returns all items from the root folder of the vCenter Server
    ///     that match the name "vm".</para>
    /// </example>
    ///<seealso cref="EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem"/>
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "Inventory",
        ConfirmImpact = ConfirmImpact.Low,
        DefaultParameterSetName = "Default")]
    [OutputType(typeof(InventoryItem))]
    public class GetInventory : ContainerCmdletBase, ParallelConnectionExecutor
    {
        #region Parameters

        /// <summary>
        /// <para type="description">
        /// Specifies a vCenter Server folder where its children objects are to be retrieved.
        /// If no value is specified then the root folder is used.
        /// When specifying more than one folder, use the Name parameter
        /// in order to retrieve items from its children.
        /// </para>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = "Default")]
        [ProviderContext(SearchUp = false)]
        [ViParameter(Mandatory = false)]
        [ObnArgumentTransformation(new[] { typeof(Folder), typeof(Cluster), typeof(Datacenter),
                                           typeof(VMHost), typeof(ResourcePool), typeof(VApp) }, Critical = true)]
        public VIContainer[] Location
        {
            // Location writes straight into the base class's _containers field, so the containers
            // passed on the command line or through the pipeline are the ones the base class
            // resolves into the per-connection managed object lists.
            get { return _containers; }
            set { _containers = value; }
        }

        #endregion

        /// <summary>
        /// Folder, Cluster, Datacenter, VMHost, VApp and ResourcePool are accepted as locations,
        /// matching the types the Location argument transformation resolves by name.
        /// </summary>
        protected override IEnumerable<Type> ValidLocationTypes
        {
            get
            {
                return new[] { typeof(Folder), typeof(Cluster), typeof(Datacenter), 
                               typeof(VMHost), typeof(VApp), typeof(ResourcePool) };
            }
        }
        /// <summary>
        /// Null means no specific object type is reported as affected, which fits a read-only
        /// listing.
        /// </summary>
        protected override System.Type[] AffectedObjectTypes
        {
            get { return null; }
        }


        /// <summary>
        /// Initializes the _opName to "finding inventory items"
        /// </summary>
        public GetInventory()
        {
            // This text names the operation for the shared base class, which may show it in
            // progress or error output.
            _opName = "finding inventory items";
        }

        /// <summary>
        /// Never reached in normal use: the cmdlet runs through ParallelConnectionExecutor, so the
        /// work happens per connection in GetInventoryWorker.DoWork.
        /// </summary>
        protected override List<TaskInterop> DoWork(VIAutomation client,
            List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetInventoryWorker class");
        }

        /// <summary>
        /// Creates GetInventoryWorker. Creates a new instance of GetInventoryWorker.
        /// </summary>
        /// <param name="outputSink">Cmdlet's output sink.</param>
        /// <param name="connectionId">The client id the cmdlet will be run against.</param>
        /// <param name="moList">List of managed object reference for a specific client.</param>
        /// <returns>GetInventoryWorker</returns>
        public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink,
            string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
        {
            // The name, id and recursion settings are copied into the worker at creation, so each
            // per-connection worker runs with its own fixed set of values.
            return new GetInventoryWorker(outputSink, connectionId,
                CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, 
                EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(moList),
                _name, _id, _noRecursion);
        }

        /// <summary>
        /// Passes the object for writing to the CmdletRuntimeCore
        /// </summary>
        /// <param name="obj">Object to be written.</param>
        public void WriteOutput(object obj)
        {
            // Workers call this to write objects through the cmdlet's own WriteObject.
            WriteObject(obj);
        }

    }

    /// <summary>
    /// Worker class for the GetInventory cmdlet
    /// </summary>
    public class GetInventoryWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
    {
        /// <summary>
        /// These filters are read-only after construction, so a worker shared across threads cannot
        /// see them change.
        /// </summary>
        protected readonly string[] _name;
        protected readonly string[] _id;
        protected readonly bool _noRecursion;

        /// <summary>
        /// Constructs a GetInventory.
        /// </summary>
        /// <param name="outputSink">Output sink from the context Runtime.</param>
        /// <param name="connectionId">The connection id the object we are running against.</param>
        /// <param name="moList">The list of moRefs. No Expand.</param>
        /// <param name="name">Name of the item to retrieve.</param>
        /// <param name="id">ID of the item to retrieve.</param>
        /// <param name="noRecursion">Specifies whether the retrieval is recursive or not.</param>
        public GetInventoryWorker(ThreadSafeList outputSink, string connectionId,
            List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList,
            string[] name, string[] id, bool noRecursion)
            : base(outputSink, connectionId, moList)
        {
            _name = name;
            _id = id;
            _noRecursion = noRecursion;
        }

        /// <summary>
        /// Runs the business logic.
        /// Does not return a task because they are run synchronously.
        /// </summary>
        /// <param name='moList'>For PM worker this is a list of all moRefs. No Expand</param>
        /// <returns>The created tasks. NULL or Count == 0 if there are none.</returns>
        protected override List<TaskInterop> DoWork(List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
        {
            // A null list becomes empty here, so the non-id branch always gets a list; an empty
            // list leaves the choice of the default root to the inventory service.
            List<VIContainerInterop> containerList = CommonUtil.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop,
                VIContainerInterop>(CommonUtil.NullToDefault(moList));

            // An id lookup takes priority over every other filter: when any id is given, the name,
            // location and recursion settings are all ignored.
            if (!CommonUtil.IsEmpty(_id))
            {
                // ManagedObjectNotFound errors are collected within this scope instead of being
                // raised at once, so one unknown id does not stop the results for the others.
                using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound))))
                {
                    // Id lookups always pass true for recursion and give no name or container
                    // filter.
                    foreach (VIObjectInterop obj in
                        Client.InventoryService.GetInventoryStream(_id, null, null, true))
                    {
                        WriteOutput(WrappingFactory.Wrap(obj, FormattingWrapper.Inventory));
                    }
                }
            }
            else
            {
                // Recursion is the default; NoRecursion flips the flag passed to the stream, which
                // then limits results to direct children.
                foreach (VIObjectInterop obj in
                        Client.InventoryService.GetInventoryStream(null, _name, containerList, !_noRecursion))
                {
                    WriteOutput(WrappingFactory.Wrap(obj, FormattingWrapper.Inventory));
                }
            }

            // Null tells the framework that no tasks were started, since every item is written as
            // soon as it is streamed.
            return null;
        }

    }
}
