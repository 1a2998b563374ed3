using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using Iv1 = EvteTo.VimAutomation.Sdk.Interop.V1;
using Iv1V = EvteTo.VimAutomation.ViCore.Interop.V1;
using Vi100Common = EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Get, "VMHostModule")]
   [OutputType(typeof(VmHostModule))]
   public class GetVMHostModule : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Private members

      /// <summary>
      /// Starts as the default host placeholder, so leaving out VMHost falls back to the provider
      /// context or default host.
      /// </summary>
      private Types.V1.Inventory.VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      private string[] _name;
      private Types.V1.VIServer[] _server;

      #endregion

      #region Parameters

      /// <summary>
      /// Retrieves the ESXi VMkernel modules for the specified ESXi hosts.
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.VMHost))]
      [ProviderContext]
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

      /// <summary>
      /// Specifies the names of the VMkernel modules to retrieve. If you do not specify this parameter, all VMkernel modules are returned.
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// Specifies the vCenter Servers or ESXi systems on which the operation is run. If no value is passed to this parameter, the command runs on the default servers.
      /// For more information about default servers, see the description of Connect-VIServer.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(Types.V1.VIServer), Critical = true)]
      public Types.V1.VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region ParallelConnectionExecutor implementation

      /// <summary>
      /// The connections come straight from the Server parameter, which here also accepts pipeline
      /// input.
      /// </summary>
      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            return BaseCmdlet.GetConnectionListFromParameter(Server);
         }
      }

      #endregion

      #region Overriden BaseCmdlet methods

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// The Server parameter may pick connections directly, not only resolve host names, unlike
      /// the firmware command.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(
         out IList<Iv1.VIObjectCoreInterop> moList, out string parameterName,
         out bool isServerParameterObnOnly)
      {
         parameterName = "VMHost";
         moList = MoHelper.ConvertToVersion<Iv1.VIObjectCoreInterop>(this._vmHost);
         isServerParameterObnOnly = false;
      }

      // The cmdlet logic is moved to GetVMHostModuleWorker class. See its DoWork method.
      protected override List<Iv1V.Task.TaskInterop> DoWork(
         Iv1V.VIAutomation client, List<Iv1V.VIObjectCoreInterop> moList)
      {
         // Never called; the parallel executor calls CreateWorker for each connection instead.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostModuleWorker class");
      }

      #endregion

      #region ParallelConnectionExecutor implementation

      public Vi100Common.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink,
         string connectionId, List<Iv1.VIObjectCoreInterop> moList)
      {
         // A null name list reaches the worker unchanged, so all modules are returned.
         return new GetVMHostModuleWorker(outputSink, connectionId, moList.DowncastList<Iv1.VIObjectCoreInterop, Iv1V.VIObjectCoreInterop>(), _name);
      }

      public void WriteOutput(object obj)
      {
         this.WriteObject(obj);
      }

      #endregion
   }
}
