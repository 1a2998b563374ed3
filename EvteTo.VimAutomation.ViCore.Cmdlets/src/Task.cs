using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1;
using TaskState = EvteTo.VimAutomation.Sdk.Types.V1.TaskState;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Get the status of running operations in vCenter Server.</para>
   /// <para type="description">The Get-Task cmdlet gets the tasks that are currently running in vCenter Server.</para>
   /// </summary>
   /// <example>
   ///   <para>
   ///     <testName>Test-Get-Task-Id</testName>
   ///     <para>C:\PS>Get-Task -Id "VC1/task-9911"</para>
   ///     <para>Get task VC1/task-9911, running on vCenter Server VC1.</para>
   ///   </para>
   /// </example>
   /// <example>
   ///   <para>
   ///     <testName>Test-Get-Task-Status</testName>
   ///     <para>C:\PS>Get-Task -Status Error</para>
   ///     <para>Gets tasks that ended with an Error status.</para>
   ///   </para>
   /// </example>
   /// <example>
   ///   <para>
   ///     <testName>Test-Get-Task</testName>
   ///     <para>C:\PS>Get-Task</para>
   ///     <para>Gets all tasks on all connected to the shell vCenter Servers.</para>
   ///   </para>
   ///   </example>
   [Cmdlet(VerbsCommon.Get, "Task", DefaultParameterSetName = "default", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.VimAutomation.Sdk.Types.V1.Task))]
   public class GetTask : EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region constructors

      public GetTask()
      {
         // Status is left out of parameter backup, presumably because the explicit-set flag below,
         // not the value, decides whether it filters.
         _parameterBackupHelper.SetPropertySkipList("Status");
         // Task locators stay in their full form, which the requested-locator tracking and the
         // by-ID lookup compare against.
         _uidDispatchHelper.SimplifyIds = false;
      }

      #endregion

      #region Paramenters

      /// <summary>
      /// <para type="description">Url encoded identifier in the format taskId@serverUid.</para>
      /// </summary>
      [Parameter(ParameterSetName = BY_ID_PARAM_SET, ValueFromPipeline = false)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      private string[] _id;

      /// <summary>
      /// <para type="description">The status of the task. Valid values are: queued, running, success, and error.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAM_SET, Position = 0, ValueFromPipeline = true, Mandatory = false)]
      public TaskState Status
      {
         get { return _status; }
         // Setting Status also records that it was given, so the worker can tell an explicit value
         // from the enum's default.
         set
         {
            _status = value;
            _statusSpecified = true;
         }
      }

      private TaskState _status;
      private bool _statusSpecified;

      /// <summary>
      /// <para type="description">A list of Connections from which to get the operations. If a connection is not provided,
      ///           the command will use the default connections.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAM_SET)]
      [Parameter(ParameterSetName = BY_ID_PARAM_SET)]
      [ObnArgumentTransformation(typeof(VIConnection), Critical = true)]
      [ValidateNotNullOrEmpty]
      public VIConnection[] Server { get; set; }

      public override List<VIConnection> ConnectionListFromParameter
      {
         // Null, not an empty list, signals that no Server was passed, so the base class falls
         // back to the default connections.
         get { return Server != null ? new List<VIConnection>(Server) : null; }
      }

      #endregion

      #region BaseCmdlet methods

      private readonly OutputLocatorTracker _outputLocatorTracker = new OutputLocatorTracker();

      protected override bool ShouldRunAsync
      {
         get { return true; }
      }

      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         // Copies the connection list so the parallel run works on a snapshot rather than the live
         // service collection.
         return new List<VIConnection>(CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
      }

      protected override List<TaskInterop> DoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
         // The per-connection work is done by GetTaskWorker through CreateWorker; this override is
         // never the path used.
         throw new NotImplementedException("The cmdlet logic is implemented in GetTaskWorker class");
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // Each worker gets its own copy of the parameter values, since workers run on other
         // threads after binding.
         return new GetTaskWorker(outputSink, connectionId, moList, _status, _id, _statusSpecified);
      }

      public void WriteOutput(object obj)
      {
         // Workers emit TracedTask wrappers; the wrapper is recorded for not-found reporting and
         // only the inner task goes to the pipeline.
         var tracedTask = obj as TracedTask;
         if (tracedTask != null)
         {
            _outputLocatorTracker.TrackObject(tracedTask);
            WriteObject(tracedTask.Task);
         }
         else
         {
            WriteObject(obj);
         }
      }

      protected override void BeginProcessingErrorHandled()
      {
         base.BeginProcessingErrorHandled();

         if (_id != null)
         {
            // Registers every requested ID up front so that IDs never matched by any connection
            // can be reported at the end.
            _outputLocatorTracker.AddRequestedLocators(_id);
         }
      }

      protected override void EndProcessingErrorHandled()
      {
         // Must run before base end processing, after all workers have written output, or found
         // tasks would be reported as missing.
         _outputLocatorTracker.ReportNotFoundLocators();
         base.EndProcessingErrorHandled();
      }

      protected override bool DisplayObsoleteWarnings
      {
         get { return EvteTo.VimAutomation.ViCore.Util10.SettingsManager.DisplayObsoleteWarnings; }
      }
      #endregion

      #region Constants

      private const string BY_ID_PARAM_SET = "byId";
      private const string DEFAULT_PARAM_SET = "default";

      #endregion
   }

   public class GetTaskWorker : CmdletWorker
   {
      private readonly string[] _id;
      private readonly string _connectionId;
      private readonly TaskState _status;
      private readonly bool _statusSpecified;

      public GetTaskWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, TaskState status, string[] id, bool statusSpecified)
         : base(outputSink, connectionId, moList)
      {
         _id = id;
         _connectionId = connectionId;
         _status = status;
         _statusSpecified = statusSpecified;
      }

      /// <summary>
      /// Returns null because results go straight to the output sink instead of a returned task
      /// list.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         if (!CommonUtil.IsEmpty(_id))
         {
            // Each worker asks only for its own connection, so a given ID is resolved once per
            // connected server.
            foreach (var locator in _id)
            {
               foreach (var task in CoreServiceFactory.CoreService.TaskService.GetTasksByLocators(new[] { locator }, new[] { _connectionId }))
               {
                  WriteOutput(new TracedTask(task, locator));
               }
            }
         }
         else
         {
            // A null locator list fetches all tasks on this connection; filtering by status then
            // happens client-side.
            foreach (var task in CoreServiceFactory.CoreService.TaskService.GetTasksByLocators(null, new[] { _connectionId }))
            {
               // Without the specified flag, the default enum value would silently filter every
               // listing.
               if (_statusSpecified == false || task.State == _status)
               {
                  WriteOutput(task);
               }
            }
         }

         return null;
      }
   }
}
