/*
 * Retrieves cloud VMs by handing the cmdlet's parameter values to a worker that queries the VM
 * service. GetMoListFromCmdletParameter merges the Org, OrgVdcNetwork, OrgVdc and VApp arguments
 * into one object list. CreateWorker downcasts that list and passes it, with the name, id and
 * status filters, to GetCIVMWorker. The worker's constructor sorts the list back into four typed
 * arrays, and its DoWork sends them to GetCloudVM and writes each returned VM. At the end of
 * processing, the requested Id and Name values go to the output helper's not-found reporting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;

using EvteTo.VimAutomation.Cloud.Commands.Cmdlets;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// This cmdlet retrieves vCloud Director VMs.
   /// By default it retrieves all vCloud Director VMs on the connected server.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "CIVM", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName = DefaulParamSet)]
   [OutputType(typeof(CIVM))]
   public class GetCIVM : CIBaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameter Sets

      /// <summary>
      /// Parameter set names. Id alone belongs to byId, and every filter parameter belongs to the
      /// default set. Because the cmdlet declares this set as its default, a call with no arguments
      /// runs here with no filters.
      /// </summary>
      private const string DefaulParamSet = "default";
      private const string ByIdParamSet = "byId";

      #endregion

      #region Parameters

      /// <summary>
      /// Id is mandatory only in byId, so supplying it selects that set and rules out Name, Org,
      /// OrgVdcNetwork, OrgVdc, VApp and Status. ValidateNotNullOrEmpty rejects a null or empty
      /// array before binding.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = ByIdParamSet, ValueFromPipeline = false)]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }
      private string[] _id;

      [Parameter(Mandatory = false, Position = 0, ParameterSetName = "default", ValueFromPipeline = false)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }
      private string[] _name;

      /// <summary>
      /// Org, OrgVdcNetwork, OrgVdc and VApp all accept pipeline input, so PowerShell binds each
      /// piped object to whichever of these parameters matches its type.
      /// </summary>
      [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = DefaulParamSet)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Org), Critical = true)]
      public Org[] Org
      {
         get { return _orgs; }
         set { _orgs = value; }
      }
      private Org[] _orgs;

      /// <remarks>Because of ambiguity with getCIVM -Org parameter name - had to use OrgVdcNetwork</remarks>
      [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = DefaulParamSet)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(OrgNetwork), Critical = true)]
      [Alias("OrgNetwork")]
      public OrgNetworkBase[] OrgVdcNetwork
      {
         get { return _orgNetworks; }
         set { _orgNetworks = value; }
      }
      private OrgNetworkBase[] _orgNetworks;

      [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = DefaulParamSet)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(OrgVdc), Critical = true)]
      public OrgVdc[] OrgVdc
      {
         get { return _orgVdc; }
         set { _orgVdc = value; }
      }
      private OrgVdc[] _orgVdc;

      [Parameter(Mandatory = false, ValueFromPipeline = true, ParameterSetName = DefaulParamSet)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(CIVApp), Critical = true)]
      public CIVApp[] VApp
      {
         get { return _vApps; }
         set { _vApps = value; }
      }
      private CIVApp[] _vApps;

      /// <summary>
      /// Status does not enter the object list; it reaches the worker directly through
      /// CreateWorker.
      /// </summary>
      [Parameter(Mandatory = false, ParameterSetName = DefaulParamSet)]
      [ValidateNotNullOrEmpty]
      public CIVAppStatus[] Status
      {
         get { return _status; }
         set { _status = value; }
      }
      private CIVAppStatus[] _status;

      /// <summary>
      /// Server is declared in both parameter sets, so it can be combined with Id or with the
      /// filters.
      /// </summary>
      [Parameter(Mandatory = false, ParameterSetName = DefaulParamSet)]
      [Parameter(Mandatory = false, ParameterSetName = ByIdParamSet)]
      [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
      public CIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private CIServer[] _server;

      #endregion

      #region BaseCmdlet Overrides

      /// <summary>
      /// Appends the arguments in a fixed order (Org, OrgVdcNetwork, OrgVdc, VApp) to one list.
      /// Each non-empty parameter overwrites parameterName, so it ends holding the value set by the
      /// last non-empty one. For example, with Org and VApp supplied, the list holds the orgs
      /// followed by the vApps, and parameterName is the VApp value.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName,
         out bool isServerParameterObnOnly)
      {
         List<VIObjectCoreInterop> list = new List<VIObjectCoreInterop>();
         moList = null;
         parameterName = null;
         if (! CommonUtil.IsEmpty(Org))
         {
            list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(Org));
            parameterName = "Org";
         }
         if (! CommonUtil.IsEmpty(OrgVdcNetwork))
         {
            list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(OrgVdcNetwork));
            parameterName = ",OrgVdcNetwork";
         }
         if (! CommonUtil.IsEmpty(OrgVdc))
         {
            list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(OrgVdc));
            parameterName = ",OrgVdc";
         }
         if (! CommonUtil.IsEmpty(VApp))
         {
            list.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VApp));
            parameterName = ",VApp";
         }
         // When no container argument is given, moList stays null rather than becoming an empty
         // array.
         if (list.Count != 0)
         {
            moList = list.ToArray();
         }
         isServerParameterObnOnly = false; // No fallback to Client.Context;
      }

      /// <summary>
      /// The base-class entry point is not used by this cmdlet; the query runs in
      /// GetCIVMWorker.DoWork. Calling this override throws.
      /// </summary>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetMediaWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Passes the reflected Id and Name properties of VIObject so the helper can match
         // requested values against the output. This runs before the base end-processing logic.
         _outputHelper.ReportErrorIfNotFound(Id, typeof (VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name, typeof (VIObject).GetProperty("Name"));
         base.EndProcessingErrorHandled();
      }
      #endregion

      #region ParallelExecutor members

      /// <summary>
      /// Downcasts the merged list to cloud objects for the worker. The worker constructor takes
      /// name before id, and the arguments are given in that same order.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, String connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetCIVMWorker(outputSink, connectionId,
                             CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), _name, _id, _status);
      }

      /// <summary>
      /// Forwards worker output to the cmdlet's own WriteObject.
      /// </summary>
      public void WriteOutput(object obj)
      {
         base.WriteObject(obj);
      }
      #endregion

      //Worker class for this cmdlet
      public class GetCIVMWorker : CICmdletWorker
      {
         /// <summary>
         /// Each of these arrays stays null when no object of its type was supplied; DoWork maps
         /// null to a null list argument.
         /// </summary>
         private readonly OrgInterop[] _organization;
         private readonly OrgNetworkBaseInterop[] _organizationNetwork;
         private readonly OrgVdcInterop[] _organizationVdc;
         private readonly CIVAppInterop[] _vapp;
         private readonly String[] _id;
         private readonly String[] _name;
         private readonly CIVAppStatus[] _status;

         public GetCIVMWorker(ThreadSafeList sink, String connectionId,
            List<CIObjectCoreInterop> moList, 
            String[] name, String[] id, CIVAppStatus[] status) : base(sink, connectionId, moList)
         {
            _id = id;
            _name = name;
            _status = status;

            var orgList = new List<OrgInterop>();
            var orgNetworkList = new List<OrgNetworkBaseInterop>();
            var orgVdcList = new List<OrgVdcInterop>();
            var vappList = new List<CIVAppInterop>();
            // Each object is added to the first type check it passes, and the continue statements
            // prevent it from being added twice. Objects of any other type are ignored.
            if (!CommonUtil.IsEmpty(moList))
            {
               foreach (var cio in moList)
               {
                  if (cio is OrgInterop)
                  {
                     orgList.Add((OrgInterop)cio);
                     continue;
                  }
                  if (cio is OrgNetworkBaseInterop)
                  {
                     orgNetworkList.Add((OrgNetworkBaseInterop)cio);
                     continue;
                  }
                  if (cio is OrgVdcInterop)
                  {
                     orgVdcList.Add((OrgVdcInterop)cio);
                     continue;
                  }
                  if (cio is CIVAppInterop)
                  {
                     vappList.Add((CIVAppInterop)cio);
                  }
               }

               // Arrays are assigned only when non-empty, so "no filter of this kind" is always
               // represented by null, never by an empty array.
               if (!CommonUtil.IsEmpty(orgList))
               {
                  _organization = orgList.ToArray();
               }

               if (!CommonUtil.IsEmpty(orgNetworkList))
               {
                  _organizationNetwork = orgNetworkList.ToArray();
               }

               if (!CommonUtil.IsEmpty(orgVdcList))
               {
                  _organizationVdc = orgVdcList.ToArray();
               }
               
               if (!CommonUtil.IsEmpty(vappList))
               {
                  _vapp = vappList.ToArray();
               }
            }
         }

         /// <summary>
         /// Copies each non-null filter array into a new list and passes all seven filters to
         /// GetCloudVM in a single call. Each VM returned is written as it is enumerated. Returning
         /// null reports that no tasks were started.
         /// </summary>
         protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
         {
            foreach (CIVMInterop cloudVM in Client.VMService.GetCloudVM(_id, _name, _status, 
               _organization == null ? null : new List<OrgInterop>(_organization),
               _organizationNetwork == null ? null : new List<OrgNetworkBaseInterop>(_organizationNetwork), 
               _organizationVdc == null ? null : new List<OrgVdcInterop>(_organizationVdc),
               _vapp == null ? null : new List<CIVAppInterop>(_vapp)))
            {
               WriteOutput(cloudVM);
            }
            return null;
         }
      }
   }
}
