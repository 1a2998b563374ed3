namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Cloud.Commands.Util;
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

   /// <summary>
   /// The Get-ProviderVdc cmdlet is used to 
   /// get one or more Cloud Provider Virtual Data Centers.
   /// </summary>
   [Cmdlet(
      VerbsCommon.Get,
      "ProviderVdc",
      DefaultParameterSetName = DefaultParamSet,
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.VimAutomation.Cloud.Types.V1.ProviderVdc))]
   public class GetProviderVdc : CIBaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameter Sets
      /// <summary>
      /// The GetById parameter set.
      /// </summary>
      private const string GetByIdParamSet = "GetById";

      /// <summary>
      /// The Default parameter set.
      /// </summary>
      private const string DefaultParamSet = "Default";

      #endregion

      #region Parameters

      /// <summary>
      /// Represents the CloudProviderVdc Ids.
      /// </summary>
      private string[] _id;

      /// <summary>
      /// Represents the CloudProviderVdc names.
      /// </summary>
      private string[] _name;

      /// <summary>
      /// Represents the CloudServer from which the cmdlet will
      /// retrieve the CloudProviderVdc.
      /// </summary>
      private EvteTo.VimAutomation.Cloud.Types.V1.CIServer[] _server;

      /// <summary>
      /// The organization vDCs.
      /// </summary>
      private EvteTo.VimAutomation.Cloud.Types.V1.OrgVdc[] _orgVdc;

      /// <summary>
      /// The list of external networks.
      /// </summary>
      private EvteTo.VimAutomation.Cloud.Types.V1.ExternalNetwork[] _externalNetwork;

      /// <summary>
      /// Gets or sets the id parameter.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = GetByIdParamSet)]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return this._id; }
         set { this._id = value; }
      }

      /// <summary>
      /// Gets or sets the name of the ProviderVdc.
      /// </summary>
      [Parameter(Position = 0, ParameterSetName = DefaultParamSet)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return this._name; }
         set { this._name = value; }
      }

      /// <summary>
      /// Gets or sets the external network.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
      [ObnArgumentTransformationAttribute(typeof(ExternalNetwork), Critical = true)]
      [ValidateNotNullOrEmpty]
      public ExternalNetwork[] ExternalNetwork
      {
         get { return this._externalNetwork; }
         set { this._externalNetwork = value; }
      }

      /// <summary>
      /// Gets or sets the organization vDC.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
      [ObnArgumentTransformationAttribute(typeof(OrgVdc), Critical = true)]
      [ValidateNotNullOrEmpty]
      public OrgVdc[] OrgVdc
      {
         get { return this._orgVdc; }
         set { this._orgVdc = value; }
      }

      /// <summary>
      /// Gets or sets the server.
      /// </summary>
      [Parameter()]
      [ObnArgumentTransformationAttribute(typeof(EvteTo.VimAutomation.Cloud.Types.V1.CIServer), Critical = true)]
      public EvteTo.VimAutomation.Cloud.Types.V1.CIServer[] Server
      {
         get { return this._server; }
         set { this._server = value; }

      }

      #endregion

      /// <summary>
      /// Given a cmdlet, this method must return the VIObject parameter that should be used as the input.
      /// It also specifies the name of the parameter. The method will only be called when MultiCloud cmdlets
      /// have specified no default VIServer.
      /// The returned list must contain interops at least as precise as the interop version that has already
      /// been specified by the derived cmdlet in "PerformInitialMultiCloudValidation". For example - the
      /// cmdlet specifies that Cloud interops of version 1.2 or newer are allowed. In this method the cmdlet
      /// must return matching type of interops that are built against 1.2 or newer Cloud interop.
      /// </summary>
      /// <param name="moList">Returns the VIObject parameter as a list of VIObjectInterop</param>
      /// <param name="parameterName">Returns the name of the VIObject parameter. Used for results formatting and Error messages.</param>
      /// <param name="isServerParameterObnOnly">
      /// If true: Derived class may supports VIObjects as input for its VIServer parameter,
      /// thus base class would use only it for initialization.As such, the VIObject parameter specified by the derived class
      /// will only be used to generate contextual error messages
      /// If false: base class would use VIObject parameter specified  by the derived class to figure out the VIServers to connect to.
      /// </param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Gathers both object parameters into one list, ExternalNetwork entries first and then
         // OrgVdc entries, and uses them to choose the connections.
         var tmpMoList = new List<VIObjectCoreInterop>();
         moList = null;

         var parameterNames = new List<string>();

         // The two parameters can be given together; each non-empty one adds its name and its
         // objects.
         if (!CommonUtil.IsEmpty(ExternalNetwork))
         {
            parameterNames.Add("ExternalNetwork");
            tmpMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(ExternalNetwork));
         }

         // When only OrgVdc is given, parameterName is just "OrgVdc"; with both parameters it is
         // "ExternalNetwork,OrgVdc".
         if (!CommonUtil.IsEmpty(OrgVdc))
         {
            parameterNames.Add("OrgVdc");
            tmpMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(OrgVdc));
         }

         // With neither parameter given, moList stays null and the base class falls back to its
         // own server selection.
         if (tmpMoList.Count != 0)
         {
            moList = tmpMoList.ToArray();
         }

         // Join all the names of the parameters from which we grabbed an MoList.
         parameterName = String.Join(",", parameterNames.ToArray());
         // False means the servers come from these objects, not from the Server parameter alone.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Method override to allow the cmdlet to perform custom processing of the list of VIObjects.
      /// </summary>
      /// <param name="client">The client to be used.</param>
      /// <param name="moList">The global list of VIObjects from the <see cref="CmdletParameterBinderAttribute"/></param>
      protected override List<EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         // MUST never be called since the cmdlet is not multi-parameter set capable
         throw new NotImplementedException("The cmdlet logic is implemented in GetProviderVdcWorker class");
      }

      /// <summary>
      /// Checks and reports not found object errors.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // A not-found error is reported only after every connection has run, so a value that
         // matched on any server produces no error.
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));

         // The base class call comes last so its own end-of-processing steps follow these reports.
         base.EndProcessingErrorHandled();
      }

      /// <summary>
      /// Returns the worker.
      /// </summary>
      /// <param name="outputSink">The thread-safe list of cmdlet output items.</param>
      /// <param name="connectionId">The connection id to be used.</param>
      /// <param name="moList">List of MoV1s with activity id as the prefix</param>
      /// <returns> worker object</returns>
      public CmdletWorker CreateWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList)
      {
         // Passes the raw backing fields for name and id; the object parameters reach the worker
         // only through moList.
         return new GetProviderVdcWorker(this.ParameterSetName, outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList), this._name, this._id);
      }

      /// <summary>
      /// Output the result of cmdlet worker
      /// </summary>
      /// <param name="obj">cmdlet worker result</param>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      /// <summary>
      /// Cmdlet worker.
      /// </summary>
      public class GetProviderVdcWorker : CICmdletWorker
      {
         /// <summary>
         /// The parameter set name.
         /// </summary>
         private readonly string _parameterSetName;

         /// <summary>
         /// The CloudProviderVdc Ids.
         /// </summary>
         private readonly string[] _id;

         /// <summary>
         /// The CloudProviderVdc names.
         /// </summary>
         private readonly string[] _name;

         /// <summary>
         /// The cloud external networks.
         /// </summary>
         private readonly EvteTo.VimAutomation.Cloud.Interop.V1.ExternalNetworkInterop[] _externalNetwork;

         /// <summary>
         /// The organization vDCs.
         /// </summary>
         private readonly EvteTo.VimAutomation.Cloud.Types.V1.OrgVdc[] _organizationVdc;

         /// <summary>
         /// Initializes a new instance of the GetProviderVdcWorker class.
         /// </summary>
         /// <param name="parameterSetName">The parameter set name</param>
         /// <param name="sink">The cmdlet results sink.</param>
         /// <param name="connectionId">The connection id to be used by task.</param>
         /// <param name="moList">Need only be external network and org vdc objects</param>
         /// <param name="name">The names</param>
         /// <param name="id">The ids</param>
         public GetProviderVdcWorker(
            string parameterSetName,
            ThreadSafeList sink,
            string connectionId,
            List<EvteTo.VimAutomation.Cloud.Interop.V1.CIObjectCoreInterop> moList,
            string[] name,
            string[] id)
            : base(sink, connectionId, moList)
         {
            // The worker keeps its own copy of the parameter set name because it runs apart from
            // the cmdlet instance.
            this._parameterSetName = parameterSetName;
            this._id = id;
            this._name = name;

            List<ExternalNetworkInterop> externalNetwork = new List<ExternalNetworkInterop>();
            List<OrgVdc> organizationVdc = new List<OrgVdc>();

            // moList can be null or empty; both arrays then end up empty, never null.
            if (!CommonUtil.IsEmpty(moList))
            {
               foreach (var inputObj in moList)
               {
                  // The list mixes both input types, so each entry is routed by its runtime type;
                  // entries of any other type are dropped.
                  if (inputObj is ExternalNetworkInterop)
                  {
                     externalNetwork.Add(inputObj as ExternalNetworkInterop);
                  }
                  else if (inputObj is OrgVdcInterop)
                  {
                     // OrgVdc entries are stored as the public OrgVdc type, while external
                     // networks stay as interops, matching what the service call below takes.
                     organizationVdc.Add((OrgVdc)(inputObj as OrgVdcInterop));
                  }
               }
            }

            this._externalNetwork = externalNetwork.ToArray();
            this._organizationVdc = organizationVdc.ToArray();
         }

         /// <summary>
         /// Executes request logic.
         /// </summary>
         /// <param name="moList">cloud providervdc interop list</param>
         /// <returns>request worker operation result list</returns>
         protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
         {
            IEnumerable<EvteTo.VimAutomation.Cloud.Interop.V1.ProviderVdcInterop> providerVdcList = null;

            // Only the two declared parameter sets arrive here; any other name would leave the
            // list null, and the loop would then throw.
            switch (this._parameterSetName)
            {
               case DefaultParamSet:
                  // Name, external network and OrgVdc filters are passed together; the two arrays
                  // may be empty but are never null.
                  providerVdcList = this.Client.ProviderVdcService.GetProviderVdc(this._name, this._externalNetwork, this._organizationVdc);
                  break;
               case GetByIdParamSet:
                  providerVdcList = this.Client.ProviderVdcService.GetProviderVdc(this._id);
                  break;
            }

            foreach (var providerVdc in providerVdcList)
            {
               // Results go to the shared thread-safe sink because workers for several connections
               // run at the same time.
               this.WriteOutput(providerVdc);
            }

            // Returns null because this is a query and creates no tasks.
            return null;
         }
      }
   }
}
