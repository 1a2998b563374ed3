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
using CmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Gets the current settings for the default incoming traffic for a host firewall.</para>
   /// 
   /// <para type="description">The `Get-VMHostFirewallDefaultPolicy` cmdlet gets the current settings for the default incoming and outgoing traffic for a host's firewall. You can use other Set-VMHostFirewallDefaultPolicy cmdlets to change these setting.</para>
   /// </summary>
   /// 
   /// <example>
   ///   <code>PS C:\> Get-VMHostFirewallDefaultPolicy -VMHost "Host"</code>
   ///   <para>This example retrieves the default firewall policy of host "Host".</para>
   /// </example>
   /// 
   /// <example>
   ///   <code>PS C:\> Get-VMHost -Name "Host" | Get-VMHostFirewallDefaultPolicy</code>
   ///   <para>This example retrieves the default firewall policy of host "Host" which was retrieved through a call to "Get-VMHost</para>.
   /// </example> 
   [Cmdlet("Get", "VMHostFirewallDefaultPolicy",                    
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMHostFirewallDefaultPolicy))]
   public class GetVMHostFirewallDefaultPolicy : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Private members 
      /// <summary>
      /// Defaults to the default host placeholder, so a call with no host given still resolves
      /// through the context.
      /// </summary>
      private VMHost[] _vmHost = Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;      
      private VIServer[] _server;

      #endregion

      #region Cmdlet Parameters
      /// <summary>
      /// <para type="description">Specifies the host on which you want to perform the action.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [Alias("Host")]
      [ProviderContext]
      [VmHostContextParameter]
      [ObnArgumentTransformation(typeof(VMHost), Critical = false)]
      [ViParameter(Mandatory = true)]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }
            
      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet. If no value is passed to this parameter, the command is run on the default servers. For more information about default servers, see the description of Connect-VIServer.</para>
      /// </summary>
      [Parameter(Position = 1)]      
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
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
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostFirewallDefaultPolicyWorker class");
      }
      #endregion

      #region ParallelConnectionExecutor methods
      /// <summary>
      /// Called once for each connection; this cmdlet takes no filter, so only the host list is
      /// passed on.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkVIObjectCoreInterop> moList)
      {
         return new GetVMHostFirewallDefaultPolicyWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList));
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
