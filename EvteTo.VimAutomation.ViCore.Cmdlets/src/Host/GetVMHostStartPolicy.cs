/*
 * Retrieves the VM start policy of each given host through the interop VM service and writes it to
 * the pipeline. The cmdlet class only binds parameters, turns the VMHost values into an interop
 * object list via GetMoListFromCmdletParameter, and hands each connection's list to a
 * GetVMHostStartPolicyWorker through CreateWorker. The worker walks its list and emits one policy
 * per host. VimException failures are handed to the error service, so a failing host does not stop
 * the rest.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Utilities;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Get, "VMHostStartPolicy", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMHostStartPolicy))]
   public class GetVMHostStartPolicy : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      /// <summary>
      /// Starts as the shared DefaultVmHostValue array instead of null, so the conversion in
      /// GetMoListFromCmdletParameter gets that default when the parameter is not bound.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      
      /// <summary>
      /// Specifies the host from which start policy is to be retrieved.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ValueFromPipelineByPropertyName = false, Position = 0)]
      [VmHostContextParameter()]
      [Alias("Host")]
      [ValidateNotNullOrEmpty()]
      [ViParameter(Mandatory = true)]
      [ProviderContext(SearchUp = true, AcceptableType = typeof(ViCore.Types.V1.Inventory.VMHost))]
      [ObnArgumentTransformation(typeof(ViCore.Types.V1.Inventory.VMHost))]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// Specifies the server to which cmdlet should connect before executing.
      /// </summary>
      [Parameter(ValueFromPipelineByPropertyName = false)]
      [ObnArgumentTransformation(typeof(ViCore.Types.V1.VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      protected override Type[] AffectedObjectTypes { get { return null; } }


      /// <summary>
      /// Gives the base cmdlet the objects to process, converted from the bound hosts, and the
      /// parameter name they came from. That name matches the property name VMHost rather than its
      /// Host alias.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "VMHost";
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_vmHost);
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Always throws. The cmdlet-level path is not used for output; results come from the worker
      /// built in CreateWorker.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostStartPolicyWorker class");
      }


      #region ParallelConnectionExecutor Members

      /// <summary>
      /// Downcasts the SDK-level list to the ViCore interop type, since the worker's constructor
      /// takes that element type. Only the list changes type here; the items are passed on as they
      /// are.
      /// </summary>
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         return new GetVMHostStartPolicyWorker(outputSink, connectionId, moList.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>());
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }

   public class GetVMHostStartPolicyWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      public GetVMHostStartPolicyWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
      }


      /// <summary>
      /// Each item must be a VMHostInterop, because the foreach casts it. Only VimException is
      /// caught per host, so any other exception ends the loop. Returns null because this cmdlet
      /// starts no tasks.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         foreach (VMHostInterop hostItem in moList)
         {
            try
            {
               WriteOutput(Client.VmService.GetVmHostStartPolicy(hostItem));
            }
            catch (VimException vex)
            {
               // Reports the original exception unchanged. Unlike Get-VMHostStorage, it does not
               // add the host name to the message.
               Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vex);
            }
         }

         return null;
      }
   }
}
