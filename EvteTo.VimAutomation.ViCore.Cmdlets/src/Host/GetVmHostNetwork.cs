using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using Iv1 = EvteTo.VimAutomation.Sdk.Interop.V1;
using Iv1V = EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// Gets the network configuration of one or more ESX/ESXi hosts.
   /// </summary>
   [Cmdlet(VerbsCommon.Get,
           "VMHostNetwork",
           ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(Types.V1.Host.Networking.VMHostNetworkInfo))]
   public class GetVmHostNetwork : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters
      private Types.V1.VIServer[] _server;
      /// <summary>
      /// Specifies the vCenter Servers or ESXi systems on which the operation is run. If no value is passed to this parameter, the command runs on the default servers.
      /// For more information about default servers, see the description of Connect-VIServer.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(Types.V1.VIServer), Critical = true)]
      public Types.V1.VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// The default host placeholder lets a host come from the provider context or default host
      /// when none is piped in.
      /// </summary>
      private Types.V1.Inventory.VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;

      /// <summary>
      /// Specifies an ESXi host on which to perform the operation.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      [Alias("Host")]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.VMHost))]
      [ProviderContext(SearchUp = true)]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      public Types.V1.Inventory.VMHost[] VMHost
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

      #region Overriden BaseCmdlet methods

      protected override Type[] AffectedObjectTypes
      {
         get
         { return null; }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<Iv1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<Iv1.VIObjectCoreInterop>(VMHost);
         // Errors that point at the parameter use the name "Host", which is the alias, not
         // "VMHost".
         parameterName = "Host";
         isServerParameterObnOnly = false;
      }

      // The logic is moved to GetVmHostNetworkWorker class. See its DoWork method.
      protected override List<Iv1V.Task.TaskInterop> DoWork(Iv1V.VIAutomation client, List<Iv1V.VIObjectCoreInterop> moList)
      {
         // Never reached; each connection is handled by a GetVmHostNetworkWorker made in
         // CreateWorker.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVmHostNetworkWorker class");
      }
      #endregion

      #region ParallelConnectionExecutor implementation
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Iv1.VIObjectCoreInterop> moList)
      {
         return new GetVmHostNetworkWorker(outputSink, connectionId, moList.DowncastList<Iv1.VIObjectCoreInterop, Iv1V.VIObjectCoreInterop>());
      }

      public void WriteOutput(object obj)
      {
         this.WriteObject(obj);
      }
      #endregion
   }
}
