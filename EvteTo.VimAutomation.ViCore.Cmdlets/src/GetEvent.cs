using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Runs once per server connection in parallel: each connection gets its own GetVIEventWorker
   /// from CreateWorker, and results come back through WriteOutput.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "VIEvent", DefaultParameterSetName = "DefaultSet",
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(object))]
   public class GetEvent : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      [Parameter(Position = 0, ValueFromPipeline = true,
         ParameterSetName = "DefaultSet")]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory=false)]
      [ObnArgumentTransformation(new[] {typeof(Datacenter), typeof(Folder)
         ,typeof(VirtualMachine), typeof(Template), typeof(Cluster)
         ,typeof(ResourcePool), typeof(VApp), typeof(VMHost)}, Critical = true)
      ]
      public VIObject[] Entity
      {
         get
         { return _entity; }
         set
         { _entity = value; }
      }
      private VIObject[] _entity = DefaultMoValue.ArrayInstance;

      [Parameter(ParameterSetName = "DefaultSet")]
      public DateTime? Start
      {
         get { return _start; }
         set { _start = value; }
      }
      private DateTime? _start = null;

      [Parameter(ParameterSetName = "DefaultSet")]
      public DateTime? Finish
      {
         get { return _finish; }
         set { _finish = value; }
      }
      private DateTime? _finish = null;

      [Parameter(ParameterSetName = "DefaultSet")]
      public String Username
      {
         get { return _username; }
         set { _username = value; }
      }
      private string _username = null;

      [Parameter(ParameterSetName = "DefaultSet")]
      [ValidateRange(1, Int32.MaxValue)]
      public Int32 MaxSamples
      {
         get { return _maxSamples; }
         set 
         { 
            // Recording that MaxSamples was given lets the worker tell an explicit value from the
            // default of 100.
            _maxSamples = value;
            _maxSamplesSpecified = true;
         }
      }
      private bool _maxSamplesSpecified;
      /// <summary>
      /// The default of 100 applies unless both Start and Finish are set and MaxSamples was not
      /// given. In that case no count limit is passed.
      /// </summary>
      private Int32 _maxSamples = 100;

      [Parameter(Mandatory = false,ParameterSetName = "DefaultSet")]
      public EventCategory[] Types
      {
         get { return _types; }
         set { _types = value; }
      }
      private EventCategory[] _types = null;

      /// <summary>
      /// Specifies the vCenter Server systems on which you want
      /// to run the cmdlet. If no value is given to this parameter,
      /// the command runs on the default servers. For multiple servers,
      /// pass an array of server objects.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      #endregion

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      public GetEvent()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_GetEvent_Ctor_OperationName");
         // MaxSamples is on the parameter backup helper's skip list, so it is handled apart from
         // the other parameters.
         _parameterBackupHelper.SetPropertySkipList(new string[] { "MaxSamples" });
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Entity);
         parameterName = "Entity";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// A range with only one bound, or none, passes. Only a fully bounded range is checked.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         var start = Start;
         var finish = Finish;
         // Equal bounds are rejected as well as reversed ones, so a zero-length window is an
         // error. The error is reported against Start.
         if (start.HasValue && finish.HasValue && start.Value >= finish.Value)
         {
            throw ExceptionHelper.NewInvalidArgument("Core_GetEvent_TryValidateParameterList_InvalidTimeFrame", "Start");
         }
         return true;
      }

      /// <summary>
      /// This override is never meant to run. The per-connection work happens in
      /// GetVIEventWorker.DoWork.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVIEventWorker class");
      }

      #region ParallelConnectionExecutor

      /// <summary>
      /// Create the Worker used for the paralellism for the cmdlet
      /// </summary>
      /// <returns>the created Worker</returns>
      public CmdletWorker CreateWorker
         (ThreadSafeList outputSink, String connectionId,
            List<VIObjectCoreInterop> moList)
      {
         // The worker gets the backing field values as they are at creation, including the
         // specified flag. The object list is downcast to the ViCore interop type that the worker
         // expects.
         return new GetVIEventWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList), this._start,
            this._finish, this._username, this._maxSamples,this._maxSamplesSpecified, this._types);
      }

      /// <summary>
      /// Writes the output to the stdout of the cmdlet
      /// </summary>
      /// <param name="obj">The object that will be written on the stdout of the cmdlet</param>
      public void WriteOutput(object obj)
      {
         this.WriteObject(obj);
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion
   }


   /// <summary>
   /// Queries events for one connection. Results go to the shared thread-safe output sink passed to
   /// the base class.
   /// </summary>
   public class GetVIEventWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly DateTime? _start;
      private readonly DateTime? _finish;
      private readonly string _username;
      private readonly int _maxSamples;
      private readonly EventCategory[] _types;
      private bool _maxSamplesSpecified;

      /// <summary>
      /// Constructor for the parallel execution
      /// </summary>
      /// <param name="outputSink">The thread safe list that will store the results</param>
      /// <param name="connectionId">The connection ID for which we are executing the query</param>
      /// <param name="moList">The list of MOs for which we are querying</param>
      /// <param name="start">Optional. Specifies the start of the time frame that the request should cover.</param>
      /// <param name="finish">Optional. Specifies the end of the time frame that the request should cover.</param>
      /// <param name="username">Optional. Specifies the user name of a person whose actions caused the events to be logged.</param>
      /// <param name="maxSamples">The maximum number of samples to be retrieved.</param>
      /// <param name="maxSamplesSpecified">Whether the maxSamples parameter is specifed.</param>
      /// <param name="types">Optional. Specifies event types that should be included in the result.</param>
      public GetVIEventWorker(ThreadSafeList outputSink,
         String connectionId, List<ViCore.Interop.V1.VIObjectCoreInterop> moList,
         DateTime? start, DateTime? finish, string username,
         int maxSamples, bool maxSamplesSpecified, EventCategory[] types)
         : base(outputSink, connectionId, moList)
      {
         this._start = start;
         this._types = types;
         this._maxSamples = maxSamples;
         this._maxSamplesSpecified = maxSamplesSpecified;
         this._username = username;
         this._finish = finish;
      }

      protected override List<TaskInterop> DoWork(List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // An empty list (the worker's base turns null into one) means no entity was selected, so
         // the whole server is queried with a null object.
         if (moList != null && moList.Count > 0)
         {
            foreach (ViCore.Interop.V1.VIObjectInterop currentEntity in moList)
            {
               // Null entries are skipped without an error.
               if (currentEntity == null)
               {
                  continue;
               }

               // Only inventory items can be queried. Any other object gives a non-terminating
               // error for that item, and the loop goes on.
               if (currentEntity is InventoryItemInterop)
               {
                  this.WriteEventsByObject(currentEntity, Client);
               }
               else
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     ExceptionHelper.NewInvalidArgument("Core_GetEvent_DoWork_InvalidEntityType", "Entity",
                                                  currentEntity.GetType().FullName));
               }
            }
         }
         else
         {
            WriteEventsByObject(null, this.Client);
         }

         // No tasks are produced, because events are written through the output callback as they
         // arrive.
         return null;
      }
     
      /// <summary>
      /// A private helper method needed in order to call the inventory service once per VIObject and display the result.
      /// </summary>
      /// <param name="viObject">the object you wish to query for</param>
      /// <param name="client">the client you want to use</param>
      private void WriteEventsByObject(ViCore.Interop.V1.VIObjectInterop viObject, VIAutomation client)
      {
         // A VimException for one object is reported and does not stop the other objects. Other
         // exceptions propagate.
         try
         {
            // The count limit is null only when both bounds are set and MaxSamples was not given.
            // For example, Start and Finish alone give no limit, Start alone gives 100, and Start,
            // Finish and MaxSamples 5 give 5.
            client.InventoryService.GetEvent(viObject
               , this._start, this._finish, this._username
               , _start.HasValue && _finish.HasValue && !_maxSamplesSpecified ? (int?)null : this._maxSamples, _types,
               this.WriteOutput);
         }
         catch (VimException ex)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
         }
      }
   }
}
