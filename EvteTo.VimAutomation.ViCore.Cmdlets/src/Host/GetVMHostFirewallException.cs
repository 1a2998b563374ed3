using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;

using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Provider;
using CmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{

   /// <summary>
   /// <para type="synopsis">Gets information on firewall exceptions that have been added to the firewall of a specified host.</para>
   /// 
   /// <para type="description">The `Get-VMHostFirewallException` gets information on exceptions that have been added to the firewall of a specified host. This information includes the status, protocol, and directional traffic of a specified exception.</para>
   /// </summary>
   /// 
   /// <example>
   ///   <code>PS C:\> Get-VMHostFirewallException -VMHost "Host" -Name "Virtual SAN Clustering Service"</code>
   ///   <para>This example gets information on the firewall exception named "Virtual SAN Clustering Service" of the host named "Host".</para>
   /// </example>
   /// 
   /// <example>
   ///   <code>PS C:\> Get-VMHost -Name "Host" | Get-VMHostFirewallException -Name "Virtual SAN Clustering Service"</code>
   ///   <para>This example gets information on the firewall exception named "Virtual SAN Clustering Service" of the host named "Host", where the host was retrieved through a Get-VMHost call.</para>
   /// </example> 
   [Cmdlet("Get", "VMHostFirewallException",                     
      ConfirmImpact = ConfirmImpact.None)]   
   [OutputType(typeof(VMHostFirewallException))]
   public class GetVMHostFirewallException : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Cmdlet parameters

      private VMHost[] _vmHost;
      private string[] _name;
      private Int32[] _port;
      /// <summary>
      /// Nullable so that "not given" can be told apart from false; null means exceptions are not
      /// filtered by status.
      /// </summary>
      private bool? _enabled;
      private VIServer[] _server;

      /// <summary>
      /// <para type="description">Specifies one or more firewall exceptions for which you want 
      /// to retrieve information.</para>
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description"> Specifies one or more hosts for which you want to retrieve 
      /// firewall exceptions. </para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [Alias("Host")]
      [ProviderContext]
      [VmHostContextParameter]      
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the firewall exception port to match with. This 
      /// Cmdlet returns exceptions on the specified port.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [ValidateRange(0, UInt16.MaxValue)]
      public Int32[] Port
      {
         get { return _port; }
         set { _port = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the status to match with. This Cmdlet returns 
      /// exceptions with the specified status. If you do not specify this parameter, 
      /// exceptions of any status are retrieved.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public bool Enabled
      {
         get
         {
            // A null status reads as false here; the worker is handed _enabled, so unset still
            // means no filter.
            return _enabled.GetValueOrDefault();
         }
         set { _enabled = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to 
      /// run the cmdlet. If no value is passed to this parameter, the command is run on the 
      /// default servers. For more information about default servers, see the description 
      /// of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region constructors

      public GetVMHostFirewallException()
      {
         // Enabled is left out of the parameter backup, so the backup helper never reads the
         // getter and turns an unset status into false.
         _parameterBackupHelper.SetPropertySkipList(new[] { "Enabled" });
      }

      #endregion

      #region BaseCmdlet methods

      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<SdkVIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         parameterName = "VMHost";
         moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(_vmHost);
         // False means the Server parameter also selects which servers are queried, not only how
         // host names resolve.
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<VIObjectCoreInterop> moList)
      {
         // Work goes through CreateWorker for each connection, so this single-client path must
         // never be reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostFirewallExceptionWorker class");
      }
      #endregion

      #region ParallelConnectionExecutor methods
      /// <summary>
      /// Called once for each connection; each of the three filters may be null, meaning that
      /// filter is not applied.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkVIObjectCoreInterop> moList)
      {
         return new GetVMHostFirewallExceptionWorker(outputSink, 
                                                     connectionId, 
                                                     CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList),
                                                     _name,
                                                     _port,
                                                     _enabled);
      }

      /// <summary>
      /// Gives workers a way to write output through the cmdlet, since the worker runs on its own
      /// thread.
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion
   }
}
