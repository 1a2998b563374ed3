using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using VIObjectCore = EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkCmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Gets virtual machines present in vCenter Server or ESX/ESXi host.</para>
   /// <para type="description">The Get-VM cmdlet gets the virtual machines that are present in the connected vCenter Server or ESX/ESXi host. By default, all virtual machines are returned. 
   /// You can use parameters of this cmdlet to narrow your results. For example, you can filter virtual machines based on virtual machine name, datastore,
   /// and virtual switch they are connected to, or you can search for virtual machines based on their unique indentifiers like MoRef ID.</para>
   /// </summary>
   /// <example>
   ///   <code>PowerCLI C:\&gt;Get-VM -Server 172.20.2.58</code>
   ///   <para>Retrieves a list of virtual machines from the virtual machine inventory of the vCenter Server system with IP addresses 172.20.2.58.</para>
   /// </example>
   /// <example>
   ///   <code>PowerCLI C:\&gt;Get-VM testVM</code>
   ///   <para>Retrieves virtual machine with the name "testVM".</para>
   /// </example>
   /// <example>
   ///   <code>PowerCLI C:\&gt;Get-VM -Location T</code>
   ///   <para>Retrieves all the virtual machines in the container named T.</para>
   /// </example>
   /// <example>
   ///   <code>PowerCLI C:\&gt;Get-VM | Get-VMGuest</code>
   ///   <para>Retrieves guest information about all the virtual machines in the virtual machine inventory. The command pipes the virtual 
   /// machine objects to the Get-VMGuest cmdlet.</para>
   /// </example>
   /// <example>
   ///   <code>PowerCLI C:\&gt;Get-VM -Datastore Datastore1</code>
   ///   <para>Retrieves all the virtual machines for which Datastore1 is the target datastore in the virtual machine inventory.</para>
   /// </example>   
   /// <example>
   ///   <code>PowerCLI C:\&gt;Get-VM | Where {$_.PowerState –eq ‘PoweredOff’}</code>
   ///   <para>Retrieves all turned off virtual machines in the virtual machine inventory. The command performs a client-side filtering.</para>
   /// </example>  
   /// <example>
   ///   <code>PowerCLI C:\&gt;Get-VM -Id 'VirtualMachine-vm-63'</code>
   ///   <para>Retrieves the virtual machine with the specified identifier.</para>
   /// </example> 
   /// <example>
   ///   <code>PowerCLI C:\&gt;Get-VM -VirtualSwitch 'vSwitch0'</code>
   ///   <para>Retrieves the virtual machines connected to the virtual switch with the specified name.</para>
   /// </example> 
   [Cmdlet("Get", "VM",
      DefaultParameterSetName = "Default",
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VirtualMachine))]
   public class GetVM : ContainerCmdletBase, ParallelConnectionExecutor
   {
      #region Private members

      private const string DVS_PARAMSET_NAME = "DistributedSwitch";
      private const string RELATED_PARAMSET_NAME = "RelatedObject";
      private StorageResource[] _storageResource;
      private VirtualSwitchBase[] _virtualSwitch;

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the GetVM class.
      /// </summary>
      public GetVM()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_GetVm_Ctor_OperationName");
      }

      #endregion

      #region Properties

      /// <summary>
      /// <para type="description">Specifies names of virtual machines to get.</para>
      /// </summary>
      /// <remarks>Wildcards are supported.</remarks>
      /// <example>
      ///   <code>C:\PS>Get-VM -Name TestVM, DevelopmentVM</code>
      /// </example>
      [Parameter(Position = 0, ParameterSetName = "Default")]
      [Parameter(Position = 0, ParameterSetName = "DistributedSwitch")]
      [ValidateNotNullOrEmpty]
      public override string[] Name
      {
         get { return base.Name; }
         set { base.Name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems or ESX/ESXi hosts on which the cmdlet operates.</para>  
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [Parameter(ParameterSetName = "DistributedSwitch")]
      [Parameter(ParameterSetName = "ById")]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public override VIServer[] Server
      {
         get { return base.Server; }
         set { base.Server = value; }
      }

      /// <summary>
      /// <para type="description">Specifies a datastore or datastore cluster where virtual machines are located.</para>
      /// </summary>
      /// <example>
      ///      <code>PowerCLI C:\> Get-VM -Datastore Storage*</code>
      ///      <para>Retrieves all virtual machines for which a datastore whose name starts with 'Storage' is a target datastore in the virtual machine inventory.</para>
      /// </example>
      [Parameter(ValueFromPipeline = true, ParameterSetName = "Default")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Datastore), typeof(DatastoreCluster), Critical = true)]
      public StorageResource[] Datastore
      {
         get { return _storageResource; }
         set { _storageResource = value; }
      }

      /// <summary>
      /// <para type="description">Specifies a virtual switch on which the virtual machines are connected to.</para>
      /// </summary>
      /// <example>
      ///      <code>PowerCLI C:\> Get-VM -VirtualSwitch vSwitch0, vSwitch3</code>
      ///      <para>Retrieves all virtual machines connected to both virtual switches vSwitch0 and vSwitch3.</para>
      /// </example>
      [Parameter(ValueFromPipeline = true, ParameterSetName = "DistributedSwitch")]
      [ValidateNotNullOrEmpty]
      [Alias(DVS_PARAMSET_NAME)]
      [ObnArgumentTransformation(typeof(DistributedSwitch), typeof(VirtualSwitch), Critical = true)]
      public VirtualSwitchBase[] VirtualSwitch
      {
         get { return _virtualSwitch; }
         set { _virtualSwitch = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the containers in which to search for virtual machines.</para>  
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = "Default")]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = false)]
      [ObnArgumentTransformation(typeof(Folder), typeof(Cluster), typeof(Datacenter), typeof(VMHost), typeof(ResourcePool), typeof(VApp), Critical = true)]
      public VIContainer[] Location
      {
         get { return _containers; }
         set { _containers = value; }
      }

      /// <summary>
      /// <para type="description">Specifies objects associated with virtual machines.</para>  
      /// </summary>
      [Parameter(ParameterSetName = RELATED_PARAMSET_NAME, Mandatory = true, ValueFromPipeline = true)]
      public VmRelatedObjectBase[] RelatedObject { get; set; }

      /// <summary>
      /// <para type="description">Specifies tags based on which virtual machines are retrieved.</para>
      /// </summary>
      /// <example>
      ///      <code>PowerCLI C:\>Get-VM -Tag 'TestTag-1'</code>
      ///      <para>Retrieves all virtual machines for which tag 'TestTag-1' is assigned.</para>
      /// </example>
      [Parameter(ParameterSetName = "Default")]
      [Parameter(ParameterSetName = "DistributedSwitch")]
      [ObnArgumentTransformation(typeof(Tag), Critical = true)]
      public Tag[] Tag { get; set; }

      #endregion

      #region Cmdlet's logic

      /// <summary>
      /// These types match the Location argument transformation list on the Location parameter; the
      /// two lists are meant to be kept in step.
      /// </summary>
      protected override IEnumerable<Type> ValidLocationTypes
      {
         get
         {
            return new Type[]
            {
               typeof(Folder),
               typeof(Cluster),
               typeof(Datacenter),
               typeof(VMHost),
               typeof(VApp),
               typeof(ResourcePool)
            };
         }
      }

      protected override Type[] AffectedObjectTypes
      {
          // Returning null here means this read-only cmdlet declares no affected object types.
          get { return null; }
      }

      public SdkCmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkVIObjectCoreInterop> moList)
      {
         // The worker receives name, persistent ID, ID and recursion settings captured at this
         // point, and it runs for one connection.
         return new GetVMWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList),
            _name, ExtractPersistentId(), _id, _noRecursion);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkVIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Location, Datastore, VirtualSwitch and Tag values are merged into one list; the worker
         // later separates the tags from the containers by runtime type.
         var tempList = new List<VIObjectCoreInterop>();
         parameterName = "";
         moList = null;

         if (Location != null)
         {
            tempList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Location));
            parameterName = "Location";
         }

         if (Datastore != null)
         {
            tempList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Datastore));
            // parameterName collects the names of the supplied parameters as a comma-separated
            // list, for example "Location, Datastore, Tag" when three are given.
            parameterName = parameterName + ((parameterName == "") ? "Datastore" : ", Datastore");
         }
         if (VirtualSwitch != null)
         {
            tempList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VirtualSwitch));
            parameterName = parameterName + ((parameterName == "") ? "VirtualSwitch" : ", VirtualSwitch");
         }
         // Tag is tested with IsEmpty rather than a null check because it carries no
         // ValidateNotNullOrEmpty attribute, so an empty array must be treated the same as no tag.
         if (!CommonUtil.IsEmpty(Tag))
         {
            tempList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Tag));
            parameterName = parameterName + ((parameterName == "") ? "Tag" : ", Tag");
         }

         // moList stays null when no container, datastore, switch or tag was given, rather than
         // becoming an empty array.
         if (tempList.Count != 0)
         {
            moList = tempList.ToArray();
         }

         // isServerParameterObnOnly is false here, and again in GetVmGuest, so the Server
         // parameter is not limited to name resolution in either cmdlet.
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The base class calls CreateWorker for each connection, and each worker runs DoWork;
         // this overload must not be reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMWorker class");
      }

      #endregion

      protected override void ProcessRecordErrorHandled()
      {
         // The RelatedObject parameter set bypasses the base pipeline and its parallel
         // per-connection workers, so its results are written directly from this method.
         if (ParameterSetName == RELATED_PARAMSET_NAME)
         {
            try
            {
               foreach (VmRelatedObjectBase voi in RelatedObject)
               {
                  // Items that are not VmRelatedObject are skipped silently; no error is reported
                  // for them.
                  if (voi is VmRelatedObject)
                  {
                     // A VimException for one related object is reported without stopping the
                     // loop, so the remaining related objects are still processed; any other
                     // exception ends the whole loop through ProcessException.
                     try
                     {
                        foreach (VirtualMachine spi in (voi as VmRelatedObject).ToVirtualMachine())
                        {
                           WriteObject(spi);
                        }
                     }
                     catch (VimException ex)
                     {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                     }
                  }
               }
            }
            catch (Exception e)
            {
               ProcessException(e);
            }
         }
         else
         {
            base.ProcessRecordErrorHandled();
         }
      }
   }

   public class GetVMWorker : CmdletWorker
   {
      #region Constructors

      public GetVMWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] name, string[] persistentIdList, string[] id, bool noRecursion)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _persistentIdList = persistentIdList;
         _id = id;
         _noRecursion = noRecursion;
      }

      #endregion

      #region Private members

      readonly string[] _id;
      readonly string[] _name;
      readonly bool _noRecursion;
      readonly string[] _persistentIdList;

      #endregion

      #region Protected methods

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         List<VIObjectInterop> locationList;
         List<TagInterop> tagList;

         // Tag objects are separated from location-like objects so they can be passed to the
         // inventory query as a distinct filter.
         ProcessLocationAndTags(moList, out locationList, out tagList);

         // A ManagedObjectNotFound error from the stream is collected by this callback scope
         // instead of ending enumeration, as long as the enumeration stays inside the using block.
         using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(ManagedObjectNotFound))))
         {
            IEnumerable<VirtualMachineInterop> virtualMachineInteropEnumerator;

            // Id and persistent ID take precedence over every other filter: when either is given,
            // name, location and tag filters are not applied to the query.
            if (!CommonUtil.IsEmpty(_id) || !CommonUtil.IsEmpty(_persistentIdList))
            {
               virtualMachineInteropEnumerator = GetVMByIdAndPersistentId();
            }
            else if (!CommonUtil.IsEmpty(locationList) || !CommonUtil.IsEmpty(tagList))
            {
               virtualMachineInteropEnumerator = GetVMByNameLocationListAndTagList(_name, locationList, tagList);
            }
            else if (_name != null)
            {
               virtualMachineInteropEnumerator = Client.InventoryService.GetVMStreamByName(_name);
            }
            else
            {
               virtualMachineInteropEnumerator = Client.InventoryService.GetVMStream();
            }

            foreach (VirtualMachineInterop virtualMachine in virtualMachineInteropEnumerator)
            {
               WriteOutput(virtualMachine);
            }
         }

         // Results are written to the output sink as they stream in, so no tasks are returned.
         return null;
      }

      private static void ProcessLocationAndTags(List<VIObjectCoreInterop> moList, out List<VIObjectInterop> locationList, out List<TagInterop> tagList)
      {
         var tempLocationList = new List<VIObjectCore>();
         tagList = new List<TagInterop>();
         locationList = new List<VIObjectInterop>();

         if (moList != null)
         {
            foreach (VIObjectInterop vioi in moList)
            {
               // Only containers, datastores, datastore clusters and virtual switches count as
               // locations; anything that is neither one of these nor a tag is dropped.
               if (vioi is VIContainer || vioi is Datastore || vioi is VirtualSwitchBase || vioi is DatastoreCluster)
               {
                  tempLocationList.Add((VIObjectCore)vioi);
               }
               else if (vioi is TagInterop)
               {
                  tagList.Add((TagInterop)vioi);
               }
            }

            // locationList is left empty when moList is null, which sends DoWork to the name-only
            // or unfiltered query.
            locationList = MoHelper.ConvertToVersion<VIObjectInterop>(CommonUtil.NullToDefault(tempLocationList));
         }
      }

      private IEnumerable<VirtualMachineInterop> GetVMByNameLocationListAndTagList(string[] name, List<VIObjectInterop> locationList, List<TagInterop> tagList)
      {
         // Recursion is the inverse of _noRecursion, so by default VMs in nested child containers
         // are included.
         return Client.InventoryService.GetVMStream(name, locationList, !_noRecursion, tagList);
      }

      private IEnumerable<VirtualMachineInterop> GetVMByIdAndPersistentId()
      {
         // The two null arguments leave name and location unfiltered for a lookup by ID; the final
         // true is passed without any explanation in this code.
         return Client.InventoryService.GetVMStream(_id, _persistentIdList, null, null, true);
      }

      #endregion
   }

   /// <summary>
   /// <para type="synopsis">Gets information about virtual machine guests</para>
   /// <para type="description">The Get-VMGuest cmdlet gets information about guests on virtual machines.</para>
   /// </summary>
   /// <example>
   ///   <code>PowerCLI C:\>Get-VM | Get-VMGuest | Select HostName, IPAddress, OSFullName</code>
   ///   <para>Gets the host name, IP address, and operating system of all the virtual machines in the virtual machine inventory. The command pipes the virtual machine objects to the Get-VMGuest cmdlet.</para>
   /// </example>
   /// <example>
   ///   <code>PowerCLI C:\>Get-VM VM1 | Get-VMGuest -Server $myVIServer</code>
   ///   <para>Gets the IP address of virtual machine VM1 from the vCenter Server system or ESX/ESXi host represented by $myVIServer variable.</para>
   /// </example>
   /// <example>
   ///   <code>PowerCLI C:\>Get-VM VM1 | Get-VMGuest | Select IPAddress -ExpandProperty IPAddress</code>
   ///   <para>Returns a list of the IP addresses of virtual machine VM1. The SELECT command takes the IPAddress property of the Get-VMGuest object. It uses the IPAddress property to specify the addresses in the output and the ExpandProperty parameter (OutPropertyType) to change the property type from ArrayList property type to String property type.</para>
   /// </example>
   [Cmdlet("Get", "VMGuest", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMGuest))]
   public class GetVmGuest : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Private members

      private VirtualMachine[] _vm;
      private VIServer[] _server;

      #endregion

      #region Properties

      /// <summary>
      /// <para type="description">Specifies virtual machines for which you want to get information about the guest.</para>
      /// </summary>
      /// <example>
      ///      <code>PowerCLI C:\&gt; Get-VM -Datastore Storage* | Get-VMGuest</code>
      ///      <para>Gets guest information about all virtual machines for which a datastore whose name starts with 'Storage' is a target datastore in the virtual machine inventory.</para>
      /// </example>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof (VirtualMachine))]
      [ViParameter(Mandatory = true)]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems or ESX/ESXi hosts on which the cmdlet operates.</para>  
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      public GetVmGuest()
      {
         _opName = Resources.Strings.Core_GetVmGuest_OperationName;
      }

      #region Cmdlet's logic

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkVIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // VM carries ViParameter(Mandatory = true); the list passed here is that VM array
         // converted to the SDK interop type.
         moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(_vm);
         parameterName = "VM";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMGuestWorker class");
      }

      public SdkCmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkVIObjectCoreInterop> moList)
      {
         return new GetVMGuestWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList));
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }

   public class GetVMGuestWorker : CmdletWorker
   {
      #region Constructors

      public GetVMGuestWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
      }

      #endregion

      #region Protected methods

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // NullToDefault lets a null moList yield no iterations instead of throwing.
         foreach (VirtualMachineInterop vm in CommonUtil.DowncastList<VIObjectCoreInterop, VirtualMachineInterop>(CommonUtil.NullToDefault(moList)))
         {
            // Each VM is handled in its own try block, so one failing guest query does not stop
            // the remaining VMs.
            try
            {
               VMGuestInterop guest = Client.VmGuestService.GetVmGuest(vm.Uid);
               WriteOutput(guest);
            }
            catch (VimException ex)
            {
               // The error is wrapped with the operation name and the VM name so the reported
               // message shows which VM failed.
               var vimException = VmGuestCmdletBase.CreateVmSpecificException(Resources.Strings.Core_GetVmGuest_OperationName, vm.Name, ex);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         return null;
      }

      #endregion
   }
}
