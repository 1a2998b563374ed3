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
using Tagging = EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using TaggingInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using ErrorHandling = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Gets vApps.</para>
   /// <para type="description">The Get-VApp cmdlet gets vApps in vCenter Server inventory. If no vApps are identified by the filter parameters, the cmdlet returns an error.</para>
   /// <para type="remarks">If the Name parameter is not specified, this command returns all vApps at the specified location on vCenter Server.</para>
   /// </summary>
   /// <example>
   ///   <para>
   ///     <testName>Test-Get-VApp-By-Name</testName>
   ///     <para>C:\PS>Get-VApp -Name VApp1</para>
   ///     <para>Returns vApp1.</para>
   ///   </para>
   /// </example>
   /// <example>
   ///   <para>
   ///     <testName>Test-Get-VApp-By-Name-And-Location</testName>
   ///     <para>C:\PS>Get-VApp -Name vApp* -Location (Get-VApp -Name VApp4 | Get-VApp)</para>
   ///     <para>Returns all child vApps of vApp4 with name starting with 'vApp'.</para>
   ///   </para>
   /// </example>
   /// <example>
   ///   <para>
   ///     <testName>Test-Get-VApp-NoRecursion</testName>
   ///     <para>C:\PS>Get-VApp -Name vApp* -Location (Get-VApp -Name VApp4) -NoRecursion</para>
   ///     <para>Returns all child vApps of vApp4 with name starting with 'vApp'. Only first level vApps of vApp4 are processed.</para>
   ///   </para>
   /// </example>
   [Cmdlet("Get", "VApp", DefaultParameterSetName = "Default", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp))]
   public class GetVApp : ContainerCmdletBase, ParallelConnectionExecutor
   {
      protected override IEnumerable<Type> ValidLocationTypes
      {
         get
         {
            return new Type[] {
               typeof(Inventory.Datacenter),
               typeof(Inventory.Folder),
               typeof(Inventory.Cluster),
               typeof(Inventory.VMHost),
               typeof(Inventory.ResourcePool),
               typeof(Inventory.VApp),
            };
         }
      }

      protected override Type[] AffectedObjectTypes { get { return (null); } }

      #region Parameters

      // --- Location (aka Target)        ---

      /// <summary>
      /// <para type="description">Identifies the location under which the vApps are searched for.</para>
      /// </summary>
      [Parameter(ParameterSetName = "Default",
                  ValueFromPipeline = true,
                  Mandatory = false)]
      [ProviderContext(SearchUp = false)]
      [ObnArgumentTransformation(typeof (Inventory.Folder), typeof (Inventory.Datacenter), typeof (Inventory.VMHost),
                                  typeof(Inventory.Cluster), typeof(Inventory.ResourcePool), typeof(Inventory.VApp), Critical = true)]
      [ViParameter(Mandatory=false)]
      public Inventory.VIContainer[] Location
      {
         [DebuggerStepThrough]
         get { return _containers; }
         [DebuggerStepThrough]
         set { _containers = value; }
      }

      /// <summary>
      /// <para type="description">Identifies the tags applied on that vApp.</para>
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(ViCore.Types.V1.Tagging.Tag), Critical = true)]
      public ViCore.Types.V1.Tagging.Tag[] Tag { get; set; }

      #endregion

      #region constructors

      public GetVApp()
      {
         // The operation name is loaded from resources and used to label this cmdlet's operation.
         _opName = ResourceHelper.ResourceService.GetString("Core_GetVApp_Ctor_OperationName");
      }

      #endregion

      /// <summary>
      /// Adds Tag objects to the location list so tags reach the worker alongside containers.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         base.GetMoListFromCmdletParameter(out moList, out parameterName, out isServerParameterObnOnly);

         // Checks for null only; ValidateNotNullOrEmpty on Tag already rejects an empty array
         // given by the caller.
         if (Tag != null)
         {
            // Creates the list if the base returned null because no Location was given, so tags
            // alone can still filter.
            moList = moList ?? new List<SdkInterop.VIObjectCoreInterop>();
            foreach (var tag in MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>(Tag))
            {
               moList.Add(tag);
            }
            // The parameter name gains ", Tag", e.g. "Location" becomes "Location, Tag"; the
            // separator differs from GetTemplate's.
            parameterName += ", Tag";
         }

         // Always cleared, even without tags, because tag objects are not bound to one server the
         // way inventory names are.
         isServerParameterObnOnly = false;
      }

      #region ParallelConnectionExecutor methods

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> refs)
      {
         // The real work is in GetVAppWorker, built by CreateWorker for each connection.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVAppWorker class");
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkInterop.VIObjectCoreInterop> moList)
      {
         // Name, ID and NoRecursion come from ContainerCmdletBase fields and are handed over as
         // they stand at worker creation.
         return new GetVAppWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkInterop.VIObjectCoreInterop, VIObjectCoreInterop>(moList), _name, _id, _noRecursion);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion
   }

   public class GetVAppWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly string[] _name;
      private readonly string[] _id;
      private readonly bool _noRecursion;

      public GetVAppWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] name, string[] id, bool noRecursion)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
         _noRecursion = noRecursion;
    }

      /// <summary>
      /// Containers become search roots and tags filter the results; other object types in the list
      /// are ignored.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
          List<InventoryInterop.VIContainerInterop> containers = new List<InventoryInterop.VIContainerInterop>();
          List<TaggingInterop.TagInterop> tags = new List<TaggingInterop.TagInterop>();
         if (moList != null)
         {
            foreach (var mo in moList)
            {
               if( mo is InventoryInterop.VIContainerInterop) { containers.Add((InventoryInterop.VIContainerInterop)mo); }
               else if( mo is TaggingInterop.TagInterop)      { tags.Add((TaggingInterop.TagInterop)mo); }
            }
         }

         if (!CommonUtil.IsEmpty(_id))
         {
            // If we have IDs through which to get vApp objects, we can ignore any name/container/recursion constraints.
            using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(new Type[] { typeof(ErrorHandling.ManagedObjectNotFound) })))
            {
                // No tags are passed here, so tags, like names and containers, do not narrow a
                // search by ID.
                foreach (var vApp in Client.InventoryService.GetVAppStream(_id, null, null, true))
                {
                    WriteOutput(vApp, true);
                }
            }
         }
         else
         {
             // An empty tag or container list means no filtering on that criterion; NoRecursion
             // becomes the negated recurse flag.
             foreach (var vApp in Client.InventoryService.GetVAppStream(null, _name, containers, !_noRecursion, tags))
             {
                 WriteOutput(vApp, true);
             }
         }
            
         return null;
      }
   }
}
