using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using Inventory = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using InventoryInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using DatastoreManagement = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using DatastoreManagementInterop = EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using ErrorHandling = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Gets virtual machine templates.</para>
   /// <para type="description">The Get-Template cmdlet retrieves objects that represent virtual machine templates on vCenter Server Systems.</para>
   /// <para type="remarks">This command requires a vCenter Server connection.</para>
   /// </summary>
   /// <example>
   ///   <para>
   ///     <testName>Test-Basic-Get-Template</testName>
   ///     <para>C:\PS>Get-Template -Location Production -Name Temp*</para>
   ///     <para>Gets a template whith name starting with Temp in the Production folder.</para>
   ///   </para>
   /// </example>
   /// <example>
   ///   <para>
   ///     <testName>Test-Get-Template-In-Vapp</testName>
   ///     <para>C:\PS> Get-Template -Location (Get-VApp -Name VApp-6),(Get-VApp -Name VApp-7)</para>
   ///     <para>Gets templates inside the 2 specified vApps.</para>
   ///   </para>
   /// </example>
   /// <example>
   ///   <para>
   ///     <testName>Test-Get-Template-By-Datastrore</testName>
   ///     <para>PS C:\&gt; Get-Template -Datastore CentOS</para>
   ///     <para>Gets templates stored on the CentOS datastore.</para>
   ///   </para>
   /// </example>
   /// <example>
   ///   <para>
   ///     <testName>Test-Get-Template-By-DatastoreCluster</testName>
   ///     <para>PS C:\&gt; Get-Template -Datastore CentOS</para>
   ///     <para>Gets templates stored on the CentOS datastore cluster.</para>
   ///   </para>
   /// </example>
   [Cmdlet("Get", "Template", DefaultParameterSetName = "Default", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template))]
   public class GetTemplate : ContainerCmdletBase, ParallelConnectionExecutor
   {
      protected override IEnumerable<Type> ValidLocationTypes
      {
         get
         {
            return new Type[] {
               typeof(Inventory.Folder),
               typeof(Inventory.VMHost),
               typeof(Inventory.Datacenter),
            };
         }
      }

      protected override Type[] AffectedObjectTypes { get { return null; } }

      #region Parameters

      // --- Location (aka Target)        ---
      /// <summary>
      /// <para type="description">Specifies one or more locations from which the virtual machine templates are to be returned. Accepts Type[Folder], Type[VMHost] and Type[Datacenter] objects.</para>
      /// </summary>
      [Parameter(ParameterSetName = "Default", ValueFromPipeline = true, Mandatory = false)]
      [ProviderContext(SearchUp = false)]
      [ObnArgumentTransformation(typeof(Inventory.Folder), typeof(Inventory.VMHost), typeof(Inventory.Datacenter), Critical = true)]
      [ViParameter(Mandatory = false)]
      public Inventory.VIContainer[] Location
      {
         [DebuggerStepThrough] get { return _containers; }
         [DebuggerStepThrough] set { _containers = value; }
      }

      [Parameter(ParameterSetName = "Default", ValueFromPipeline = true, Mandatory = false)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(DatastoreManagement.Datastore), typeof(DatastoreManagement.DatastoreCluster), Critical = true)]
      [ViParameter(Mandatory = false)]
      public DatastoreManagement.StorageResource[] Datastore
      {
         [DebuggerStepThrough]
         get { return _datastore; }
         [DebuggerStepThrough]
         set { _datastore = value; }

      }

      /// <summary>
      /// Adds the Datastore values to the location objects from the base class so both reach the
      /// worker in one list.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         base.GetMoListFromCmdletParameter(out moList, out parameterName, out isServerParameterObnOnly);

         if (!CommonUtil.IsEmpty(_datastore)) {
            var storageResourcesInterop = MoHelper.ConvertToVersion<DatastoreManagementInterop.StorageResourceInterop>(_datastore);
            // The base may return null when no Location was given; a new list is created so
            // datastores can still be added.
            moList = moList ?? new List<SdkInterop.VIObjectCoreInterop>();
            // Stupid List covariant not supported generics... :(
            foreach (var sr in storageResourcesInterop) { moList.Add(sr); }
            // Appended to the name used in messages about these objects, e.g. "Location" becomes
            // "Location,Datastore".
            parameterName += ",Datastore";
         }
      }

      private DatastoreManagement.StorageResource[] _datastore;

      #endregion

      #region ParallelConnectionExecutor methods

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The real work is in GetTemplateWorker, built by CreateWorker for each connection.
         throw new NotImplementedException("The cmdlet logic is implemented in GetTemplateWorker class");
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkInterop.VIObjectCoreInterop> moList)
      {
          // The list is downcast to the ViCore interop type expected by the worker; containers and
          // storage resources are told apart there.
          return new GetTemplateWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkInterop.VIObjectCoreInterop, VIObjectCoreInterop>(moList), _name, _id, _noRecursion);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion

   }

   public class GetTemplateWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly string[] _name;
      private readonly string[] _id;
      private readonly bool _noRecursion;
      
      public GetTemplateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, 
         string[] name, string[] id, bool noRecursion)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
         _noRecursion = noRecursion;
      }

      /// <summary>
      /// Splits the mixed list by type: containers are search roots and storage resources limit
      /// results to those datastores.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         List<InventoryInterop.VIContainerInterop> containers = new List<InventoryInterop.VIContainerInterop>();
         List<DatastoreManagementInterop.StorageResourceInterop> storageResources = new List<DatastoreManagementInterop.StorageResourceInterop>();
         if (moList != null)
         {
            foreach (var mo in moList)
            {
               if (mo is InventoryInterop.VIContainerInterop) { containers.Add((InventoryInterop.VIContainerInterop)mo); }
               else if (mo is DatastoreManagementInterop.StorageResourceInterop) { storageResources.Add((DatastoreManagementInterop.StorageResourceInterop)mo); }
            }
         }

         if (!CommonUtil.IsEmpty(_id))
         {
            // If we have IDs through which to get Template objects, we can ignore any name/container/recursion constraints.
            using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(new Type[] { typeof(ErrorHandling.ManagedObjectNotFound) })))
            {
               // The last argument is true: recursion is always on for ID lookups, whatever
               // NoRecursion says.
               foreach (var template in Client.InventoryService.GetTemplateStream(_id, null, null, null, true))
               {
                  WriteOutput(template);
               }
            }
         }
         else
         {
            // NoRecursion is negated because the service takes a recurse flag; empty container and
            // storage lists mean no such filter.
            foreach (var template in Client.InventoryService.GetTemplateStream(null, _name, containers, storageResources, !_noRecursion))
            {
               WriteOutput(template);
            }
         }

         return null;
      }
   }
}
