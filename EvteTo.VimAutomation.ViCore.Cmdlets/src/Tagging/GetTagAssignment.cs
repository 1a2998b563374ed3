/*
 * Implements Get-TagAssignment, which reports tag assignments for given entities or categories,
 * or, with neither, for the servers in use. GetTagAssignmentWorker does the lookup: per
 * connection, CreateWorker checks tagging support and passes Category and Entity to a new worker.
 * Separately, GetMoListFromCmdletParameter merges the bound entities and categories into one
 * managed-object list. The cmdlet's own DoWork only throws, since the query logic sits in the
 * worker.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Util10;
using SdkUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Tagging
{
   /// <summary>
   /// <para type="synopsis">The Get-TagAssignment cmdlet returns information about the tag associations.</para>
   /// </summary>
   /// 
   /// <example>
   ///   <title>Get the tag associations for the specified host.</title>
   ///   <code>Get-TagAssignment -Entity $vmhost</code>
   /// </example>
   /// <example>
   ///   <title>Get the tag associations with the specified tags.</title>
   ///   <code>Get-TagAssignment -Tag $tag1, $tag2</code>
   /// </example>
   /// <example>
   ///   <title>Get all tag associations from the default servers.</title>
   ///   <code>Get-TagAssignment</code>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "TagAssignment", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(TagAssignment))]
   public class GetTagAssignment : TaggingBaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      #region Common Parameters

      #region Default

      /// <summary>
      /// <para type="description">Specifies the vSphere entities for which to retrieve the tag associations.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VirtualMachine), typeof(VMHost), typeof(VApp), typeof(Datacenter), typeof(Folder),
         typeof(ResourcePool), typeof(Cluster), typeof(ViCore.Types.V1.DatastoreManagement.Datastore), 
         typeof(ViCore.Types.V1.DatastoreManagement.DatastoreCluster), typeof(ViCore.Types.V1.Host.Networking.VirtualPortGroup), 
         typeof(ViCore.Types.V1.Host.Networking.DistributedSwitch), typeof(ViCore.Types.V1.Host.Networking.DistributedPortGroup), Critical = true)]
      public Sdk.Types.V1.VIObjectCore[] Entity { get; set; }

      /// <summary>
      /// <para type="description">Specifies the category of the assigned tags.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(TagCategory), Critical = true)]
      public TagCategory[] Category { get; set; }

      /// <summary>
      /// <para type="description">Specifies one or more vCenter Servers for the operation. If not specified, the default servers are used (see Connect-VIServer).</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #endregion

      #endregion

      #region Constructors

      /// <summary>
      /// Stores the localized operation name in the inherited _opName field.
      /// </summary>
      public GetTagAssignment()
      {
         _opName = Resources.Strings.ViCore_GetTagAssignment_OperationName;
      }

      #endregion

      #region ParallelConnectionExecutor implementation

      /// <summary>
      /// Runs per connection. The tagging check uses the client found by connectionId, and the
      /// interop list is downcast before it is handed to the worker along with the Category and
      /// Entity arrays.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         SharedParameterHelper.TryValidateServerSupportsTagging(
            ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(connectionId));

         return new GetTagAssignmentWorker(outputSink,
                                           connectionId,
                                           SdkUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList),
                                           Category,
                                           Entity);
      }

      /// <summary>
      /// Passes one object to WriteObject, as part of the ParallelConnectionExecutor
      /// implementation.
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion

      #region BaseCmdlet members

      /// <summary>
      /// The connection list is checked only when no Entity is given, as in a bare
      /// Get-TagAssignment call. When entities are bound, only the base validation runs.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (SdkUtil.IsEmpty(Entity))
         {
            ValidateConnectionList();
         }

         return base.TryValidateParameterListEx_OnProcessRecord();
      }

      /// <summary>
      /// Null, so no object types are declared as affected by this read-only cmdlet.
      /// </summary>
      protected override System.Type[] AffectedObjectTypes => null;

      /// <summary>
      /// Entities and categories share one list, and parameterName names the parameters that fed
      /// it. For example, two VMs in Entity and one category give three objects and the name
      /// "Entity, Category, ", with the trailing separator kept. When both are null, moList is null
      /// and parameterName stays empty.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         var entity = new List<Sdk.Types.V1.VIObjectCore>();

         parameterName = "";

         if (Entity != null)
         {
            entity.AddRange(Entity);
            parameterName += "Entity, ";
         }

         if (Category != null)
         {
            entity.AddRange(Category);
            parameterName += "Category, ";
         }

         // Only a non-empty list is converted, so empty input yields a null moList rather than an
         // empty one.
         if (entity.Count != 0)
         { 
            moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(entity);
         }
         else
         {
            moList = null;
         }

         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Throws unconditionally, because the work is done per connection in GetTagAssignmentWorker.
      /// </summary>
      protected override List<TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetTagAssignmentWorker class");
      }
      #endregion
   }
}
