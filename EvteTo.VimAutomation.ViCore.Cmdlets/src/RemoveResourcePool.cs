/*
 * Removes resource pools, asking for confirmation on each pool. GetMoListFromCmdletParameter
 * passes the bound pools to the base class as a core object list. DoWork downcasts each entry,
 * calls ShouldProcess with the pool name and the operation name set in the constructor, and then
 * asks the compute resource service to remove the pool. DoWork collects each task the service
 * returns and passes the inherited ShouldRunAsync value into every call. DoWrite is overridden
 * with an empty body, so this cmdlet writes no objects of its own.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Util10.ProxyFactory;
   using EvteTo.VimAutomation.Sdk.Util10.Validation.Validator;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Validation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Validation;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Validation.V1.Validator;

   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

   /// <summary>
   /// Removes resource pools; the removal itself comes from BaseCmdlet, as this class has no
   /// DoWork.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "ResourcePool",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High), OutputType(typeof(void))]
   public class RemoveResourcePool : BaseCmdlet
   {
      /// <summary>
      /// Unlike other cmdlets here, the array has no default instance, so it is null until bound.
      /// </summary>
      private ResourcePool[] _resourcePool;
      /// <summary>
      /// Used only to resolve pool names, as GetMoListFromCmdletParameter reports.
      /// </summary>
      private VIServer[] _server;

      /// <summary>
      /// Pools arrive by position 0 or from the pipeline. ObnArgumentTransformation turns names
      /// into ResourcePool objects, and Mandatory is declared through ViParameter.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false,
         AcceptableType = typeof(ResourcePool))]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(ResourcePool))]
      public ResourcePool[] ResourcePool {
         get { return _resourcePool; }
         set { _resourcePool = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server {
         get { return _server; }
         set { _server = value; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         // Pools are converted to the common core interop type, and DoWork later downcasts them to
         // ResourcePoolInterop.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_resourcePool);
         parameterName = "ResourcePool";
         // True means Server only resolves names given for ResourcePool.
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes => new[] {typeof(ResourcePool)};

      /// <summary>
      /// _opName becomes the action text that DoWork passes to ShouldProcess.
      /// </summary>
      public RemoveResourcePool() {
         _opName =
            ResourceHelper.ResourceService.GetString(
               "Core_RemoveResourcePool_Ctor_OperationName");
      }

      /// <summary>
      /// Left empty so no result object is written to the pipeline, matching OutputType void.
      /// </summary>
      protected override void DoWrite(object obj, string connectionId) {
      }

      /// <summary>
      /// Only non-null tasks are returned. For example, with three pools where the second throws a
      /// VimException and the others each return a task, the list holds two tasks.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList) {
         var tasks = new List<TaskInterop>();
         // NullToDefault guards the list before DowncastList types each entry for the loop.
         foreach (ResourcePoolInterop resourcePool in CommonUtil.DowncastList<VIObjectCoreInterop, ResourcePoolInterop>(CommonUtil.NullToDefault(moList))) {
            if (ShouldProcess(resourcePool.Name, _opName)) {
               try {
                  // ShouldRunAsync is handed to the service as given. A null result is skipped
                  // below, so the returned list holds only real tasks.
                  TaskInterop task = client.ComputeResourceService.RemoveResourcePool(resourcePool, ShouldRunAsync);
                  if (task != null) {
                     tasks.Add(task);
                  }
               } catch (VimException ex) {
                  // The error is written as non-terminating, so the remaining pools are still
                  // processed.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }
         // The list is empty when no pool was confirmed or every removal failed.
         return tasks;
      }
   }
}
