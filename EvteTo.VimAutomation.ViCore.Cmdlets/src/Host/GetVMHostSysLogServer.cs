/*
 * Reads the syslog server settings of each given host through the system management service and
 * writes them as NamedIPEndPoint output. The cmdlet binds VMHost and Server, and builds its
 * connection list from Server. It converts the hosts to interop objects and creates one
 * GetVMHostSysLogServerWorker per connection through CreateWorker. Each worker queries its hosts
 * in turn and sends VimException failures to the error service without stopping.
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
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System.Collections;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Get, "VMHostSysLogServer", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(NamedIPEndPoint))]
   public class GetVMHostSysLogServer : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      private VIServer[] _server;

      /// <summary>
      /// Specifies the host from which syslog server is to be retrieved.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ValueFromPipelineByPropertyName = false, Position = 0)]
      [VmHostContextParameter()]
      [Alias("Host")]
      [ValidateNotNullOrEmpty()]
      [ViParameter(Mandatory = true)]
      [ProviderContext]
      [ObnArgumentTransformation(typeof(ViCore.Types.V1.Inventory.VMHost))]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// Specifies the server to which cmdlet should connect before executing.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty()]
      [ObnArgumentTransformation(typeof(ViCore.Types.V1.VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Derives the connections from the Server parameter through GetConnectionListFromParameter.
      /// Server has ValidateNotNullOrEmpty, so a bound value cannot be null or empty.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      /// <summary>
      /// Sets isServerParameterObnOnly to true, unlike Get-VMHostStartPolicy and Get-VMHostStorage,
      /// which pass false. The host list comes from _vmHost, which defaults to the shared default
      /// array.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_vmHost);
         parameterName = "VMHost";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes { get { return null; } }

      /// <summary>
      /// Always throws; the output comes from the worker that CreateWorker builds.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostSysLogServerWorker class");
      }


      #region ParallelConnectionExecutor Members

      /// <summary>
      /// The worker takes no settings beyond the object list, so all host-specific behavior is in
      /// its DoWork.
      /// </summary>
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         return new GetVMHostSysLogServerWorker(outputSink, connectionId, moList.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>());
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }

   public class GetVMHostSysLogServerWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      public GetVMHostSysLogServerWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
      }


      /// <summary>
      /// Each item must be a VMHostInterop, because the foreach casts it. Only VimException is
      /// caught per host, so other exceptions end the loop. Returns null because no tasks are
      /// started.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         foreach (VMHostInterop hostItem in moList)
         {
            try
            {
               // Uses the two-argument WriteOutput with true, unlike the start-policy worker's
               // single-argument call.
               WriteOutput(Client.SystemManagementService.GetVmHostSysLogServerEx(hostItem), true);
            }
            catch (VimException vex)
            {
               Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vex);
            }
         }

         return null;
      }
   }
}
