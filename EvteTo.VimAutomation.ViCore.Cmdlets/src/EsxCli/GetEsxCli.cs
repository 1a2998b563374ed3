/*
 * PowerShell cmdlet that returns EsxCli objects for hosts, using the parallel connection executor.
 * The base cmdlet collects the VMHost argument as managed objects through
 * GetMoListFromCmdletParameter and calls CreateWorker with a connection id and a managed-object
 * list; GetEsxCliWorker then does the retrieval and writes the results. The V2 switch picks the
 * format that worker uses, and leaving it off writes a deprecation warning before processing. When
 * -Server is absent, the connection list is limited to default servers whose API type is library.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

using Interop = EvteTo.VimAutomation.ViCore.Interop;
using Sdk = EvteTo.VimAutomation.Sdk;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1;
using Util10Ps = EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.EsxCli
{
   [Cmdlet(VerbsCommon.Get, "EsxCli",
      ConfirmImpact = ConfirmImpact.None,
      SupportsShouldProcess = false)]
   [OutputType(typeof(Types.V1.EsxCli.EsxCli))]
   public class GetEsxCli : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet,
      Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor
   {
      /// <summary>
      /// The field starts with DefaultVmHostValue.ArrayInstance instead of null, so
      /// GetMoListFromCmdletParameter can convert it without a null check when -VMHost is not
      /// bound.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;

      [Parameter(
         ValueFromPipeline = true)]
      [ObnArgumentTransformation(
         typeof(VMHost),
         Critical = true)]
      [ProviderContext(
         SearchUp = true)]
      [VmHostContextParameter]
      [ViParameter(
         Mandatory = true)]
      public VMHost[] VMHost
      {
         get
         {
            return this._vmHost;
         }
         set
         {
            this._vmHost = value;
         }
      }

      /// <summary>
      /// Parameter flag to request the V2 ESXCli objects containing only raw PSObjects.
      /// </summary>
      [Parameter]
      public SwitchParameter V2 { get; set; }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // The warning is only informational; processing continues and produces V1-format objects.
         if (!V2)
         {
            Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(
               Strings.ViCore_GetEsxCli_EsxCliFormatVersion1_DeprecationWarning,
               false);
         }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // Every host in the parameter becomes a VMHostInterop managed object for the executor.
         // "VMHost" is reported as the source parameter name.
         moList = this._vmHost.ConvertToVersion<VMHostInterop>().ToArray();
         parameterName = "VMHost";
         isServerParameterObnOnly = false;
      }


      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Returns null, so no affected object types are declared.
            return null;
         }
      }

      /// <summary>
      /// Server connection(s) on which this cmdlet will be executed
      /// </summary>
      [Parameter(
         ValueFromPipeline = true,
         Position = 0)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(
         typeof(VIServer),
         Critical = true)]
      public VIServer[] Server
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get;

         [System.Diagnostics.DebuggerStepThrough()]
         set;
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // The override is needed only when -Server is absent. An explicitly given server list
            // goes through the base mechanism below.
            if (this.Server == null)
            {
               // We have to bypass the base ConnectionListFromParameter mechanism because we need to
               // make sure we create worker instances only for the non-legacy connections.

               return GetEsxConnectionList();
            }

            return base.ConnectionListFromParameter;
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The executor path goes through CreateWorker, so reaching this method is an error.
         throw new NotImplementedException("The cmdlet logic is implemented in GetEsxCliWorker class");
      }


      #region BaseCmdlet Virtual Methods

      /// <summary>
      /// Utility method to get a list of MO-related connections from the 
      /// -VMHost argument, which allows one to circumvent the problem produced
      /// by the fact that BaseCmdlet throws exceptions for all connections 
      /// apart from VIServerInterop.
      /// </summary>
      private List<VIConnection> GetEsxConnectionList()
      {
         // Default servers are read from the PowerShell variable in this cmdlet's session state.
         var serverListFromSessionState =
            ViCore.Util10Ps.BaseCmdlet.SessionStateManager.GetDefaultVISeversFromPSVariable(this.SessionState);

         List<VIConnection> targetServerList = new List<VIConnection>();

         if (serverListFromSessionState != null)
         {
            foreach (var server in serverListFromSessionState)
            {
               // Only connections whose API type is library are kept; others are dropped without a
               // message. GetApiInfo is called once for each default server.
               if(server.GetClient().ConnectivityService.GetApiInfo().ApiType == ApiType.library)
               {
                  targetServerList.Add(server);
               }
            }
         }

         // An empty result is returned as null, not as an empty list.
         if(targetServerList.Count > 0)
         {
            return targetServerList;
         }
         else
         {
            return null;
         }
      }

      #endregion

      #region ParallelConnectionExecutor

      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The generic managed-object list is downcast to the ViCore interop type, and the V2 flag
         // is passed so that each worker builds objects in the requested format.
         return new GetEsxCliWorker(
            outputSink,
            connectionId,
            moList.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, Interop.V1.VIObjectCoreInterop>(),
            this.V2);
      }

      #endregion

      #region CmdletWorkerCallbacks Members

      /// <summary>
      /// Workers hand their output back through this callback, which forwards it to WriteObject.
      /// </summary>
      public void WriteOutput(object obj)
      {
         this.WriteObject(obj);
      }

      #endregion
   }
}
