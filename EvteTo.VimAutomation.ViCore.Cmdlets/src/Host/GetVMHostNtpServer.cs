using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using VmHostContextParameterAttribute = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.VmHostContextParameterAttribute;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Retrieves a list of the configured NTP servers for one or several hosts.</para>
   /// <para type="description">The Get-VMHostNtpServer cmdlet retrieves a list of the configured NTP servers for one or several hosts.</para>
   /// <para type="inputType">
   /// <para type="inputType"><see cref="T:EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost"/></para>
   /// </para>
   /// <para type="returnValue">
   /// <para type="type"><see cref="string"/></para> One or several NTP servers.
   /// </para>
   /// </summary>
   /// 
   /// <example>
   ///  <code>PS C:\> Get-VMHostNtpServer -VMHost esx.infra.example</code>
   ///  <para>Gets all of the NTP servers tied in the host esx.infra.example (excluding clusters).</para>
   /// </example>
   /// <example>
   ///  <code>PS C:\> Get-Cluster c1 | Get-VMHost | Get-VMHostNtpServer</code>
   ///  <para>Gets the NTP servers of all hosts in the cluster c1. Please see the "Get-Cluster" cmdlet help for more information.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "VMHostNtpServer", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(string))]
   public class GetVMHostNtpServer : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      #region Parameter VMHost

      /// <summary>
      /// Starts from the shared default host array, so the parameter has a value even when nothing
      /// is bound. This is the array GetMoListFromCmdletParameter converts.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;

      /// <summary>
      /// <para type="description">Hosts to get NTP servers of.</para>
      /// </summary>
      [Parameter(
         Position = 0,
         ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ProviderContext]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get
         {
            return _vmHost;
         }

         set
         {
            _vmHost = value;
         }
      }
      #endregion

      #region Parameter Server
      private VIServer[] _server;

      /// <summary>
      /// <para type="description">
      /// The vCenter Server system (or servers) on which you want to run the cmdlet. If no value is passed to this parameter, the command runs on the default servers.	
      /// If the None option of DefaultVIServerMode is used and the Server parameter is omitted an error is returned.	
      /// For information about default servers, type "Get-Help about_vicore_connecting_to_servers".
      /// </para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(
            typeof(VIServer),
            Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return _server;
         }

         set
         {
            _server = value;
         }
      }
      #endregion
      #endregion

      #region ParallelCmdlet members
      /// <summary>
      /// Connections are taken only from the Server parameter. When it is null,
      /// GetConnectionListFromParameter gets no explicit servers to work with.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(_server);
         }
      }

      /// <summary>
      /// Returns null because this cmdlet only reads and declares no affected object types.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Supplies the hosts that are split across connections. The name "VMHost" must match the
      /// public parameter so that errors and name resolution point at it.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         parameterName = "VMHost";
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost);
         // False means the Server parameter is not limited to resolving names for the VMHost
         // objects.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Never reached on this path. Each connection's work runs in GetVMHostNtpServerWorker, which
      /// CreateWorker builds.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetVMHostNtpServerWorker class");
      }

      /// <summary>
      /// Called once per connection with the hosts that belong to it. The list is downcast to the
      /// ViCore interop type that the worker expects.
      /// </summary>
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetVMHostNtpServerWorker(outputSink, connectionId, moList.DowncastList<VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>());
      }

      /// <summary>
      /// Lets the parallel executor write collected worker output through the cmdlet's own
      /// pipeline.
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion
   }

   /// <summary>
   /// Runs the NTP lookup for a single connection. Its output goes to the shared thread-safe sink
   /// rather than straight to the pipeline.
   /// </summary>
   public class GetVMHostNtpServerWorker : CmdletWorker
   {
      public GetVMHostNtpServerWorker(ThreadSafeList outputSink, string connectionId, List<ViCore.Interop.V1.VIObjectCoreInterop> moList) : base(outputSink, connectionId, moList)
      {
      }

      protected override List<TaskInterop> DoWork(List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Each host is a direct cast to VMHostInterop, so this relies on the parameter only
         // yielding hosts.
         foreach (var vmHost in moList)
         {
            try
            {
               // The true flag passes the returned server list through as separate items, so each
               // NTP server becomes its own pipeline object.
               WriteOutput(Client.SystemManagementService.GetVmHostNtpServer((ViCore.Interop.V1.Inventory.VMHostInterop)vmHost), true);
            }
            catch (VimException ex)
            {
               // A VimException is reported for that host only, and the loop goes on to the
               // remaining hosts.
               EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }
         // Nothing here starts a server task, so there are no tasks to return.
         return null;
      }
   }
}
