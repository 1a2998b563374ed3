namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Cloud.Commands.Util;
   using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

   /// <summary>Gets a list of Organization VDC Networks</summary>
   [Cmdlet(
      VerbsCommon.Get,
      "OrgVdcNetwork",
      DefaultParameterSetName = DefaultParamSet,
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.VimAutomation.Cloud.Types.V1.OrgVdcNetwork))]
   public class GetOrgVdcNetwork : CIBaseCmdlet, ParallelConnectionExecutor
   {
      /// <summary>The GetById parameter set</summary>
      private const string GetByIdParamSet = "GetById";

      /// <summary>The Default parameter set</summary>
      private const string DefaultParamSet = "Default";

      #region cmdlet parameters

      /// <summary>Gets or sets the ids</summary>
      [Parameter(Mandatory = true, ParameterSetName = GetByIdParamSet)]
      [ValidateNotNullOrEmpty]
      public string[] Id { get; set; }

      /// <summary>Gets or sets the names</summary>
      [Parameter(Position = 0, ParameterSetName = DefaultParamSet)]
      [ValidateNotNullOrEmpty]
      public string[] Name { get; set; }

      /// <summary>Gets or sets the org vdc</summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParamSet)]
      [ObnArgumentTransformationAttribute(typeof(EvteTo.VimAutomation.Cloud.Types.V1.OrgVdc), Critical = true)]
      [ValidateNotNullOrEmpty]
      public EvteTo.VimAutomation.Cloud.Types.V1.OrgVdc[] OrgVdc { get; set; }

      /// <summary>Gets or sets the server</summary>
      [Parameter()]
      [ObnArgumentTransformationAttribute(typeof(EvteTo.VimAutomation.Cloud.Types.V1.CIServer), Critical = true)]
      public EvteTo.VimAutomation.Cloud.Types.V1.CIServer[] Server { get; set; }

      #endregion

      /// <summary>
      /// Method override to allow the cmdlet to perform custom processing of the VIObjects from
      /// the global list of moList. This is mandatory when <see cref="ConnectionRequired"/> is false.
      /// </summary>
      /// <param name="client">The client to be used.</param>
      /// <param name="moList">The global list of VIObjects from the CmdletParameterBinderAttribute.</param>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         // MUST never be called since the cmdlet is not multi-parameter set capable
         throw new NotImplementedException("The cmdlet logic is implemented in GetOrgNetworkWorker class");
      }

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
         // Collects the pipeline or bound OrgVdc objects so the base class can work out which
         // server connections to use; with no OrgVdc given, moList stays null.
         var tmpMoList = new List<VIObjectCoreInterop>();
         moList = null;

         var parameterNames = new List<string>();

         // OrgVdc is the only object parameter this cmdlet uses to choose connections; Name and Id
         // are plain strings and are matched later by the worker.
         if (!CommonUtil.IsEmpty(OrgVdc))
         {
            parameterNames.Add("OrgVdc");
            tmpMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(OrgVdc));
         }

         // An empty list is reported as null rather than as a zero-length array.
         if (tmpMoList.Count != 0)
         {
            // The result is a copy, so later changes to tmpMoList do not reach the caller.
            moList = tmpMoList.ToArray();
         }

         // Join all the names of the parameters from which we grabbed an MoList.
         parameterName = String.Join(",", parameterNames.ToArray());
         // False means the base class derives the servers from OrgVdc instead of relying only on
         // the Server parameter.
         isServerParameterObnOnly = false;
      }

      /// <summary>Checks and reports not found object errors</summary>
      protected override void EndProcessingErrorHandled()
      {
         // Runs after all connections have finished, so a name or id counts as not found only when
         // no server returned a match for it.
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));

         // The base class call comes last so that its own end-of-processing steps follow these
         // not-found reports.
         base.EndProcessingErrorHandled();
      }

      /// <summary>Returns cmdlet worker</summary>
      /// <param name="outputSink">The thread-safe list of cmdlet output items.</param>
      /// <param name="connectionId">The client to be used</param>
      /// <param name="moList">The VIObjects list from the main DoWork method</param>
      /// <returns>Request worker</returns>
      public CmdletWorker CreateWorker(
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList)
      {
         // Creates one worker per connection; moList is narrowed to cloud interops so the worker
         // can select OrgVdc entries by type.
         return new GetOrgVdcNetworkWorker(
            ParameterSetName,
            outputSink,
            connectionId,
            CommonUtil.DowncastList<VIObjectCoreInterop, CIObjectCoreInterop>(moList),
            Name,
            Id);
      }

      /// <summary>Outputs worker result</summary>
      /// <param name="obj">Result to output</param>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      /// <summary>Cmdlet worker</summary>
      public class GetOrgVdcNetworkWorker : CICmdletWorker
      {
         /// <summary>Parameter set name</summary>
         private readonly string _parameterSetName;

         /// <summary>Names</summary>
         private readonly string[] _name;

         /// <summary>Ids</summary>
         private readonly string[] _id;

          /// <summary>OrgVdcs</summary>
         private readonly OrgVdcInterop[] _orgVdc;

         /// <summary>
         /// Initializes a new instance of the GetOrgVdcNetworkWorker class.
         /// </summary>
         /// <param name="parameterSetName">Parameter set name</param>
         /// <param name="outputSink">Cmdlet results sink</param>
         /// <param name="connectionId">Connection id to be used by task.</param>
         /// <param name="moList">moList parameter need to be CloudVIObject</param>
         /// <param name="name">Names</param>
         /// <param name="id">Ids</param>
         public GetOrgVdcNetworkWorker(
            string parameterSetName,
            ThreadSafeList outputSink,
            string connectionId,
            IList<CIObjectCoreInterop> moList,
            string[] name,
            string[] id)
            : base(outputSink, connectionId, moList)
         {
            // Id and Name are passed as the raw parameter values, so each connection's worker
            // receives the same filters.
            this._parameterSetName = parameterSetName;
            this._name = name;
            this._id = id;

            var orgVdc = new List<OrgVdcInterop>();

            // The list can be null or empty when no OrgVdc was piped or bound; _orgVdc then ends
            // up as an empty array, never null.
            if (!CommonUtil.IsEmpty(moList))
            {
               foreach (var inputObj in moList)
               {
                  // Entries that are not OrgVdc interops are skipped without an error.
                  if (inputObj is OrgVdcInterop)
                  {
                     orgVdc.Add((inputObj as OrgVdcInterop));
                  }
               }
            }

            this._orgVdc = orgVdc.ToArray();
         }

         /// <summary>
         /// Executes request logic.
         /// </summary>
         /// <param name="moList">one or more OrgVdcInterops</param>
         /// <returns> output</returns>
         protected override List<TaskInterop> DoWork(List<CIObjectCoreInterop> moList)
         {
            IEnumerable<OrgVdcNetworkInterop> orgVdcNetworkList = null;

            // Only the two declared parameter sets reach this switch; any other name would leave
            // the list null, and the loop below would then throw.
            switch (_parameterSetName)
            {
               case DefaultParamSet:
                  // Name and OrgVdc filter together; either one can be null when not supplied.
                  orgVdcNetworkList = this.Client.OrgVdcNetworkService.GetOrgVdcNetwork(this._name, this._orgVdc);
                  break;
               case GetByIdParamSet:
                  orgVdcNetworkList = this.Client.OrgVdcNetworkService.GetOrgVdcNetwork(this._id);
                  break;
            }

            foreach (OrgVdcNetworkInterop np in orgVdcNetworkList)
            {
               // Each result goes to the shared thread-safe sink rather than directly to the
               // pipeline, because workers run on several connections at once.
               this.WriteOutput(np);
            }

            // Returns null because this is a read-only query and produces no tasks to wait for.
            return null;
         }
      }
   }
}
