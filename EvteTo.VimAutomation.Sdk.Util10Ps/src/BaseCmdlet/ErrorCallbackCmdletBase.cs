using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Management.Automation;
using System.Threading;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using PsExceptionHelper = EvteTo.VimAutomation.Sdk.Util10Ps.ErrorHandling.ExceptionHelper;
using SdkExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// A cmdlet whose Begin/Process/EndProcessing run with an error callback at the bottom of the
   /// error service's stack: errors the code reports through the error service become PowerShell
   /// errors (or warnings) of this cmdlet instead of exceptions, and an exception that escapes the
   /// code is written as an error of the current record, or ends the cmdlet when it is terminating.
   /// Messages that other threads write (workers, the static message helpers) are queued and written
   /// on the pipeline thread.
   /// </summary>
   public abstract class ErrorCallbackCmdletBase : PSCmdlet
   {
      /// <summary>
      /// The cmdlet whose processing runs at the moment; the static message helpers and the
      /// ExceptionHelper writers of Sdk.Util10 write to it.
      /// </summary>
      private static ErrorCallbackCmdletBase _activeCmdlet;

      /// <summary>
      /// Turns non-terminating errors into PowerShell errors of this cmdlet.
      /// </summary>
      protected readonly ErrorCallback _bottomErrorCallback;

      private readonly ConcurrentQueue<Action> _pendingUiActions = new ConcurrentQueue<Action>();
      private int _pipelineThreadId = -1;

      protected ErrorCallbackCmdletBase()
      {
         _bottomErrorCallback = new CustomErrorCallback(ProcessErrorCallback);
      }

      internal static ErrorCallbackCmdletBase ActiveCmdlet
      {
         get { return _activeCmdlet; }
      }

      #region Pipeline

      protected override void BeginProcessing()
      {
         RunErrorHandled(BeginProcessingErrorHandled);
      }

      protected override void ProcessRecord()
      {
         RunErrorHandled(ProcessRecordErrorHandled);
      }

      protected override void EndProcessing()
      {
         RunErrorHandled(EndProcessingErrorHandled);
      }

      protected virtual void BeginProcessingErrorHandled()
      {
      }

      protected virtual void ProcessRecordErrorHandled()
      {
      }

      protected virtual void EndProcessingErrorHandled()
      {
      }

      /// <summary>
      /// False turns the obsolete warnings of this cmdlet and of the objects it uses off.
      /// </summary>
      protected virtual bool DisplayObsoleteWarnings
      {
         get { return true; }
      }

      private readonly List<string> _registeredObsoleteWarnings = new List<string>();
      private static readonly HashSet<string> _obsoleteWarningsShownOnce = new HashSet<string>(StringComparer.Ordinal);

      /// <summary>
      /// Warns that the cmdlet or one of its parameters is obsolete, once per run of the cmdlet;
      /// with firstTimeOnly, once per session. Nothing is written when obsolete warnings are off.
      /// </summary>
      protected void RegisterObsoleteWarning(string message, bool firstTimeOnly = false)
      {
         if (!DisplayObsoleteWarnings || string.IsNullOrEmpty(message) || _registeredObsoleteWarnings.Contains(message))
         {
            return;
         }
         _registeredObsoleteWarnings.Add(message);
         if (firstTimeOnly)
         {
            lock (_obsoleteWarningsShownOnce)
            {
               if (!_obsoleteWarningsShownOnce.Add(message))
               {
                  return;
               }
            }
         }
         InvokeOnPipelineThread(() => WriteWarning(message));
      }

      internal bool DisplayObsoleteWarningsInternal
      {
         get { return DisplayObsoleteWarnings; }
      }

      /// <summary>
      /// Writes a non-terminating error to the user: warnings (see VimExceptionSeverityInfo) as
      /// warnings, the others as error records.
      /// </summary>
      protected virtual void WriteNonTerminatingEventToUi(VimException ex)
      {
         if (VimExceptionSeverityInfo.IsWarning(ex.Severity))
         {
            WriteWarning(ex.Message);
         }
         else
         {
            WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
         }
      }

      internal void WriteNonTerminatingEventToUiInternal(VimException ex)
      {
         WriteNonTerminatingEventToUi(ex);
      }

      /// <summary>
      /// Handles an exception that escaped the cmdlet's code: a terminating one (by severity or
      /// marked as distributed terminating) ends the cmdlet; any other is written as an error of
      /// the current record. Anything that is not a VimException counts as an unexpected error.
      /// </summary>
      protected virtual void ProcessException(Exception e)
      {
         if (IsPipelineException(e))
         {
            throw e;
         }
         var vimException = e as VimException ?? new UnexpectedErrorException(e);
         if (VimExceptionSeverityInfo.IsTerminating(vimException.Severity) ||
             CoreServiceFactory.CoreService.ErrorService.IsDistributedTerminatingError(vimException))
         {
            FlushPendingUiActions();
            ThrowTerminatingError(PsExceptionHelper.VimExceptionToErrorRecord(vimException));
         }
         else
         {
            WriteNonTerminatingEventToUi(vimException);
         }
      }

      private static bool IsPipelineException(Exception e)
      {
         // PowerShell's own flow: stopping the pipeline, -ErrorAction Stop, ThrowTerminatingError.
         return e is PipelineStoppedException || e is ActionPreferenceStopException ||
                e is CmdletInvocationException || e is ParameterBindingException;
      }

      private void RunErrorHandled(Action action)
      {
         var previousCmdlet = _activeCmdlet;
         var previousVerbose = SdkExceptionHelper.VerboseWriter;
         var previousWarning = SdkExceptionHelper.WarningWriter;
         var previousDebug = SdkExceptionHelper.DebugWriter;
         _pipelineThreadId = Thread.CurrentThread.ManagedThreadId;
         _activeCmdlet = this;
         SdkExceptionHelper.VerboseWriter = (id, message) => InvokeOnPipelineThread(() => WriteVerbose(message));
         SdkExceptionHelper.WarningWriter = (id, message) => InvokeOnPipelineThread(() => WriteWarning(message));
         SdkExceptionHelper.DebugWriter = (id, message) => InvokeOnPipelineThread(() => WriteDebug(message));
         var errorService = CoreServiceFactory.CoreService.ErrorService;
         errorService.PushCallback(_bottomErrorCallback);
         try
         {
            action();
         }
         catch (Exception e)
         {
            if (IsPipelineException(e))
            {
               throw;
            }
            ProcessException(e);
         }
         finally
         {
            errorService.PopCallback();
            FlushPendingUiActions();
            _activeCmdlet = previousCmdlet;
            SdkExceptionHelper.VerboseWriter = previousVerbose;
            SdkExceptionHelper.WarningWriter = previousWarning;
            SdkExceptionHelper.DebugWriter = previousDebug;
         }
      }

      #endregion

      #region Pipeline thread

      /// <summary>
      /// True on the thread PowerShell runs this cmdlet's processing on; only that thread may
      /// write to the pipeline.
      /// </summary>
      protected bool IsPipelineThread
      {
         get { return Thread.CurrentThread.ManagedThreadId == _pipelineThreadId; }
      }

      /// <summary>
      /// Runs the action now on the pipeline thread, or queues it for the pipeline thread.
      /// </summary>
      internal void InvokeOnPipelineThread(Action action)
      {
         if (IsPipelineThread)
         {
            FlushPendingUiActions();
            action();
         }
         else
         {
            _pendingUiActions.Enqueue(action);
         }
      }

      /// <summary>
      /// Writes what other threads queued, in the order they queued it.
      /// </summary>
      protected void FlushPendingUiActions()
      {
         if (!IsPipelineThread)
         {
            return;
         }
         Action action;
         while (_pendingUiActions.TryDequeue(out action))
         {
            action();
         }
      }

      /// <summary>
      /// The bottom callback: every error that is not terminating is written to the user (from
      /// any thread, through the pipeline thread) and counts as handled.
      /// </summary>
      private bool ProcessErrorCallback(VimException ex)
      {
         if (VimExceptionSeverityInfo.IsTerminating(ex.Severity) ||
             CoreServiceFactory.CoreService.ErrorService.IsDistributedTerminatingError(ex))
         {
            return false;
         }
         InvokeOnPipelineThread(() => WriteNonTerminatingEventToUi(ex));
         return true;
      }

      #endregion
   }
}
