/*
 * Finds standard and distributed virtual switches in one of three parameter sets: filtering by
 * host, VM, datacenter, name and switch type; looking up by switch id; or expanding related
 * objects. For the first two sets, base record processing collects the inventory objects through
 * GetMoListFromCmdletParameter and builds a GetVirtualSwitchWorker per connection through
 * CreateWorker. The related-object set skips workers and converts each object directly in
 * ProcessRecordErrorHandled. All output passes through WriteOutput, which shows the
 * distributed-switch obsolete warning. A single flag shared with the Distributed parameter warning
 * keeps the cmdlet to one such warning. At the end, ids and names that matched nothing are
 * reported.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities.Helpers;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Get, "VirtualSwitch", DefaultParameterSetName = DEFAULT_PARAMETER_SET, ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VirtualSwitchBase))]
   public class GetVirtualSwitch : Util10Ps.BaseCmdlet.BaseCmdlet, Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor
   {
      #region private members

      private const string DEFAULT_PARAMETER_SET = "Default";
      private const string ID_PARAMETER_SET = "ById";
      private const string RELATED_OBJECT_PARAM_SET = "RelatedObjectParamSet";

      private string[] _id;
      private VirtualMachine[] _vm;
      private Datacenter[] _datacenter;
      private string[] _name;
      private bool _distributed;
      private bool _standard;
      /// <summary>
      /// Both obsolete-warning methods check and set this flag, so whichever warning comes first is
      /// the only one this cmdlet instance ever shows.
      /// </summary>
      private bool _distributedObsoleteWarningPresented;
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;

      #endregion

      #region Public properties

      /// <summary>
      /// Id exists only in the ById set, where ViParameter marks it mandatory.
      /// </summary>
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      [Alias("Host")]
      [Parameter(Position = 0, ValueFromPipeline = true, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VMHost), Critical = true)]
      [ProviderContext]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      [Parameter(Position = 1, ValueFromPipeline = true, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VirtualMachine), Critical = true)]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      [Parameter(ValueFromPipeline = true, ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Datacenter), Critical = true)]
      public Datacenter[] Datacenter
      {
         get { return _datacenter; }
         set { _datacenter = value; }
      }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public SwitchParameter Standard
      {
         get { return _standard; }
         set { _standard = value; }
      }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public SwitchParameter Distributed
      {
         get { return _distributed; }
         set { _distributed = value; }
      }

      /// <summary>
      /// RelatedObject is mandatory in its own set, which has no Server parameter, so these objects
      /// are expanded without a server choice.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = RELATED_OBJECT_PARAM_SET)]
      public VirtualSwitchRelatedObjectBase[] RelatedObject
      {
         get; set;
      }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      #endregion

      #region Override properties
      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }
      #endregion

      public GetVirtualSwitch()
      {
         // This is set in the constructor, before any parameter binding or record processing.
         _uidDispatchHelper.SimplifyIds = false;
      }

      #region BaseCmdlet logic

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // The cmdlet doesn't change objects on the server.
            return null;
         }
      }


      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // The base validation runs first. The Distributed warning is then shown once, at begin
         // processing, when the switch is set.
         base.TryValidateParameterList_OnBeginProcessing();

         if (_distributed)
         {
            ShowObsoleteWarningForDistributedParameter();
         }
      }

      private void ShowObsoleteWarningForDistributedSwitches()
      {
         // This is called from WriteOutput for every distributed switch written. Thanks to the
         // shared flag, it shows its message only for the first one, and not at all if the
         // Distributed parameter warning came first.
         if (!_distributedObsoleteWarningPresented)
         {
            _distributedObsoleteWarningPresented = true;
            MessageHelper.WriteObsoleteWarning(Strings.Core_GetVirtualSwitch_TryValidateParameterList_OnBeginProcessing_DistributedObjectObsolete, false);
         }
      }

      private void ShowObsoleteWarningForDistributedParameter()
      {
         if (!_distributedObsoleteWarningPresented)
         {
            _distributedObsoleteWarningPresented = true;
            MessageHelper.WriteObsoleteWarning(Strings.Core_GetVirtualSwitch_TryValidateParameterList_OnBeginProcessing_DistributedObsolete, false);
         }
      }

      /// <summary>
      /// Populate the moList parameter with the Vi Inventory Objects.
      /// </summary>
      /// <param name="moList">List to populate.</param>
      /// <param name="parameterName">Name of the parameter.</param>
      /// <param name="isServerParameterObnOnly">Whether the Server parameter accepts names only.</param>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Collect the different VI inventory objects into one list
         List<Sdk.Types.V1.VIObjectCore> cmdletMoList = new List<Sdk.Types.V1.VIObjectCore>();
         // The label joins the supplied sources in the order Host, VM, Datacenter. For example,
         // hosts plus datacenters give "Host, Datacenter", and only VMs give "VM".
         parameterName = "";
         if (_vmHost != null)
         {
            cmdletMoList.AddRange(_vmHost);
            parameterName = "Host";
         }
         if (_vm != null)
         {
            cmdletMoList.AddRange(_vm);
            parameterName = parameterName + (parameterName=="" ? "VM" : ", VM");
         }
         if (_datacenter != null)
         {
            cmdletMoList.AddRange(_datacenter);
            parameterName = parameterName + (parameterName == "" ? "Datacenter" : ", Datacenter");
         }

         // Convert .NET objects to Proxy objects.
         moList = cmdletMoList.Count == 0 ? null : Sdk.Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(cmdletMoList);
         // moList is null rather than empty when no host, VM or datacenter was given, and the
         // worker keeps that null as its host list.
         isServerParameterObnOnly = false;
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Standard and Distributed together are refused on each record with a client-side
         // InvalidOperation exception, so the worker never sees both set.
         if (_distributed && _standard)
         {
            throw ExceptionHelper.CreateClientSideException("Core_GetVirtualSwitch_TryValidateParameterList_StandardDistributedSpecified", Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation, null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, null);
         }

         return true;
      }

      protected override List<ViCore.Interop.V1.Task.TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVirtualSwitchWorker class");
      }

      #endregion

      protected override void EndProcessingErrorHandled()
      {
         // Ids are matched against VIObject.Id. Names are passed with a null property instead.
         _outputHelper.ReportErrorIfNotFound(Id, typeof(Sdk.Types.V1.VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name, null);
         base.EndProcessingErrorHandled();
      }

      #region ParallelConnectionExecutor methods

      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The worker receives the name filter, both type switches and the ids as they are when it
         // is built.
         return new GetVirtualSwitchWorker(outputSink, connectionId, Sdk.Util10.CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(moList), _name, _distributed, _standard, _id);
      }

      #endregion

      #region CmdletWorker interface

      public void WriteOutput(object obj)
      {
         // Each distributed switch triggers the once-only warning check before it is written.
         if (obj is DistributedSwitch)
         {
            ShowObsoleteWarningForDistributedSwitches();
         }

         WriteObject(obj);
      }

      #endregion

      protected override void ProcessRecordErrorHandled()
      {
         // In the related-object set, the base record processing and the workers are bypassed, and
         // each related object is expanded here.
         if (ParameterSetName == RELATED_OBJECT_PARAM_SET)
         {
            try
            {
               foreach (VirtualSwitchRelatedObjectBase vsRelatedObject in RelatedObject)
               {
                  try
                  {
                     // Only VirtualSwitchRelatedObject instances are expanded. Other
                     // VirtualSwitchRelatedObjectBase types produce no output.
                     if (vsRelatedObject is VirtualSwitchRelatedObject)
                     {
                        foreach (VirtualSwitchBase vs in (vsRelatedObject as VirtualSwitchRelatedObject).ToVirtualSwitch())
                           WriteOutput(vs);
                     }
                  }
                  catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
                  {
                     // A server error on one related object is processed and the loop continues.
                     // Any other exception leaves the loop and goes to ProcessException.
                     Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                     continue;
                  }
               }
            }
            catch (Exception e)
            {
               ProcessException(e);
            }
         }
         else
         {
            // The Default and ById sets go through the base processing, which leads to the
            // workers.
            base.ProcessRecordErrorHandled();
         }
      }

   }
}
