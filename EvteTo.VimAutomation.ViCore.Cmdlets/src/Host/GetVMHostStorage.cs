/*
 * Returns storage information for hosts in two ways. In the default set, it takes the given hosts
 * and can refresh or rescan each one first. In the byId set, it scans every host on the connection
 * and keeps those whose storage Id or Uid matches the Id patterns. The cmdlet captures the
 * parameter values and passes them into a GetVMHostStorageWorker per connection. The worker picks
 * the branch by whether Id is empty, and rewraps each VimException so its message names the host.
 * At the end, the cmdlet asks its output helper to check the Id values against what was written.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Get, "VMHostStorage", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName = "default")]
   [OutputType(typeof(VMHostStorageInfo))]
   public class GetVMHostStorage : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      /// <summary>
      /// These names back the ParameterSetName attributes below, so the string literals in each
      /// attribute must stay the same as these values.
      /// </summary>
      private const string BY_ID_PARAMETER_SET = "byId";
      private const string DEFAULT_PARAMETER_SET = "default";
      private string[] _id;
      /// <summary>
      /// Starts as the shared default array, so the default set has a host list even when VMHost is
      /// not bound.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      private bool _refresh;
      private bool _rescanAllHBA;
      private bool _rescanVMFS;
      private VIServer[] _server;

      /// <summary>
      /// Specifies the identification, by host name or UUID, of the hosts on which this cmdlet should retrieve storage information.
      /// </summary>
      [Parameter(ParameterSetName = BY_ID_PARAMETER_SET)]
      [ViParameter(Mandatory = true)]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// Specifies the hosts on which this cmdlet should retrieve storage information.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ValueFromPipelineByPropertyName = false, Position = 0, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [VmHostContextParameter()]
      [Alias("Host")]
      [ViParameter(Mandatory = true)]
      [ProviderContext]
      [ObnArgumentTransformation(typeof(ViCore.Types.V1.Inventory.VMHost))]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// Specifies whether the cmdlet should refresh the storage information of the host(s).
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public SwitchParameter Refresh
      {
         get { return _refresh; }
         set { _refresh = value; }
      }

      /// <summary>
      /// Specifies if the HostBusAdapter cache should be refreshed.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public SwitchParameter RescanAllHba
      {
         get { return _rescanAllHBA; }
         set { _rescanAllHBA = value; }
      }

      /// <summary>
      /// Specifies whether the cmdlet should rescan for VMFS volumes on the host(s).
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public SwitchParameter RescanVmfs
      {
         get { return _rescanVMFS; }
         set { _rescanVMFS = value; }
      }

      /// <summary>
      /// Specifies the vCenter Server system on which you want to run the cmdlet. If no value is passed to this parameter, 
      /// the command runs on the default servers. For more information about default servers, see the description 
      /// of Connect-VIServer.
      /// Since: PowerCLI 6.5.3
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(ViCore.Types.V1.VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      protected override Type[] AffectedObjectTypes { get { return null; } }


      /// <summary>
      /// Always converts _vmHost, even in the byId set, where the worker ignores this list. It
      /// reports the parameter as "Host", the property's alias.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_vmHost);
         parameterName = "Host";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Always throws; the output comes only from the worker that CreateWorker builds.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostStorageWorker class");
      }

      #region ParallelConnectionExecutor Members

      /// <summary>
      /// Copies the Id and switch values into the worker by value at creation time. The worker
      /// never reads the cmdlet's fields again, so later changes to them do not reach a worker that
      /// has already been made.
      /// </summary>
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         return new GetVMHostStorageWorker(outputSink, connectionId, moList.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(), _id, _refresh, _rescanAllHBA, _rescanVMFS);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion

      /// <summary>
      /// Runs before the base end processing. It passes the Id values and the VIObject Id property
      /// to the output helper, so the helper can relate the requested Ids to the objects written
      /// during the run.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
         base.EndProcessingErrorHandled();
      }
   }

   /// <summary>
   /// Holds a read-only copy of the cmdlet's settings, so each instance works only from what it was
   /// given.
   /// </summary>
   public class GetVMHostStorageWorker : ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly string[] _id;
      private readonly bool _refresh;
      private readonly bool _rescanAllHBA;
      private readonly bool _rescanVMFS;

      public GetVMHostStorageWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList,
         string[] id, bool refresh, bool rescanAllHBA, bool rescanVMFS)
         : base(outputSink, connectionId, moList)
      {
         _id = id;
         _refresh = refresh;
         _rescanVMFS = rescanVMFS;
         _rescanAllHBA = rescanAllHBA;
      }

      /// <summary>
      /// When Id has values, the host list passed in is ignored and the search covers every host
      /// the inventory stream returns. Otherwise, the given hosts are processed in order. Returns
      /// null because no tasks are started.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // A non-empty Id selects the search branch. Because the switches belong only to the
         // default set, in practice only one branch's inputs are set.
         if (!_id.IsEmpty())
         {
            List<System.Management.Automation.WildcardPattern> matchers = _id.CreateMatcher();
            // Only the fourth argument is set, to true; all the filters are null, so the stream is
            // not limited by name or location.
            var hosts = Client.InventoryService.GetVMHostStream(null, null, null, true, null, null, null, null);
            foreach (VMHostInterop hostItem in hosts)
            {
               // Hosts in any other connection state are skipped without an error, so a
               // disconnected host whose Id would match gives no output here.
               if (hostItem.ConnectionState == Types.V1.Host.VMHostState.Connected ||
                   hostItem.ConnectionState == Types.V1.Host.VMHostState.Maintenance)
               {
                  try
                  {
                     // Passes false for all three flags, so no refresh or rescan happens on this
                     // path. Storage data is fetched for every connected host before the match
                     // check.
                     VMHostStorageInfoInterop vmsi = Client.StorageService.GetHostStorage(hostItem, false, false, false);

                     // A host is written if either its storage Id or its Uid matches one of the
                     // matchers built from the Id values. It is written only once even if both
                     // match.
                     if (matchers.MatchAny(vmsi.Id) ||
                         matchers.MatchAny(vmsi.Uid))
                     {
                        WriteOutput(vmsi);
                     }
                  }
                  catch (VimException vex)
                  {
                     Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(CreateHostSpecificException(hostItem.Name, vex));
                  }
               }
            }
         }
         else
         {
            // Downcasts the whole list, so each item must be a VMHostInterop.
            foreach (VMHostInterop hostItem in moList.DowncastList<VIObjectCoreInterop, VMHostInterop>())
               {
                  try
                  {
                     // The three switches go through in this order, and the constructor stores
                     // them to match it. Swapping rescanAllHBA and rescanVMFS here or there would
                     // exchange what the two switches do.
                     VMHostStorageInfoInterop vmsi = Client.StorageService.GetHostStorage(hostItem, _refresh, _rescanAllHBA, _rescanVMFS);

                     WriteOutput(vmsi);
                  }
                  catch (VimException vex)
                  {
                     Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(CreateHostSpecificException(hostItem.Name, vex));
                  }
               }
         }

         return null;
      }

      /// <summary>
      /// Builds a new VimException whose message is the resource format filled with the host name
      /// and the original message. It copies the other fields, but its inner exception is the
      /// original's inner exception, not the original itself.
      /// </summary>
      private static VimException CreateHostSpecificException(string hostName, VimException ex)
      {
         string errorMsg = string.Format(Strings.Core_GetVMHostStorage_CreateHostSpecificException_HostSpecificErrorMessage, hostName, ex.Message);
         return new VimException(ex.ErrorId, ex.ErrorCategory, errorMsg, ex.Severity, ex.TargetObject, ex.InnerException, ex.RecommendedAction, ex.ConnectionId);
      }
   }
}
