/*
 * Implements the Get-Stat cmdlet, which fetches performance samples for inventory entities. At
 * begin processing it normalizes the time and interval parameters: minutes become seconds,
 * Realtime forces a single zero interval, and an early start is raised to a floor. Each record is
 * then checked for interval signs, conflicting intervals, entity types and switches that do not
 * fit an entity's type. CreateWorker copies the settings into a GetStatWorker for one connection
 * id and its objects, and that worker makes the GetStat calls and writes the samples. The cmdlet's
 * own DoWork only throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Stat;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Types.V1.Stat;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get, "Stat", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(new Type[] { typeof(LongSample), typeof(FloatSample) })]
   public class GetViStats : BaseCmdlet, ParallelConnectionExecutor
   {
      private bool _common;
      private bool _cpu;
      private bool _disk;
      private DateTime _finish;
      // Set only by the Finish setter, so the worker can tell an unset Finish from one holding the
      // default DateTime.
      private bool _finishSpecified;
      private string[] _instance;
      // Accepts 0 through Int32.MaxValue. _maxSamplesSpecified records whether a value was given,
      // so an explicit 0 is still passed on.
      private int _maxSamples;
      private bool _maxSamplesSpecified;
      private bool _memory;
      private bool _network;
      private bool _realtime;
      private DateTime _start;
      // Set only by the Start setter, and it also controls whether ValidateParameters clamps
      // _start.
      private bool _startSpecified;
      private string[] _stat;

      #region Parameters

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VirtualMachine), typeof(ResourcePool), typeof(VMHost), typeof(Cluster), typeof(Datastore), typeof(DatastoreCluster), typeof(Datacenter), typeof(VApp), typeof(VIServer), Critical = true)]
      [ProviderContext(SearchUp=false)]
      [VmHostContextParameterAttribute]
      public VIObject[] Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }

      [Parameter]
      public SwitchParameter Common
      {
         get { return _common; }
         set { _common = value; }
      }

      [Parameter]
      public SwitchParameter Memory
      {
         get { return _memory; }
         set { _memory = value; }
      }

      [Parameter]
      public SwitchParameter Cpu
      {
         get { return _cpu; }
         set { _cpu = value; }
      }

      [Parameter]
      public SwitchParameter Disk
      {
         get { return _disk; }
         set { _disk = value; }
      }

      [Parameter]
      public SwitchParameter Network
      {
         get { return _network; }
         set { _network = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] Stat
      {
         get { return _stat; }
         set { _stat = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public DateTime Start
      {
         get { return _start; }
         set
         {
            _start = value;
            _startSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public DateTime Finish
      {
         get { return _finish; }
         set
         {
            _finish = value;
            _finishSpecified = true;
         }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      [ValidateRange(0, Int32.MaxValue)]
      public int MaxSamples
      {
         get { return _maxSamples; }
         set
         {
            _maxSamples = value;
            _maxSamplesSpecified = true;
         }
      }

      [Parameter]
      [Alias("Interval")]
      [StatIntervalMinutesTransformation]
      public int[] IntervalMins { get; set; }

      [Parameter]
      [StatIntervalSecondsTransformation]
      public int[] IntervalSecs { get; set; }

      [Parameter]
      [ValidateNotNull]
      public string[] Instance
      {
         get { return _instance; }
         set { _instance = value; }
      }


      [Parameter]
      public SwitchParameter Realtime
      {
         get { return _realtime; }
         set { _realtime = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region Overrides
      // Floor for Start: noon, January 1, 1970. ValidateParameters raises any earlier explicit
      // start to this value.
      private readonly DateTime MIN_ALLOWED_TIME = new DateTime(1970, 1, 1, 12, 0, 0);

      private VIObject[] _entity = DefaultMoValue.ArrayInstance;

      // Message texts already shown as warnings in this run. The dictionary is cleared at each
      // begin processing so that a repeated message is printed only once.
      private Dictionary<string, bool> _reportedWarnings = new Dictionary<string, bool>();

      public GetViStats()
         : base()
      {
         // Gives the base class's parameter backup helper the five time, sample and interval
         // parameters to skip.
         _parameterBackupHelper.SetPropertySkipList(new string[] { "Start", "Finish", "MaxSamples", "IntervalMins", "IntervalSecs" });
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Snapshots the current field values into a worker for this connection. Only IntervalSecs
         // is passed, since begin processing has already folded IntervalMins into it. The object
         // list is downcast from the SDK interop type to the ViCore interop type.
         return new GetStatWorker(outputSink, connectionId, moList.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(), _common, _cpu, _disk,
                                     IntervalSecs, _maxSamples, _maxSamplesSpecified, _memory, _network, _start, _startSpecified, _finish,
                                     _finishSpecified, _realtime, _stat, _instance);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Any negative interval ends the command with a terminating error naming the parameter.
         ValidateRange(IntervalMins, "IntervalMins");
         ValidateRange(IntervalSecs, "IntervalSecs");

         // Giving both interval forms is an invalid operation and raises a terminating error.
         if (IntervalMins != null && IntervalSecs != null)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Core_GetStat_TryValidateParameterList_IntervalParametersConflict", EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
               null, null, typeof(VimException), ResourceHelper.ResourceService, null));
         }

         // Entity types outside the nine accepted kinds end the command. Accepted entities are
         // only checked for mismatched switches, which produce warnings and do not stop
         // processing.
         foreach (VIObject entity in _entity)
         {
            if ((!(entity is Cluster)) &&
               (!(entity is VMHost)) &&
               (!(entity is VirtualMachine)) &&
               (!(entity is ResourcePool)) &&
               (!(entity is Datastore)) &&
               (!(entity is DatastoreCluster)) &&
               (!(entity is Datacenter)) &&
               (!(entity is VApp)) &&
               (!(entity is VIServer)))
            {
               throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(
                 EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_GetStat_TryValidateParameterList_InvalidType", "Entity"));
            }
            ValidateSwitchParametersPerEntity(entity);
         }

         return true;
      }

      protected void ValidateRange(int[] intervalList, string parameterName)
      {
         if (intervalList != null)
         {
            foreach (int interval in intervalList)
            {
               // Zero passes this check, so 0 is a valid interval. For example, {300, -5} throws
               // when it reaches -5.
               if (interval < 0)
               {
                  throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(
                     EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Core_GetStat_ValidateRange_Invalid",
                     EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof(VimException),
                     ResourceHelper.ResourceService, null, parameterName));
               }
            }
         }
      }

      //Handling for Entity parameter
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Entity is the source of the managed objects the base class distributes to the workers.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(Entity);
         parameterName = "Entity";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Processing is done by GetStatWorker through CreateWorker, so reaching this method is an
         // error.
         throw new NotImplementedException("The cmdlet logic is implemented in GetStatWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Passes the requested Instance names and the Instance property of Sample to the output
         // helper, which reports names it did not find. This runs before the base
         // end-of-processing.
         _outputHelper.ReportErrorIfNotFound(Instance, typeof(EvteTo.VimAutomation.ViCore.Types.V1.Stat.Sample).GetProperty("Instance"));
         base.EndProcessingErrorHandled();
      }

      #endregion

      #region Utilities
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // Resets warning deduplication so each invocation can warn again.
         _reportedWarnings.Clear();

         //Set realtime intervals
         if (IntervalMins != null)
         {
            // Converts minutes to seconds. For example, IntervalMins {5, 30} becomes IntervalSecs
            // {300, 1800}, and IntervalMins is then set to null.
            IntervalSecs = new int[IntervalMins.Length];
            for (int i = 0; i < IntervalMins.Length; i++)
            {
               IntervalSecs[i] = IntervalMins[i] * 60;
            }
            IntervalMins = null;
         }

         if (_realtime)
         {
            // A new int[1] holds the single value 0. The worker then passes 0 / 60 = 0 as the
            // interval.
            IntervalSecs = new int[1];
         }

         // Runs after the interval rewrite. It only checks and adjusts the start and finish times.
         ValidateParameters();

      }

      private void ValidateParameters()
      {
         // The ordering check applies only when both ends are given. A Start later than Finish is
         // a terminating error on Start.
         if (_startSpecified && _finishSpecified && _start > _finish)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(
               EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Core_GetStat_ValidateParameters_InvalidTimeInterval", "Start"));
         }
         // Clamps rather than rejects. For example, a Start of January 1, 1900 becomes noon on
         // January 1, 1970.
         if (_startSpecified && _start < MIN_ALLOWED_TIME)
         {
            _start = MIN_ALLOWED_TIME;
         }

      }

      private void ValidateSwitchParametersPerEntity(VIObject entity)
      {
         var switchParameterList = new List<string>();
         bool isValid = true;

         // Collects every requested switch that does not fit this entity's type. Memory and Cpu
         // are flagged for Datastore, DatastoreCluster, Datacenter and VIServer. Network is
         // flagged for those types plus VApp. Disk is flagged for Datacenter, VIServer and VApp.
         if (Memory)
            if (entity is Datastore || entity is DatastoreCluster || entity is Datacenter || entity is VIServer)
            {
               isValid = false;
               switchParameterList.Add("Memory");
            }
         if (Network)
            if (entity is Datastore || entity is DatastoreCluster || entity is Datacenter || entity is VIServer || entity is VApp)
            {
               isValid = false;
               switchParameterList.Add("Network");
            }
         if (Disk)
            if (entity is Datacenter || entity is VIServer || entity is VApp)
            {
               isValid = false;
               switchParameterList.Add("Disk");
            }
         if (Cpu)
            if (entity is Datastore || entity is DatastoreCluster || entity is Datacenter || entity is VIServer)
            {
               isValid = false;
               switchParameterList.Add("Cpu");
            }

         if (!isValid)
         {
            // The message names the switches and the entity's runtime type with "Impl" removed, so
            // VMHostImpl appears as VMHost.
            string warningMsg = String.Format(Resources.Strings.Core_GetStat_TryValidateParameterList_OnBeginProcessing_InvalidOptionSpecified,
               String.Join(", ", switchParameterList.ToArray()), entity.GetType().Name.Replace("Impl", ""));

            // The full text is the key, so the same switches on the same type warn once, while a
            // different type or set of switches warns again.
            if (!_reportedWarnings.ContainsKey(warningMsg))
            {
               WriteWarning(warningMsg);
               _reportedWarnings[warningMsg] = true;
            }
         }
      }

      #endregion
   }

   /// <summary>
   /// Runs the stat queries for one connection's objects, using settings copied from GetViStats
   /// when the worker is created.
   /// </summary>
   public class GetStatWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      private readonly bool _common;
      private readonly bool _cpu;
      private readonly bool _disk;
      private readonly DateTime _finish;
      private readonly bool _finishSpecified;
      private readonly string[] _instance;
      /// <summary>
      /// Null means no interval was requested, in which case each object gets a single GetStat call
      /// with a null interval.
      /// </summary>
      private int[] _intervalSecs;
      private readonly int _maxSamples;
      private readonly bool _maxSamplesSpecified;
      private readonly bool _memory;
      private readonly bool _network;
      private readonly bool _realtime;
      private readonly DateTime _start;
      private readonly bool _startSpecified;
      private readonly string[] _stat;

      public GetStatWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList, bool common, bool cpu, bool disk,
         int[] intervalSecs, int maxSamples, bool maxSamplesSpecified, bool memory, bool network, DateTime start, bool startSpecified, DateTime finish,
         bool finishSpecified, bool realtime, string[] stat, string[] instance) : base(outputSink, connectionId, moList)
      {
         _common = common;
         _instance = instance;
         _stat = stat;
         _realtime = realtime;
         _finishSpecified = finishSpecified;
         _finish = finish;
         _startSpecified = startSpecified;
         _network = network;
         _memory = memory;
         _maxSamplesSpecified = maxSamplesSpecified;
         _maxSamples = maxSamples;
         _intervalSecs = intervalSecs;
         _disk = disk;
         _cpu = cpu;
         _start = start;
      }

      protected override List<TaskInterop> DoWork(List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // A null object list is replaced by the default before the downcast to VIObjectInterop.
         List<VIObjectInterop> objs = moList.NullToDefault().DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, VIObjectInterop>();

         // Without intervals the loop makes one call per object. With intervals it makes one call
         // per object per interval, so 2 objects and 3 intervals give 6 calls.
         if (_intervalSecs == null)
         {
            foreach (VIObjectInterop obj in objs)
            {
               try
               {
                  SampleInterop[] stats =
                  Client.RuntimeDataService.GetStat(obj, _common, _memory, _network, _disk, _cpu, _stat, _startSpecified ? (DateTime?)_start : null,
                     _finishSpecified ? (DateTime?)_finish : null, _maxSamplesSpecified ? (int?)_maxSamples : null, null, _instance);
                  if (stats != null)
                  {
                     // A null result writes nothing.
                     WriteOutput(stats, true);
                  }
               }
               catch (VimException ex)
               {
                  // A VimException is handed to the error service and the loop moves to the next
                  // object, so one failing entity does not stop the rest.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }
         else
         {
            foreach (VIObjectInterop obj in objs)
            {
               foreach (int interval in _intervalSecs)
               {
                  try
                  {
                     SampleInterop[] stats =
                     Client.RuntimeDataService.GetStat(obj, _common, _memory, _network, _disk, _cpu, _stat, _startSpecified ? (DateTime?)_start : null,
                        _finishSpecified ? (DateTime?)_finish : null, _maxSamplesSpecified ? (int?)_maxSamples : null, interval / 60, _instance);
                     if (stats != null) WriteOutput(stats, true);
                  }
                  catch (VimException ex)
                  {
                     // Failures are handled per object and interval pair, so the remaining
                     // intervals are still queried.
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  }
               }
            }
         }
         // The worker starts no tasks, so it returns null instead of a task list.
         return null;
      }
   }
}
