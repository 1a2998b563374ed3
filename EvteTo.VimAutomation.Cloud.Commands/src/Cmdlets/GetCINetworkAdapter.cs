using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Common.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using CIUser = EvteTo.VimAutomation.Cloud.Types.V1.CIUser;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Lists network adapters either of virtual machines or of vApp networks; the parameter set
   /// decides which, and the VM set is the default, so a call with no arguments goes through the VM
   /// path.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "CINetworkAdapter", DefaultParameterSetName = GetByVmParamSet)]
   [OutputType(typeof(CINetworkAdapter))]
   public class GetCINetworkAdapter : CIBaseCmdlet, BaseCmdlet.ParallelConnectionExecutor
   {
      #region Constants

      private const string GetByVmParamSet = "GetByVM";
      private const string GetByNetworkParamSet = "GetByNetwork";

      #endregion

      /// <summary>
      /// Nullable so that an unset Primary stays distinct from an explicit false; the worker
      /// receives this field, not the Primary property, which would turn null into false.
      /// </summary>
      private bool? _isPrimary;

      #region Parameters

      /// <summary>
      /// True if fetching network adapter in the Primary network
      /// </summary>
      [Parameter]
      public bool Primary
      {
         get
         {
            // Reading back an unset value yields false, but the worker still sees null.
            return _isPrimary.GetValueOrDefault();
         }

         set
         {
            _isPrimary = value;
         }
      }

      /// <summary>
      /// On-Say-No argument transformation needs to be ran against this parameter for the ValueFromPipeline behavior. 
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server { get; set; }

      /// <summary>
      /// On-Say-No argument transformation needs to be ran against this parameter for the ValueFromPipeline behavior. 
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = GetByVmParamSet)]
      [ObnArgumentTransformation(typeof(CIVM), Critical = true)]
      public CIVM[] VM { get; set; }

      /// <summary>
      /// Specifies a vApp network.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = GetByNetworkParamSet, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true, ParameterSetName = GetByNetworkParamSet)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(CIVAppNetwork), Critical = true)]
      public CIVAppNetwork[] VAppNetwork { get; set; }

      #endregion

      #region ConversionHelper methods

      /// <summary>
      /// Called again for each object arriving through the pipeline, so it rebuilds the list from
      /// the current parameter values every time.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // If cmdlet parameter is given through pipeline.The following method will be called after each object through pipeline
         List<VIObjectCoreInterop> moListLocal = new List<VIObjectCoreInterop>();
         moList = null;
         var dependentCmdletParameters = new List<string>();

         switch (ParameterSetName)
         {
            case GetByVmParamSet:
               // With no VM given, moList stays null and parameterName ends up empty.
               if (CommonUtil.IsEmpty(VM))
               {
                  break;
               }
               dependentCmdletParameters.Add("VM");
               moListLocal.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VM));
               break;

            case GetByNetworkParamSet:
               if (!CommonUtil.IsEmpty(VAppNetwork))
               {
                  dependentCmdletParameters.Add("VAppNetwork");
                  moListLocal.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VAppNetwork));
               }
               break;
         }
         // moList is left null rather than an empty array when nothing was collected.
         if (moListLocal.Count != 0)
         {
            moList = moListLocal.ToArray();
         }
         // Names of the parameters that supplied objects, joined with commas, for example "VM" or
         // "VAppNetwork"; empty when neither supplied any.
         parameterName = string.Join(",", dependentCmdletParameters.ToArray());
         // True here, unlike the role and user cmdlets, which set it to false.
         isServerParameterObnOnly = true;
      }
 
      #endregion

      /// <summary>
      /// Processes given set of cloud client objects and returns list of TaskInterop.
      /// </summary>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         // Cmdlet logic is moved to GetCINetworkAdapterWorker.DoWork
         throw new NotImplementedException("The cmdlet logic is implemented in GetCINetworkAdapterWorker class");
      }

      #region ParallelConnectionExecutor Members

      /// <summary>
      /// Runs once per connection; each worker gets the parameter set name and the raw nullable
      /// primary flag so it can run on its own thread.
      /// </summary>
      public BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetCINetworkAdapterWorker(ParameterSetName, outputSink, connectionId, CommonUtil
            .DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), _isPrimary);
      }

      /// <summary>
      /// Receives objects the workers put into the shared output sink and writes them to the
      /// PowerShell pipeline.
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion

      /// <summary>
      /// Cmdlet worker for processing cmdlet on given client
      /// </summary>
      public class GetCINetworkAdapterWorker : CICmdletWorker
      {
         private readonly string _parameterSetName;
         private readonly bool? _isPrimary;

         /// <summary>
         /// Constructs GetCINetworkAdapterWorker
         /// </summary>
         /// <param name="outputSink">Cmdlet output sink</param>
         /// <param name="connectionId">Cloud connection ID that is used to create CIClient</param>
         /// <param name="moList">Objects to process</param>
         /// <param name="isPrimary">primary network adapter</param>
         public GetCINetworkAdapterWorker(string parameterSetName, ThreadSafeList outputSink, string connectionId,
            List<CIObjectCoreInterop> moList, bool? isPrimary) : base(outputSink, connectionId, moList)
         {
            _parameterSetName = parameterSetName;
            _isPrimary = isPrimary;
         }

         /// <summary>
         /// Processes given set of cloud client objects and returns list of TaskInterop.
         /// </summary>
         protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
         {
            // Stays null only if the parameter set name matches neither case, in which case the
            // loop below would fail.
            IEnumerable<CINetworkAdapterInterop> networkAdapters = null;

            // The parameter set name is captured when the worker is built, so it must match one of
            // the two constants.
            switch (_parameterSetName)
            {
               case GetByVmParamSet:
                  var vms = CommonUtil.DowncastList<CIObjectCoreInterop, CIVMInterop>(moList);
                  networkAdapters = Client.NetworkAdapterService.GetNetworkAdapter(vms, _isPrimary);
                  break;
               case GetByNetworkParamSet:
                  var networks = CommonUtil.DowncastList<CIObjectCoreInterop, CIVAppNetworkInterop>(moList);
                  networkAdapters = Client.NetworkAdapterService.GetNetworkAdapter(networks, _isPrimary);
                  break;
            }

            foreach (var networkAdapter in networkAdapters)
            {
               WriteOutput(networkAdapter);
            }

            // Results are written directly as output; no task is returned for tracking.
            return null; //No tasks
         }
      }
   }
}
